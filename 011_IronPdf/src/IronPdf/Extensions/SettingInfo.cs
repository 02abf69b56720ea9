/*
 * Describes a setting by name, display name and description, which are fixed once built, plus a
 * changeable flag and an arbitrary tag object; Clone produces a separate instance holding the same
 * five values.
 */
namespace IronPdf.Extensions
{
    internal class SettingInfo
    {
        string name;
        string displayName;
        string description;
        bool flag;
        object tag;
        /// <summary>
        /// Assigns through the private setters, so these three values cannot change from outside
        /// the class afterwards.
        /// </summary>
        internal SettingInfo(string name, string displayName, string description)
        {
            Name = name;
            DisplayName = displayName;
            Description = description;
        }
        /// <summary>
        /// Lets Clone start from an empty instance and fill in every value, including the three
        /// that outside callers cannot set.
        /// </summary>
        private SettingInfo()
        {
        }
        internal string Name
        {
            get
            {
                return name;
            }
            private set
            {
                name = value;
            }
        }
        internal string DisplayName
        {
            get
            {
                return displayName;
            }
            private set
            {
                displayName = value;
            }
        }
        internal string Description
        {
            get
            {
                return description;
            }
            private set
            {
                description = value;
            }
        }
        internal bool Flag
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }
        internal object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }
        /// <summary>
        /// Copies value by value; Tag is an object reference, so the clone and the original share
        /// one tag object and changes to its contents show through both.
        /// </summary>
        internal SettingInfo Clone()
        {
            SettingInfo copy;
            copy = new SettingInfo();
            copy.Name  = Name;
            copy.DisplayName  = DisplayName;
            copy.Description  = Description;
            copy.Flag = Flag;
            copy.Tag = Tag;
            return copy;
        }
    }
}
