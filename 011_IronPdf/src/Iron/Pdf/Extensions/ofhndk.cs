/*
 * Builds one XML namespace and 36 qualified names in it, with every string coming from
 * ofhnif.epudum, inside a static constructor that the runtime runs once before the class is first
 * used. The readonly fields give other code fixed XName keys for selecting or creating elements
 * and attributes. Names are atomized, so two lookups with the same field compare by reference and
 * need no string comparison.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ofhndk
    {
        /// <summary>
        /// Base namespace for all 36 names; nodes in a different namespace never match them, even
        /// with an identical local name.
        /// </summary>
        public static readonly XNamespace kyitsy;
        /// <summary>
        /// Readonly, so after the static constructor these values cannot change; a name not
        /// assigned there would read as null.
        /// </summary>
        public static readonly XName kyitsz;
        public static readonly XName kyitta;
        public static readonly XName kyittb;
        public static readonly XName kyittc;
        public static readonly XName kyittd;
        public static readonly XName kyitte;
        public static readonly XName kyittf;
        public static readonly XName kyittg;
        public static readonly XName kyitth;
        public static readonly XName kyitti;
        public static readonly XName kyittj;
        public static readonly XName kyittk;
        public static readonly XName kyittl;
        public static readonly XName kyittm;
        public static readonly XName kyittn;
        public static readonly XName kyitto;
        public static readonly XName kyittp;
        public static readonly XName kyittq;
        public static readonly XName kyittr;
        public static readonly XName kyitts;
        public static readonly XName kyittt;
        public static readonly XName kyittu;
        public static readonly XName kyittv;
        public static readonly XName kyittw;
        public static readonly XName kyittx;
        public static readonly XName kyitty;
        public static readonly XName kyittz;
        public static readonly XName kyitua;
        public static readonly XName kyitub;
        public static readonly XName kyituc;
        public static readonly XName kyitud;
        public static readonly XName kyitue;
        public static readonly XName kyituf;
        public static readonly XName kyitug;
        public static readonly XName kyituh;
        public static readonly XName kyitui;
        static ofhndk()
        {
            // Assigned first because the following lines add local names to kyitsy, and the +
            // operator throws ArgumentNullException for a null namespace.
            kyitsy = XNamespace.Get(ofhnif.epudum(845771));
            // The addition goes through the namespace's GetName, which checks the local name as an
            // XML name and throws for null or invalid text, failing the whole type initialization.
            kyitsz = kyitsy + ofhnif.epudum(845327);
            kyitta = kyitsy + ofhnif.epudum(845432);
            kyittb = kyitsy + ofhnif.epudum(845415);
            kyittc = kyitsy + ofhnif.epudum(845420);
            kyittd = kyitsy + ofhnif.epudum(845401);
            kyitte = kyitsy + ofhnif.epudum(845391);
            kyittf = kyitsy + ofhnif.epudum(845492);
            kyittg = kyitsy + ofhnif.epudum(845475);
            kyitth = kyitsy + ofhnif.epudum(845477);
            kyitti = kyitsy + ofhnif.epudum(845485);
            kyittj = kyitsy + ofhnif.epudum(845457);
            kyittk = kyitsy + ofhnif.epudum(845466);
            kyittl = kyitsy + ofhnif.epudum(845446);
            kyittm = kyitsy + ofhnif.epudum(845448);
            kyittn = kyitsy + ofhnif.epudum(845452);
            kyitto = kyitsy + ofhnif.epudum(845559);
            kyittp = kyitsy + ofhnif.epudum(845538);
            kyittq = kyitsy + ofhnif.epudum(845540);
            kyittr = kyitsy + ofhnif.epudum(845548);
            kyitts = kyitsy + ofhnif.epudum(845530);
            kyittt = kyitsy + ofhnif.epudum(845513);
            // Beyond the namespace line, no assignment here reads another field, so reordering
            // them does not change any stored value.
            kyittu = kyitsy + ofhnif.epudum(844087);
            kyittv = kyitsy + ofhnif.epudum(844095);
            kyittw = kyitsy + ofhnif.epudum(844064);
            kyittx = kyitsy + ofhnif.epudum(844050);
            kyitty = kyitsy + ofhnif.epudum(844054);
            kyittz = kyitsy + ofhnif.epudum(844058);
            kyitua = kyitsy + ofhnif.epudum(844062);
            kyitub = kyitsy + ofhnif.epudum(844039);
            kyituc = kyitsy + ofhnif.epudum(844036);
            kyitud = kyitsy + ofhnif.epudum(844047);
            kyitue = kyitsy + ofhnif.epudum(844145);
            kyituf = kyitsy + ofhnif.epudum(844150);
            kyitug = kyitsy + ofhnif.epudum(844128);
            kyituh = kyitsy + ofhnif.epudum(844137);
            kyitui = kyitsy + ofhnif.epudum(844140);
        }
    }
}
