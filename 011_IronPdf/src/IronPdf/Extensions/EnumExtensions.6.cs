/*
 * Returns the DescriptionAttribute text on an enum member, or null when the value names no member
 * or the member has no such attribute.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace IronPdf.Extensions
{
    static class EnumExtensions
    {
        public static string GetDescription(this Enum enumValue)
        {
            Type type = enumValue.GetType();
            // GetName gives null for a value matching no single member, such as an undefined
            // number.
            string name = Enum.GetName(type, enumValue);
            if (name != null)
            {
                FieldInfo fieldInfo = type.GetField(name);
                if (fieldInfo != null)
                {
                    DescriptionAttribute attribute = Attribute.GetCustomAttribute(fieldInfo, typeof(DescriptionAttribute)) as DescriptionAttribute;
                    if (attribute != null)
                    {
                        return attribute.Description;
                    }
                }
            }
            return null;
        }
    }
}
