/*
 * Finds the text to show for a value, usually an enum member, by reading the Description or
 * ShortDescription attribute on the field that the value's ToString names. If no such attribute
 * exists, it falls back to ToString itself. Both pairs of methods follow the same path and choose
 * between attributes the same way.
 */
using System.ComponentModel;

namespace WelmeBex.Resources
{
    public static class ResourceUtilities
    {
        public static string GetDescription(object data)
        {
            DescriptionAttribute attribute = GetDescriptionAttribute(data, true);
            if (attribute != null)
                return attribute.Description;
            return data.ToString();
        }

        private static DescriptionAttribute GetDescriptionAttribute(object data, bool inheritedTypes)
        {
            // For an enum this finds the member's field. An undefined value or a combined flags
            // value prints as a number or a comma list, has no such field, and so gives null.
            System.Reflection.FieldInfo field = data.GetType().GetField(data.ToString());
            if (field != null)
            {
                object[] attributes = field.GetCustomAttributes(typeof(DescriptionAttribute), true);
                if (attributes != null && attributes.Length > 0)
                {
                    if( attributes.Length > 1 )
                    {
                        // Only the first two attributes are compared. With inheritedTypes true,
                        // the more derived one wins in either order: if [1] derives from [0], [1]
                        // is returned; otherwise [0] is kept, which covers the case where [0]
                        // derives from [1].
                        if (inheritedTypes && attributes[1].GetType().IsSubclassOf(attributes[0].GetType()) ||
                            !inheritedTypes && attributes[0].GetType().IsSubclassOf(attributes[1].GetType()))
                            return (DescriptionAttribute)attributes[1];
                    }
                    return (DescriptionAttribute)attributes[0];
                }
            }
            return null;
        }



        public static string GetShortDescription(object data)
        {
            ShortDescriptionAttribute attribute = GetShortDescriptionAttribute(data, true);
            if (attribute != null)
                return attribute.Description;
            return data.ToString();
        }

        private static ShortDescriptionAttribute GetShortDescriptionAttribute(object data, bool inheritedTypes)
        {
            // This is the same lookup as GetDescriptionAttribute, applied to
            // ShortDescriptionAttribute and its subclasses.
            System.Reflection.FieldInfo field = data.GetType().GetField(data.ToString());
            if (field != null)
            {
                object[] attributes = field.GetCustomAttributes(typeof(ShortDescriptionAttribute), true);
                if (attributes != null && attributes.Length > 0)
                {
                    if (attributes.Length > 1)
                    {
                        if (inheritedTypes && attributes[1].GetType().IsSubclassOf(attributes[0].GetType()) ||
                            !inheritedTypes && attributes[0].GetType().IsSubclassOf(attributes[1].GetType()))
                            return (ShortDescriptionAttribute)attributes[1];
                    }
                    return (ShortDescriptionAttribute)attributes[0];
                }
            }
            return null;
        }
    }
}
