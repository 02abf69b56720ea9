/*
 * Holds a fixed set of XML names that all share one namespace, exposed as fields so other code in
 * the assembly can use them with LINQ to XML. The namespace and every local name come from
 * mgvris.dtpexi, called with an integer key. The results are combined once, when the type is first
 * touched. After that, nothing here runs again, and readers only load the stored XName objects.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions {
    /// <summary>
    /// All field initializers run in textual order inside the static type initializer, the first
    /// time any field is read. If mgvris.dtpexi throws for any key, the failure surfaces as a
    /// TypeInitializationException. From then on, every later access to any field of this class
    /// fails the same way.
    /// </summary>
    internal static class XmlNames {
        /// <summary>
        /// This field must stay first. Static initializers run top to bottom, so any XName declared
        /// above it would be built while Namespace is still null. The returned value converts
        /// implicitly to XNamespace, and equal namespace strings yield the same shared XNamespace
        /// instance.
        /// </summary>
        public static readonly XNamespace Namespace = mgvris.dtpexi(770857);
        /// <summary>
        /// Adding a string to an XNamespace produces an XName through GetName. XName objects are
        /// atomized, so comparing one of these fields to an element's Name is a reference check.
        /// For example, an element with the same local name but no namespace, or a different one,
        /// does not compare equal to Name01.
        /// </summary>
        public static readonly XName Name01 = Namespace + mgvris.dtpexi(770887);
        public static readonly XName Name02 = Namespace + mgvris.dtpexi(770932);
        public static readonly XName Name03 = Namespace + mgvris.dtpexi(770913);
        public static readonly XName Name04 = Namespace + mgvris.dtpexi(770713);
        public static readonly XName Name05 = Namespace + mgvris.dtpexi(770693);
        public static readonly XName Name06 = Namespace + mgvris.dtpexi(770734);
        public static readonly XName Name07 = Namespace + mgvris.dtpexi(770783);
        public static readonly XName Name08 = Namespace + mgvris.dtpexi(770766);
        public static readonly XName Name09 = Namespace + mgvris.dtpexi(770753);
        public static readonly XName Name10 = Namespace + mgvris.dtpexi(770808);
        public static readonly XName Name11 = Namespace + mgvris.dtpexi(770803);
        public static readonly XName Name12 = Namespace + mgvris.dtpexi(770794);
        public static readonly XName Name13 = Namespace + mgvris.dtpexi(770787);
        public static readonly XName Name14 = Namespace + mgvris.dtpexi(770586);
        public static readonly XName Name15 = Namespace + mgvris.dtpexi(770578);
        public static readonly XName Name16 = Namespace + mgvris.dtpexi(770583);
        public static readonly XName Name17 = Namespace + mgvris.dtpexi(770572);
        public static readonly XName Name18 = Namespace + mgvris.dtpexi(770619);
        public static readonly XName Name19 = Namespace + mgvris.dtpexi(770609);
        public static readonly XName Name20 = Namespace + mgvris.dtpexi(770606);
        public static readonly XName Name21 = Namespace + mgvris.dtpexi(770593);
        public static readonly XName Name22 = Namespace + mgvris.dtpexi(770649);
        public static readonly XName Name23 = Namespace + mgvris.dtpexi(770635);
        public static readonly XName Name24 = Namespace + mgvris.dtpexi(770631);
        public static readonly XName Name25 = Namespace + mgvris.dtpexi(770673);
        public static readonly XName Name26 = Namespace + mgvris.dtpexi(770669);

        /// <summary>
        /// The blank lines only group declarations visually. Every field in every group is combined
        /// with the same Namespace, and nothing about the grouping changes behaviour.
        /// </summary>
        public static readonly XName Name27 = Namespace + mgvris.dtpexi(770450);
        public static readonly XName Name28 = Namespace + mgvris.dtpexi(770440);
        public static readonly XName Name29 = Namespace + mgvris.dtpexi(770437);
        public static readonly XName Name30 = Namespace + mgvris.dtpexi(770481);
        public static readonly XName Name31 = Namespace + mgvris.dtpexi(770473);
        public static readonly XName Name32 = Namespace + mgvris.dtpexi(770527);
        public static readonly XName Name33 = Namespace + mgvris.dtpexi(770513);
        public static readonly XName Name34 = Namespace + mgvris.dtpexi(770511);
        public static readonly XName Name35 = Namespace + mgvris.dtpexi(770555);
        public static readonly XName Name36 = Namespace + mgvris.dtpexi(770550);
        public static readonly XName Name37 = Namespace + mgvris.dtpexi(770539);
        public static readonly XName Name38 = Namespace + mgvris.dtpexi(770529);

        /// <summary>
        /// Each integer is passed to mgvris.dtpexi unchanged. The keys do not follow declaration
        /// order, but the order in which the calls run is set by the order of the lines, not by the
        /// key values.
        /// </summary>
        public static readonly XName Name39 = Namespace + mgvris.dtpexi(770329);
        public static readonly XName Name40 = Namespace + mgvris.dtpexi(770332);
        public static readonly XName Name41 = Namespace + mgvris.dtpexi(770324);
        public static readonly XName Name42 = Namespace + mgvris.dtpexi(770313);
        public static readonly XName Name43 = Namespace + mgvris.dtpexi(770311);
        public static readonly XName Name44 = Namespace + mgvris.dtpexi(770361);
        public static readonly XName Name45 = Namespace + mgvris.dtpexi(770355);
        public static readonly XName Name46 = Namespace + mgvris.dtpexi(770357);
        public static readonly XName Name47 = Namespace + mgvris.dtpexi(770345);
        public static readonly XName Name48 = Namespace + mgvris.dtpexi(770343);
        public static readonly XName Name49 = Namespace + mgvris.dtpexi(770392);
        public static readonly XName Name50 = Namespace + mgvris.dtpexi(770385);
        public static readonly XName Name51 = Namespace + mgvris.dtpexi(770378);
        public static readonly XName Name52 = Namespace + mgvris.dtpexi(770374);

        /// <summary>
        /// Because names are atomized, two keys that produced the same local name would leave both
        /// fields pointing at one XName object. Code telling those two fields apart would then see
        /// them as equal.
        /// </summary>
        public static readonly XName Name53 = Namespace + mgvris.dtpexi(770425);
        public static readonly XName Name54 = Namespace + mgvris.dtpexi(770429);
        public static readonly XName Name55 = Namespace + mgvris.dtpexi(770421);
        public static readonly XName Name56 = Namespace + mgvris.dtpexi(770403);
        public static readonly XName Name57 = Namespace + mgvris.dtpexi(770404);
        public static readonly XName Name58 = Namespace + mgvris.dtpexi(770205);
        public static readonly XName Name59 = Namespace + mgvris.dtpexi(770188);
        public static readonly XName Name60 = Namespace + mgvris.dtpexi(770182);
        public static readonly XName Name61 = Namespace + mgvris.dtpexi(770180);
        public static readonly XName Name62 = Namespace + mgvris.dtpexi(770226);
        public static readonly XName Name63 = Namespace + mgvris.dtpexi(770223);
        public static readonly XName Name64 = Namespace + mgvris.dtpexi(770211);
        public static readonly XName Name65 = Namespace + mgvris.dtpexi(770269);
        public static readonly XName Name66 = Namespace + mgvris.dtpexi(770263);
        public static readonly XName Name67 = Namespace + mgvris.dtpexi(770249);
        public static readonly XName Name68 = Namespace + mgvris.dtpexi(770243);
        public static readonly XName Name69 = Namespace + mgvris.dtpexi(770301);
        public static readonly XName Name70 = Namespace + mgvris.dtpexi(770281);

        /// <summary>
        /// Building an XName checks that the local name is a valid non-colonized XML name. A
        /// returned value that fails this check throws during type initialization, which disables
        /// the whole class rather than just this field.
        /// </summary>
        public static readonly XName Name71 = Namespace + mgvris.dtpexi(770075);
        public static readonly XName Name72 = Namespace + mgvris.dtpexi(770071);
        public static readonly XName Name73 = Namespace + mgvris.dtpexi(770056);
        public static readonly XName Name74 = Namespace + mgvris.dtpexi(770061);
        public static readonly XName Name75 = Namespace + mgvris.dtpexi(770049);
        public static readonly XName Name76 = Namespace + mgvris.dtpexi(770097);
        public static readonly XName Name77 = Namespace + mgvris.dtpexi(770086);
        public static readonly XName Name78 = Namespace + mgvris.dtpexi(770123);
        public static readonly XName Name79 = Namespace + mgvris.dtpexi(770119);
        public static readonly XName Name80 = Namespace + mgvris.dtpexi(770167);
        public static readonly XName Name81 = Namespace + mgvris.dtpexi(770148);
        /// <summary>
        /// These fields are public static readonly. Their references cannot be reassigned after
        /// initialization, and XName itself is immutable, so the values are fixed for the life of
        /// the process.
        /// </summary>
        public static readonly XName Name82 = Namespace + mgvris.dtpexi(771998);

        /// <summary>
        /// Fields added to this last group, or below it, only need to stay after Namespace. No
        /// field here reads another XName field, so their relative order does not matter.
        /// </summary>
        public static readonly XName Name83 = Namespace + mgvris.dtpexi(771986);
        public static readonly XName Name84 = Namespace + mgvris.dtpexi(771976);
        /// <summary>
        /// Last field initialized. Once this line has run, the type initializer is complete and all
        /// fields are ready to read.
        /// </summary>
        public static readonly XName Name85 = Namespace + mgvris.dtpexi(771975);
    }
}
