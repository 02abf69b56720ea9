/*
 * Returns the DescriptionAttribute text on an enum member, which it finds by reflection: it gets
 * the member's name, then the field with that name.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal static class EnumExtensions
    {
        public static string GetDescription(this Enum value)
        {
            var type = value.GetType();
            var name = Enum.GetName(type, value);
            if (name != null)
            {
                var field = type.GetField(name);
                if (field != null)
                {
                    var attr = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                    if (attr != null)
                        return attr.Description;
                }
            }
            // Reached when no named member has this value, as with combined flags, or when the
            // member has no DescriptionAttribute.
            return null;
        }
    }
}
