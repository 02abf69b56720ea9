using System;
using System.ComponentModel;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Internal library to get the description of an enum within a library with restrictive dependancy / referencing rules
    /// </summary>
    internal static class EnumDescriptionExtensions
    {
        /// <summary>
        /// internal method to extend Enum Description libraries within restrictive projects
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            Type type = value.GetType();
            string name = Enum.GetName(type, value);
            string description = name;
            if (name != null)
            {
                FieldInfo field = type.GetField(description);
                if (field != null)
                {
                    if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attribute)
                    {
                        return attribute.Description;
                    }
                }
            }

            return null;
        }
    }
}
