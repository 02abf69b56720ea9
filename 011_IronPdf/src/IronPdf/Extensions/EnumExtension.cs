/*
 * Turns an enum value into display text: the text of a DescriptionAttribute on its member if one
 * is present, otherwise the member name.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal static class EnumExtension
    {
        public static string EnumToString(this Enum en)
        {
            Type type = en.GetType();
            // Enum.GetName returns null for a value that matches no named member, such as combined
            // flags, and that null is then returned.
            var enumValue = Enum.GetName(type, en);
            string description = enumValue;
            if (description != null)
            {
                System.Reflection.FieldInfo fieldInfo = type.GetField(description);
                if (fieldInfo != null)
                {
                    var customAttrs = Attribute.GetCustomAttribute(fieldInfo, typeof(DescriptionAttribute));
                    if (customAttrs is DescriptionAttribute attribute)
                    {
                        return attribute.Description;
                    }
                }
            }

            return description;
        }
    }
}
