/*
 * Three abstract attributes get their category, description or display name text from a resource
 * lookup by key at run time instead of holding it as a literal. Subclasses supply the
 * ResourceManager and Culture used for that lookup. An enum key is reduced to its member name, and
 * that name is the resource key. Description and display name are looked up on first read and
 * cached after that.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace WelmeBex.Resources
{
    [AttributeUsage(AttributeTargets.All)]
    public abstract class ResourcefulCategoryAttribute : CategoryAttribute
    {
        private string resourceKey;

        protected ResourcefulCategoryAttribute(string resourceKey) : base()
        {
            this.resourceKey = resourceKey;
        }

        /// <summary>
        /// key.ToString() yields the enum member name, so a member Title becomes the resource key
        /// "Title".
        /// </summary>
        protected ResourcefulCategoryAttribute(Enum key) : this(key.ToString())
        {
        }

        protected override string GetLocalizedString(string value)
        {
            // The base Category getter passes in its own stored category name as value, but it is
            // ignored here and resourceKey is looked up instead.
            return ResourceManager.GetString(resourceKey, Culture);
        }

        public abstract ResourceManager ResourceManager
        {
            get;
        }

        public abstract CultureInfo Culture
        {
            get;
        }
    }


    [AttributeUsage(AttributeTargets.All)]
    public abstract class ResourcefulDescriptionAttribute : DescriptionAttribute
    {
        private bool read;

        /// <summary>
        /// The key is stored as the base description text until the first read replaces it with the
        /// looked-up string.
        /// </summary>
        protected ResourcefulDescriptionAttribute(string resourceKey) : base(resourceKey)
        {
        }

        protected ResourcefulDescriptionAttribute(Enum key) : this(key.ToString())
        {
        }

        public override string Description
        {
            get
            {
                // After the first read, DescriptionValue holds the looked-up text, so
                // base.Description no longer returns the key; the flag stops that text from being
                // used as a key again.
                if(!read)
                {
                    read = true;
                    DescriptionValue = ResourceManager.GetString(base.Description, Culture);
                }
                return base.Description;
            }
        }

        public abstract ResourceManager ResourceManager
        {
            get;
        }

        public abstract CultureInfo Culture
        {
            get;
        }
    }


	[AttributeUsage(AttributeTargets.All)]
	public abstract class ResourcefulDisplayNameAttribute : DisplayNameAttribute
	{
		private string resourceKey;
		private string displayName = string.Empty;
		private bool read;

		protected ResourcefulDisplayNameAttribute(string resourceKey)
		{
			this.resourceKey = resourceKey;
		}

		protected ResourcefulDisplayNameAttribute(Enum key) : this(key.ToString())
		{
		}

		public override String DisplayName 
		{
			get 
			{
				if(!read)
				{
					read = true;
					// If the key is missing from the resources, GetString returns null, and that
					// null is cached and returned from then on.
					displayName = ResourceManager.GetString(resourceKey, Culture);
				}
				return displayName;
			}
		}

		public abstract ResourceManager ResourceManager 
		{
			get;
		}

		public abstract CultureInfo Culture
		{
			get;
		}
	}

	/// <summary>
	/// A short form of DescriptionAttribute, read by ResourceUtilities.GetShortDescription.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class ShortDescriptionAttribute : Attribute
	{
		public ShortDescriptionAttribute(string description)
		{
			DescriptionValue = description;
		}

		public virtual string Description
		{
			get
			{
				return DescriptionValue;
			}
		}

		protected string DescriptionValue
		{
			get;
			set;
		}
	}

}
