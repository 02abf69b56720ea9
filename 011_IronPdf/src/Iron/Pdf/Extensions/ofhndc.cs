/*
 * Keeps one non-readonly XML namespace taken from ofhnif.epudum.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ofhndc
    {
        public static XNamespace paydrg;
        static ofhndc()
        {
            paydrg = XNamespace.Get(ofhnif.epudum(851008));
        }
    }
}
