/*
 * Binds the resourceful description to the Strings resource set, so a StringsKeys member is
 * resolved through Strings.ResourceManager in Strings.Culture when it is first read.
 */
using System.Globalization;
using System.Resources;

namespace WelmeBex.Resources.General
{
    public class GeneralResourcefulDescriptionAttribute : ResourcefulDescriptionAttribute
    {
        public GeneralResourcefulDescriptionAttribute(StringsKeys key) : base(key)
        { }

        public override ResourceManager ResourceManager
        {
            get { return Strings.ResourceManager; }
        }

        public override CultureInfo Culture
        {
            get { return Strings.Culture; }
        }
    }
}
