using System;
using System.ComponentModel;
using System.Reflection;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A static class containing helper extensions for C# Enum's.
    /// </summary>
    static class EnumExtensions
    {
        /// <summary>
        /// Gets an enum's description attribute text.
        /// </summary>
        /// <param name="enmValue">The Enum value</param>
        /// <returns>A string, the enum description</returns>
        public static string GetDescription(this Enum enmValue)
        {
            var enmType = enmValue.GetType();
            // Enum.GetName yields null when the value matches no single named member, such as a
            // combined flags value or an undefined number.
            var enm = Enum.GetName(enmType, enmValue);
            if (enm != null)
            {
                FieldInfo field = enmType.GetField(enm);
                if (field != null)
                {
                    // Only a DescriptionAttribute counts; a member without one falls through and
                    // returns null.
                    if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attr)
                    {
                        return attr.Description;
                    }
                }
            }
            // Callers get null, never the member name, when no description is found.
            return null;
        }


    }
}
