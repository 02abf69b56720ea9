/*
 * Holds a fixed set of XML names that all share one namespace, for use with System.Xml.Linq. Each
 * value is built once, when the class is first used, from a string returned by qfmtyp.kpksvi for
 * the number given.
 */
namespace Iron.Pdf.Extensions
{
    internal static class XmlNames
    {
        /// <summary>
        /// Declared first because static field initializers run in textual order. Every later field
        /// adds a local name to this value, which would still be null if it were declared below
        /// them.
        /// </summary>
        public static readonly System.Xml.Linq.XNamespace Namespace = (qfmtyp.kpksvi(0xa025d));
        /// <summary>
        /// Adding a string to an XNamespace gives an XName with that string as its local name.
        /// XName instances are atomized, so an equal name compares by reference, and each field can
        /// be passed straight to Element, Elements or Attribute lookups.
        /// </summary>
        public static readonly System.Xml.Linq.XName Name01 = (Namespace + qfmtyp.kpksvi(0xa021f));
        public static readonly System.Xml.Linq.XName Name02 = (Namespace + qfmtyp.kpksvi(0xa03f3));
        public static readonly System.Xml.Linq.XName Name03 = (Namespace + qfmtyp.kpksvi(0xa03fd));
        public static readonly System.Xml.Linq.XName Name04 = (Namespace + qfmtyp.kpksvi(0xa03da));
        public static readonly System.Xml.Linq.XName Name05 = (Namespace + qfmtyp.kpksvi(0xa03ae));
        public static readonly System.Xml.Linq.XName Name06 = (Namespace + qfmtyp.kpksvi(0xa0382));
        public static readonly System.Xml.Linq.XName Name07 = (Namespace + qfmtyp.kpksvi(0xa0398));
        public static readonly System.Xml.Linq.XName Name08 = (Namespace + qfmtyp.kpksvi(0xa037e));
        public static readonly System.Xml.Linq.XName Name09 = (Namespace + qfmtyp.kpksvi(0xa035f));
        public static readonly System.Xml.Linq.XName Name10 = (Namespace + qfmtyp.kpksvi(0xa0332));
        public static readonly System.Xml.Linq.XName Name11 = (Namespace + qfmtyp.kpksvi(0xa0339));
        public static readonly System.Xml.Linq.XName Name12 = (Namespace + qfmtyp.kpksvi(0xa031c));
        public static readonly System.Xml.Linq.XName Name13 = (Namespace + qfmtyp.kpksvi(0xa00f3));
        public static readonly System.Xml.Linq.XName Name14 = (Namespace + qfmtyp.kpksvi(0xa00fb));
        public static readonly System.Xml.Linq.XName Name15 = (Namespace + qfmtyp.kpksvi(0xa00c2));
        public static readonly System.Xml.Linq.XName Name16 = (Namespace + qfmtyp.kpksvi(0xa00cd));
        public static readonly System.Xml.Linq.XName Name17 = (Namespace + qfmtyp.kpksvi(0xa00a8));
        public static readonly System.Xml.Linq.XName Name18 = (Namespace + qfmtyp.kpksvi(0xa00b7));
        public static readonly System.Xml.Linq.XName Name19 = (Namespace + qfmtyp.kpksvi(0xa0082));
        public static readonly System.Xml.Linq.XName Name20 = (Namespace + qfmtyp.kpksvi(0xa0096));
        public static readonly System.Xml.Linq.XName Name21 = (Namespace + qfmtyp.kpksvi(0xa009d));
        public static readonly System.Xml.Linq.XName Name22 = (Namespace + qfmtyp.kpksvi(0xa006b));
        public static readonly System.Xml.Linq.XName Name23 = (Namespace + qfmtyp.kpksvi(0xa007a));
        public static readonly System.Xml.Linq.XName Name24 = (Namespace + qfmtyp.kpksvi(0xa004b));
        public static readonly System.Xml.Linq.XName Name25 = (Namespace + qfmtyp.kpksvi(0xa002a));
        public static readonly System.Xml.Linq.XName Name26 = (Namespace + qfmtyp.kpksvi(0xa002f));
        public static readonly System.Xml.Linq.XName Name27 = (Namespace + qfmtyp.kpksvi(0xa003d));
        public static readonly System.Xml.Linq.XName Name28 = (Namespace + qfmtyp.kpksvi(0xa0015));
        /// <summary>
        /// Like every field here, this runs during type initialization, so an exception from
        /// qfmtyp.kpksvi or the addition would surface as a TypeInitializationException on the
        /// first use of any field in the class.
        /// </summary>
        public static readonly System.Xml.Linq.XName Name29 = (Namespace + qfmtyp.kpksvi(0xa01e5));
    }
}
