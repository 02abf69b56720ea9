/*
 * Resolves one XML namespace from ofhnif.epudum the first time the class is used.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ofhndb
    {
        public static XNamespace ruwwjx;
        static ofhndb()
        {
            ruwwjx = XNamespace.Get(ofhnif.epudum(850946));
        }
    }
}
