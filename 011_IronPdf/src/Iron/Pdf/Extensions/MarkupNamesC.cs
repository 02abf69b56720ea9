/*
 * Caches one XML namespace and twenty-four qualified names in it, so code that builds or matches
 * LINQ to XML trees can reuse these shared fields instead of recreating names. The strings come
 * from mienlp.jpibhj by integer key. The static constructor fills every field once, before the
 * first access to any member, and the readonly fields cannot change after that.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class MarkupNamesC
    {
        /// <summary>
        /// Prefix for every name field in this class, since XNamespace + string yields an XName in
        /// that namespace.
        /// </summary>
        public static readonly XNamespace Namespace;

        public static readonly XName Name1;

        public static readonly XName Name2;

        public static readonly XName Name3;

        public static readonly XName Name4;

        public static readonly XName Name5;

        public static readonly XName Name6;

        public static readonly XName Name7;

        public static readonly XName Name8;

        public static readonly XName Name9;

        public static readonly XName Name10;

        public static readonly XName Name11;

        public static readonly XName Name12;

        public static readonly XName Name13;

        public static readonly XName Name14;

        public static readonly XName Name15;

        public static readonly XName Name16;

        public static readonly XName Name17;

        public static readonly XName Name18;

        public static readonly XName Name19;

        public static readonly XName Name20;

        public static readonly XName Name21;

        public static readonly XName Name22;

        public static readonly XName Name23;

        public static readonly XName Name24;

        /// <summary>
        /// If any lookup here throws, type initialization fails, and every later access to any
        /// member of the class raises TypeInitializationException, not only the failing field.
        /// </summary>
        static MarkupNamesC()
        {
            // Must run before the name lines, which read this field; if they ran first, it would
            // still be null.
            Namespace = mienlp.jpibhj(737864);
            // XName objects are atomized, so an equal name elsewhere is the same object, and ==
            // against these fields matches elements cheaply.
            Name1 = Namespace + mienlp.jpibhj(737417);
            Name2 = Namespace + mienlp.jpibhj(737421);
            Name3 = Namespace + mienlp.jpibhj(737445);
            Name4 = Namespace + mienlp.jpibhj(737464);
            Name5 = Namespace + mienlp.jpibhj(737480);
            Name6 = Namespace + mienlp.jpibhj(737486);
            Name7 = Namespace + mienlp.jpibhj(737493);
            Name8 = Namespace + mienlp.jpibhj(737508);
            Name9 = Namespace + mienlp.jpibhj(737524);
            Name10 = Namespace + mienlp.jpibhj(737280);
            Name11 = Namespace + mienlp.jpibhj(737308);
            Name12 = Namespace + mienlp.jpibhj(737338);
            Name13 = Namespace + mienlp.jpibhj(737379);
            Name14 = Namespace + mienlp.jpibhj(737671);
            Name15 = Namespace + mienlp.jpibhj(737680);
            Name16 = Namespace + mienlp.jpibhj(737685);
            Name17 = Namespace + mienlp.jpibhj(737715);
            Name18 = Namespace + mienlp.jpibhj(737716);
            Name19 = Namespace + mienlp.jpibhj(737730);
            Name20 = Namespace + mienlp.jpibhj(737763);
            Name21 = Namespace + mienlp.jpibhj(737765);
            Name22 = Namespace + mienlp.jpibhj(737786);
            Name23 = Namespace + mienlp.jpibhj(737540);
            Name24 = Namespace + mienlp.jpibhj(737553);
        }
    }
}
