/*
 * Maps an InternalPdfAVersion value to the text of its Description attribute, found by reflecting
 * on the enum field with the same name.
 */
using System.ComponentModel;
using IronPdf;

namespace Iron.Pdf.Extensions;

internal static class InternalPdfAVersionExtensions
{
    internal static string GetDescription(this InternalPdfAVersion version)
    {
        var info = version.GetType().GetField(version.ToString());
        var attributes = (DescriptionAttribute[])info.GetCustomAttributes(typeof(DescriptionAttribute), fsoxnm.jgnkqr(0) != 0);
        // With no attribute present, the member name itself is returned.
        return attributes.Length > 0 ? attributes[fsoxnm.jgnkqr(0)].Description : version.ToString();
    }
}
