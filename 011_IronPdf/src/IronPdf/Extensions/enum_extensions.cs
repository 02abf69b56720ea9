/*
 * Looks up, by reflection, the text of the DescriptionAttribute on an enum member, returning null
 * rather than throwing when the value has no name or the member has no attribute.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Extensions for Enum types
    /// </summary>
    internal static class enum_extensions
    {
        /// <summary>
        /// Safely gets the EnumDescriptionValue string from an enum
        /// </summary>
        /// <param name="en"></param>
        /// <returns></returns>
        public static string GetDescription(this Enum en)
        {
            Type enumType = en.GetType();
            // Null when the value matches no declared member, such as an undeclared number cast to
            // the enum.
            string name = Enum.GetName(enumType, en);
            if (name == null)
            {
                return null;
            }

            System.Reflection.FieldInfo field = enumType.GetField(name);
            System.ComponentModel.DescriptionAttribute attribute;
            // The attribute lookup sits inside the condition, so it only runs once the field has
            // been found.
            return (field != null && (attribute =
                (System.ComponentModel.DescriptionAttribute)
                    System.Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute)))
                    != null) ? attribute.Description : null;

        }
    }
}
