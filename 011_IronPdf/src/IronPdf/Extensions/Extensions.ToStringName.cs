/*
 * Returns the text of the DescriptionAttribute on the enum member that matches a value, or null
 * when there is no such member or attribute.
 */
using System;
using System.ComponentModel;
using System.Reflection;


namespace IronPdf.Extensions
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>", Scope = "namespace", Target = "~N:IronPdf.Extensions")]
    internal static partial class Extensions
    {
        public static string ToStringName(this Enum value)
        {
            Type type = value.GetType();

            // Enum.GetName gives null for a value with no member of its own, such as an undefined
            // number or a combination of flags.
            var name = Enum.GetName(type, value);

            if (name != null)
            {
                var fieldInfo = type.GetField(name);

                if (fieldInfo != null)
                {
                    if (Attribute.GetCustomAttribute(fieldInfo,
                        typeof(DescriptionAttribute)) is DescriptionAttribute attr)
                    {
                        return attr.Description;
                    }
                }
            }

            return null;
        }
    }
}
