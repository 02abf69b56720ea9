/*
 * Turns an InternalPdfAVersion value into display text through reflection.
 */
using System.ComponentModel;
using System.Reflection;

using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class ReflectionEnumHelpers
    {
        #region InternalPdfAVersion extensions
        internal static string GetDescription(this InternalPdfAVersion value)
        {
            // Looks up the enum field named by the value and returns its first
            // DescriptionAttribute text, or the plain name when the field has none.
            FieldInfo fi = value.GetType().GetField(value.ToString());
            DescriptionAttribute[] attributes = (DescriptionAttribute[]) fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes.Length > 0)
                return attributes[0].Description;
            else
                return value.ToString();
        }
        #endregion
    }
}
