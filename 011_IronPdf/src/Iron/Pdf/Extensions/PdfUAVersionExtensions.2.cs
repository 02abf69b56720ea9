/*
 * Turns a PDF/UA version enum value into its DescriptionAttribute text by reflecting on the
 * matching enum field, falling back to the member name when no description is present.
 */
using IronPdf;
using System.Reflection;
using System.ComponentModel;

namespace Iron.Pdf.Extensions
{
    internal static class PdfUAVersionExtensions
    {
        internal static string GetDescription(this PdfUAVersions version)
        {
            var enumType = version.GetType();
            var memInfo = enumType.GetField(version.ToString());
            var attributes = (DescriptionAttribute[])memInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);

            return attributes.Length > 0
                ? attributes[0].Description
                : version.ToString();
        }
    }
}
