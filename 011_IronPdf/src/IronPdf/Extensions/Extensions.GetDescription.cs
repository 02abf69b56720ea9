/*
 * Returns the text of the DescriptionAttribute on the enum member that the value names, or null
 * when no single member matches the value or that member has no such attribute.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static partial class Extensions
    {
        public static string GetDescription(this Enum e)
        {
            string desc = Enum.GetName(e.GetType(), e);
            // Values with no named member, such as undefined numbers, end here.
            if (desc == null)
            {
                return null;
            }
            var FI = e.GetType().GetField(desc);
            if (FI != null)
            {
                var desc2 = System.Attribute.GetCustomAttribute(FI, typeof(DescriptionAttribute)) as DescriptionAttribute;
                if (desc2 != null)
                {
                    return desc2.Description;
                }
            }
            return null;
        }
    }
}
