/*
 * Reads the DescriptionAttribute on an enum value's named field through reflection. It returns
 * null when the value has no name, no field or no attribute.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Web;
using IronPdf.Diagnostics;

namespace IronPdf.Extensions
{
    internal static class EnumExtensions
    {
        /// <summary>
        /// Gets any System.ComponentModel.DescriptionAttribute if defined, otherwise null.
        /// </summary>
        /// <param name="value">Enum value to get human readable description for.</param>
        public static string GetDescription(this Enum value)
        {
            // Calling this on a null reference throws NullReferenceException here.
            var type = value.GetType();

            // GetName returns null for values with no matching member, such as a combination of
            // flags, so those values fall through to null.
            var name = Enum.GetName(type, value);
            if (name != null)
            {
                var field = type.GetField(name);
                if (field != null)
                {
                    if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attr)
                    {
                        return attr.Description;
                    }
                }
            }

            return null;
        }
    }
}
