/*
 * Maps an enum value to the text of the DescriptionAttribute on its named member, giving null
 * whenever no such member or attribute exists.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static partial class EnumExtensions
    {
        public static string ToDescriptionString(this Enum val)
        {
            Type type = val.GetType();
            // Get the name of the enum value.
            string name = Enum.GetName(type, val);

            // GetName yields null for a value no member declares, such as an out-of-range cast or
            // a flag combination without its own member.
            if (name == null)
            {
                return null;
            }

            FieldInfo field = type.GetField(name);

            if (field == null)
            {
                return null;
            }

            // Get the description attribute object.
            if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attr)
            {
                // Return the description.
                return attr.Description;
            }

            // A member without the attribute also gives null rather than its name, so callers must
            // handle null.
            return null;
        }
    }
}
