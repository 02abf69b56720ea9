/*
 * Turns a PdfUAVersions value into text by reflecting on its enum field. It returns the text of
 * the field's DescriptionAttribute when one exists, and the enum member name otherwise.
 */
#pragma warning disable

using System.ComponentModel;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal static class PdfUAVersionExtensions
    {
        internal static string GetDescription(this IronPdf.PdfUAVersions version)
        {
            var stringValue = version.ToString();
            var field = version.GetType().GetField(stringValue);
            var attributes = (DescriptionAttribute[])field.GetCustomAttributes(
                typeof(DescriptionAttribute), yoxokp.ivmygz(1) != 0);
            // No attribute on the field means the plain enum name is returned.
            if (attributes.Length == 0)
                return stringValue;
            return attributes[yoxokp.ivmygz(1)].Description;
        }
    }
}
