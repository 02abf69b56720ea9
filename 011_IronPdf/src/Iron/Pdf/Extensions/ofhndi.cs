/*
 * Provides one readonly XML namespace and eight qualified names, built from ofhnif.epudum strings
 * the first time the class is used; because names are atomized, fields with equal namespace and
 * local name would share one XName object.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ofhndi
    {
        public static readonly XNamespace vfbftt;
        public static readonly XName vfbftu;
        public static readonly XName vfbftv;
        public static readonly XName vfbftw;
        public static readonly XName vfbftx;
        public static readonly XName vfbfty;
        public static readonly XName vfbftz;
        public static readonly XName vfbfua;
        public static readonly XName vfbfub;
        static ofhndi()
        {
            // Must precede the name lines, which combine it with local names.
            vfbftt = XNamespace.Get(ofhnif.epudum(845609));
            vfbftu = vfbftt + ofhnif.epudum(845679);
            vfbftv = vfbftt + ofhnif.epudum(845655);
            vfbftw = vfbftt + ofhnif.epudum(845656);
            vfbftx = vfbftt + ofhnif.epudum(845632);
            vfbfty = vfbftt + ofhnif.epudum(845643);
            vfbftz = vfbftt + ofhnif.epudum(845645);
            vfbfua = vfbftt + ofhnif.epudum(845749);
            vfbfub = vfbftt + ofhnif.epudum(845752);
        }
    }
}
