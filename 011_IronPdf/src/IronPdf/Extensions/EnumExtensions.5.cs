/*
 * Returns the DescriptionAttribute text on an enum member, or null when the value matches no named
 * member (such as an undefined or combined flags value) or that member carries no such attribute.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class EnumExtensions
    {
        public static string GetDescription(this Enum value)
        {
            Type type = value.GetType();
            string name = Enum.GetName(type, value);
            if (name != null)
            {
                var field = type.GetField(name);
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
