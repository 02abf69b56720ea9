/*
 * Holds a fixed set of 198 qualified XML names that share one namespace, each in a public static
 * readonly field, so other code can read it wherever LINQ to XML takes an XName. The static
 * constructor runs once. It fetches the namespace string from StringTable, then for each field
 * fetches a local name from the same table and joins the two with the XNamespace + operator. No
 * field depends on another except through Namespace, so Namespace must be set before any name is
 * built. After construction nothing changes, and reading a field is a plain field load with no
 * further table lookup.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Being static, the class cannot be instantiated, and its only state is the fields below.
    /// Because it declares an explicit static constructor, the runtime runs that constructor
    /// exactly once, at the first access to any of its fields. Other threads that touch the class
    /// in the meantime wait until it finishes, so no reader sees a partly filled set of names.
    /// </summary>
    internal static class XmlNamesA
    {
        /// <summary>
        /// The one namespace shared by every name in this class: for each NameNNN field,
        /// field.Namespace is this same object. XNamespace instances are atomized, so
        /// XmlNamesA.Name001.Namespace == XmlNamesA.Namespace is true by reference. An element
        /// parsed from a document in this namespace also has a Name.Namespace that compares equal
        /// to this field. Being readonly, it can be assigned only inside the static constructor.
        /// </summary>
        public static readonly XNamespace Namespace;

        /// <summary>
        /// XName is atomized: the same namespace and local name always give the same instance. So
        /// element.Name == XmlNamesA.Name001 is a reference comparison that matches names produced
        /// by parsing as well as names built here. Comparing against a bare local-name string
        /// instead converts that string to an XName in no namespace, so it matches only when
        /// Namespace is XNamespace.None.
        /// </summary>
        public static readonly XName Name001;

        public static readonly XName Name002;

        public static readonly XName Name003;

        public static readonly XName Name004;

        public static readonly XName Name005;

        public static readonly XName Name006;

        public static readonly XName Name007;

        public static readonly XName Name008;

        public static readonly XName Name009;

        public static readonly XName Name010;

        public static readonly XName Name011;

        public static readonly XName Name012;

        public static readonly XName Name013;

        public static readonly XName Name014;

        public static readonly XName Name015;

        public static readonly XName Name016;

        public static readonly XName Name017;

        public static readonly XName Name018;

        public static readonly XName Name019;

        public static readonly XName Name020;

        public static readonly XName Name021;

        public static readonly XName Name022;

        public static readonly XName Name023;

        public static readonly XName Name024;

        public static readonly XName Name025;

        public static readonly XName Name026;

        public static readonly XName Name027;

        public static readonly XName Name028;

        public static readonly XName Name029;

        public static readonly XName Name030;

        public static readonly XName Name031;

        public static readonly XName Name032;

        public static readonly XName Name033;

        public static readonly XName Name034;

        public static readonly XName Name035;

        public static readonly XName Name036;

        public static readonly XName Name037;

        public static readonly XName Name038;

        public static readonly XName Name039;

        public static readonly XName Name040;

        public static readonly XName Name041;

        public static readonly XName Name042;

        public static readonly XName Name043;

        public static readonly XName Name044;

        public static readonly XName Name045;

        public static readonly XName Name046;

        public static readonly XName Name047;

        public static readonly XName Name048;

        public static readonly XName Name049;

        public static readonly XName Name050;

        public static readonly XName Name051;

        public static readonly XName Name052;

        public static readonly XName Name053;

        public static readonly XName Name054;

        public static readonly XName Name055;

        public static readonly XName Name056;

        public static readonly XName Name057;

        public static readonly XName Name058;

        public static readonly XName Name059;

        public static readonly XName Name060;

        public static readonly XName Name061;

        public static readonly XName Name062;

        public static readonly XName Name063;

        public static readonly XName Name064;

        public static readonly XName Name065;

        public static readonly XName Name066;

        public static readonly XName Name067;

        public static readonly XName Name068;

        public static readonly XName Name069;

        public static readonly XName Name070;

        public static readonly XName Name071;

        public static readonly XName Name072;

        public static readonly XName Name073;

        public static readonly XName Name074;

        public static readonly XName Name075;

        public static readonly XName Name076;

        public static readonly XName Name077;

        public static readonly XName Name078;

        public static readonly XName Name079;

        public static readonly XName Name080;

        public static readonly XName Name081;

        public static readonly XName Name082;

        public static readonly XName Name083;

        public static readonly XName Name084;

        public static readonly XName Name085;

        public static readonly XName Name086;

        public static readonly XName Name087;

        public static readonly XName Name088;

        public static readonly XName Name089;

        public static readonly XName Name090;

        public static readonly XName Name091;

        public static readonly XName Name092;

        public static readonly XName Name093;

        public static readonly XName Name094;

        public static readonly XName Name095;

        public static readonly XName Name096;

        public static readonly XName Name097;

        public static readonly XName Name098;

        public static readonly XName Name099;

        /// <summary>
        /// To add a name, declare one more field like these and assign it in the static
        /// constructor. A readonly field that is declared but never assigned stays null. Passing
        /// null where LINQ to XML needs an XName, as in the XElement constructor, throws
        /// ArgumentNullException.
        /// </summary>
        public static readonly XName Name100;

        public static readonly XName Name101;

        public static readonly XName Name102;

        public static readonly XName Name103;

        public static readonly XName Name104;

        public static readonly XName Name105;

        public static readonly XName Name106;

        public static readonly XName Name107;

        public static readonly XName Name108;

        public static readonly XName Name109;

        public static readonly XName Name110;

        public static readonly XName Name111;

        public static readonly XName Name112;

        public static readonly XName Name113;

        public static readonly XName Name114;

        public static readonly XName Name115;

        public static readonly XName Name116;

        public static readonly XName Name117;

        public static readonly XName Name118;

        public static readonly XName Name119;

        public static readonly XName Name120;

        public static readonly XName Name121;

        public static readonly XName Name122;

        public static readonly XName Name123;

        public static readonly XName Name124;

        public static readonly XName Name125;

        public static readonly XName Name126;

        public static readonly XName Name127;

        public static readonly XName Name128;

        public static readonly XName Name129;

        public static readonly XName Name130;

        public static readonly XName Name131;

        public static readonly XName Name132;

        public static readonly XName Name133;

        public static readonly XName Name134;

        public static readonly XName Name135;

        public static readonly XName Name136;

        public static readonly XName Name137;

        public static readonly XName Name138;

        public static readonly XName Name139;

        public static readonly XName Name140;

        public static readonly XName Name141;

        public static readonly XName Name142;

        public static readonly XName Name143;

        public static readonly XName Name144;

        public static readonly XName Name145;

        /// <summary>
        /// The fields are public, but the class is internal. Code outside this assembly cannot
        /// reach them unless the assembly grants access to its internals.
        /// </summary>
        public static readonly XName Name146;

        public static readonly XName Name147;

        public static readonly XName Name148;

        public static readonly XName Name149;

        public static readonly XName Name150;

        public static readonly XName Name151;

        public static readonly XName Name152;

        public static readonly XName Name153;

        public static readonly XName Name154;

        public static readonly XName Name155;

        public static readonly XName Name156;

        public static readonly XName Name157;

        public static readonly XName Name158;

        public static readonly XName Name159;

        public static readonly XName Name160;

        public static readonly XName Name161;

        public static readonly XName Name162;

        public static readonly XName Name163;

        public static readonly XName Name164;

        public static readonly XName Name165;

        public static readonly XName Name166;

        public static readonly XName Name167;

        public static readonly XName Name168;

        public static readonly XName Name169;

        public static readonly XName Name170;

        public static readonly XName Name171;

        public static readonly XName Name172;

        public static readonly XName Name173;

        public static readonly XName Name174;

        public static readonly XName Name175;

        public static readonly XName Name176;

        public static readonly XName Name177;

        public static readonly XName Name178;

        public static readonly XName Name179;

        public static readonly XName Name180;

        public static readonly XName Name181;

        public static readonly XName Name182;

        public static readonly XName Name183;

        public static readonly XName Name184;

        public static readonly XName Name185;

        public static readonly XName Name186;

        public static readonly XName Name187;

        public static readonly XName Name188;

        public static readonly XName Name189;

        public static readonly XName Name190;

        public static readonly XName Name191;

        public static readonly XName Name192;

        public static readonly XName Name193;

        public static readonly XName Name194;

        public static readonly XName Name195;

        public static readonly XName Name196;

        public static readonly XName Name197;

        /// <summary>
        /// Last of the 198 names. XName has no setters, so together with readonly this keeps every
        /// field here fixed for the rest of the program's run once the static constructor has
        /// finished.
        /// </summary>
        public static readonly XName Name198;

        /// <summary>
        /// Fills all 199 fields in one pass. If any step throws, the type initializer fails. For
        /// example, XName creation raises XmlException when a local name from StringTable is not a
        /// valid XML name. After such a failure, every later access to XmlNamesA throws
        /// TypeInitializationException for the rest of the run, not only the access that started
        /// the constructor.
        /// </summary>
        static XmlNamesA()
        {
            // Must come first. The value from StringTable.Get goes through the implicit
            // string-to-XNamespace conversion, which gives the atomized namespace for that URI.
            // Every following line needs it, because the XNamespace + operator throws
            // ArgumentNullException when its namespace operand is null.
            Namespace = StringTable.Get(765991);
            // Namespace + s builds the XName through XNamespace.GetName. For a namespace string N
            // and a local name L, the result has NamespaceName N, LocalName L, and ToString()
            // gives {N}L. Each line makes one StringTable.Get call, so the table is read 199 times
            // in all, once per field, and not again afterwards.
            Name001 = Namespace + StringTable.Get(766048);
            Name002 = Namespace + StringTable.Get(766384);
            Name003 = Namespace + StringTable.Get(766382);
            Name004 = Namespace + StringTable.Get(766400);
            Name005 = Namespace + StringTable.Get(766453);
            Name006 = Namespace + StringTable.Get(766461);
            Name007 = Namespace + StringTable.Get(766224);
            Name008 = Namespace + StringTable.Get(766215);
            Name009 = Namespace + StringTable.Get(766219);
            Name010 = Namespace + StringTable.Get(766243);
            Name011 = Namespace + StringTable.Get(766240);
            Name012 = Namespace + StringTable.Get(766251);
            Name013 = Namespace + StringTable.Get(766303);
            Name014 = Namespace + StringTable.Get(766278);
            Name015 = Namespace + StringTable.Get(766287);
            Name016 = Namespace + StringTable.Get(766328);
            Name017 = Namespace + StringTable.Get(766305);
            Name018 = Namespace + StringTable.Get(766613);
            Name019 = Namespace + StringTable.Get(766596);
            Name020 = Namespace + StringTable.Get(766605);
            Name021 = Namespace + StringTable.Get(766646);
            Name022 = Namespace + StringTable.Get(766624);
            Name023 = Namespace + StringTable.Get(766681);
            Name024 = Namespace + StringTable.Get(766660);
            Name025 = Namespace + StringTable.Get(766665);
            Name026 = Namespace + StringTable.Get(766699);
            Name027 = Namespace + StringTable.Get(766696);
            Name028 = Namespace + StringTable.Get(766482);
            Name029 = Namespace + StringTable.Get(766491);
            Name030 = Namespace + StringTable.Get(766467);
            Name031 = Namespace + StringTable.Get(766498);
            Name032 = Namespace + StringTable.Get(766507);
            Name033 = Namespace + StringTable.Get(766548);
            Name034 = Namespace + StringTable.Get(766554);
            Name035 = Namespace + StringTable.Get(766531);
            Name036 = Namespace + StringTable.Get(766528);
            Name037 = Namespace + StringTable.Get(766583);
            Name038 = Namespace + StringTable.Get(766587);
            Name039 = Namespace + StringTable.Get(766567);
            Name040 = Namespace + StringTable.Get(766572);
            // No assignment reads any NameNNN field, only Namespace. These lines could therefore
            // be reordered without changing any result, as long as the namespace line stays first;
            // at present they run in field order.
            Name041 = Namespace + StringTable.Get(766870);
            Name042 = Namespace + StringTable.Get(766875);
            Name043 = Namespace + StringTable.Get(766857);
            Name044 = Namespace + StringTable.Get(766910);
            Name045 = Namespace + StringTable.Get(766885);
            Name046 = Namespace + StringTable.Get(766895);
            Name047 = Namespace + StringTable.Get(766935);
            Name048 = Namespace + StringTable.Get(766930);
            Name049 = Namespace + StringTable.Get(766941);
            Name050 = Namespace + StringTable.Get(766913);
            Name051 = Namespace + StringTable.Get(766921);
            Name052 = Namespace + StringTable.Get(766960);
            Name053 = Namespace + StringTable.Get(766970);
            Name054 = Namespace + StringTable.Get(766949);
            Name055 = Namespace + StringTable.Get(766954);
            Name056 = Namespace + StringTable.Get(766742);
            Name057 = Namespace + StringTable.Get(766749);
            Name058 = Namespace + StringTable.Get(766721);
            Name059 = Namespace + StringTable.Get(766728);
            Name060 = Namespace + StringTable.Get(766780);
            Name061 = Namespace + StringTable.Get(766776);
            Name062 = Namespace + StringTable.Get(766752);
            Name063 = Namespace + StringTable.Get(766762);
            Name064 = Namespace + StringTable.Get(766809);
            Name065 = Namespace + StringTable.Get(766785);
            Name066 = Namespace + StringTable.Get(766792);
            Name067 = Namespace + StringTable.Get(766834);
            Name068 = Namespace + StringTable.Get(766821);
            // Each right-hand side yields an atomized XName, so every load of a field returns the
            // same reference. Callers may keep it or use it as a dictionary key, and its equality
            // and hash code stay consistent across reads.
            Name069 = Namespace + StringTable.Get(767125);
            Name070 = Namespace + StringTable.Get(767130);
            Name071 = Namespace + StringTable.Get(767107);
            Name072 = Namespace + StringTable.Get(767115);
            Name073 = Namespace + StringTable.Get(767159);
            Name074 = Namespace + StringTable.Get(767162);
            Name075 = Namespace + StringTable.Get(767139);
            Name076 = Namespace + StringTable.Get(767150);
            Name077 = Namespace + StringTable.Get(767191);
            Name078 = Namespace + StringTable.Get(767186);
            Name079 = Namespace + StringTable.Get(767197);
            Name080 = Namespace + StringTable.Get(767171);
            Name081 = Namespace + StringTable.Get(767222);
            Name082 = Namespace + StringTable.Get(767226);
            Name083 = Namespace + StringTable.Get(767204);
            Name084 = Namespace + StringTable.Get(767212);
            Name085 = Namespace + StringTable.Get(766998);
            Name086 = Namespace + StringTable.Get(767005);
            Name087 = Namespace + StringTable.Get(766991);
            Name088 = Namespace + StringTable.Get(767039);
            Name089 = Namespace + StringTable.Get(767020);
            Name090 = Namespace + StringTable.Get(767017);
            Name091 = Namespace + StringTable.Get(767061);
            Name092 = Namespace + StringTable.Get(767070);
            Name093 = Namespace + StringTable.Get(767047);
            Name094 = Namespace + StringTable.Get(767055);
            Name095 = Namespace + StringTable.Get(767095);
            Name096 = Namespace + StringTable.Get(767090);
            Name097 = Namespace + StringTable.Get(767075);
            Name098 = Namespace + StringTable.Get(767081);
            // If two lines here fetched equal local names, atomization would give both fields the
            // very same XName object, and the two would compare equal wherever they are used.
            // Nothing here checks for or rejects such duplicates.
            Name099 = Namespace + StringTable.Get(767389);
            Name100 = Namespace + StringTable.Get(767360);
            Name101 = Namespace + StringTable.Get(767370);
            Name102 = Namespace + StringTable.Get(767422);
            Name103 = Namespace + StringTable.Get(767392);
            Name104 = Namespace + StringTable.Get(767455);
            Name105 = Namespace + StringTable.Get(767428);
            Name106 = Namespace + StringTable.Get(767436);
            Name107 = Namespace + StringTable.Get(767484);
            Name108 = Namespace + StringTable.Get(767456);
            Name109 = Namespace + StringTable.Get(767254);
            Name110 = Namespace + StringTable.Get(767237);
            Name111 = Namespace + StringTable.Get(767243);
            Name112 = Namespace + StringTable.Get(767283);
            Name113 = Namespace + StringTable.Get(767294);
            Name114 = Namespace + StringTable.Get(767271);
            Name115 = Namespace + StringTable.Get(767276);
            Name116 = Namespace + StringTable.Get(767317);
            Name117 = Namespace + StringTable.Get(767326);
            Name118 = Namespace + StringTable.Get(767299);
            Name119 = Namespace + StringTable.Get(767349);
            Name120 = Namespace + StringTable.Get(767345);
            Name121 = Namespace + StringTable.Get(767358);
            Name122 = Namespace + StringTable.Get(767331);
            Name123 = Namespace + StringTable.Get(767343);
            Name124 = Namespace + StringTable.Get(767338);
            Name125 = Namespace + StringTable.Get(767638);
            Name126 = Namespace + StringTable.Get(767641);
            Name127 = Namespace + StringTable.Get(767629);
            Name128 = Namespace + StringTable.Get(767625);
            Name129 = Namespace + StringTable.Get(767668);
            Name130 = Namespace + StringTable.Get(767679);
            Name131 = Namespace + StringTable.Get(767672);
            Name132 = Namespace + StringTable.Get(767662);
            Name133 = Namespace + StringTable.Get(767657);
            Name134 = Namespace + StringTable.Get(767697);
            Name135 = Namespace + StringTable.Get(767684);
            Name136 = Namespace + StringTable.Get(767688);
            Name137 = Namespace + StringTable.Get(767732);
            Name138 = Namespace + StringTable.Get(767728);
            Name139 = Namespace + StringTable.Get(767738);
            Name140 = Namespace + StringTable.Get(767718);
            Name141 = Namespace + StringTable.Get(767714);
            Name142 = Namespace + StringTable.Get(767726);
            Name143 = Namespace + StringTable.Get(767720);
            // The key passed to StringTable.Get is a literal constant on every line. Changing the
            // name a field holds therefore means changing its key or the table entry, not any code
            // that reads the field.
            Name144 = Namespace + StringTable.Get(767519);
            Name145 = Namespace + StringTable.Get(767493);
            Name146 = Namespace + StringTable.Get(767497);
            Name147 = Namespace + StringTable.Get(767546);
            Name148 = Namespace + StringTable.Get(767523);
            Name149 = Namespace + StringTable.Get(767529);
            Name150 = Namespace + StringTable.Get(767581);
            Name151 = Namespace + StringTable.Get(767566);
            Name152 = Namespace + StringTable.Get(767604);
            Name153 = Namespace + StringTable.Get(767614);
            Name154 = Namespace + StringTable.Get(767591);
            Name155 = Namespace + StringTable.Get(767595);
            Name156 = Namespace + StringTable.Get(767895);
            Name157 = Namespace + StringTable.Get(767889);
            Name158 = Namespace + StringTable.Get(767898);
            Name159 = Namespace + StringTable.Get(767885);
            Name160 = Namespace + StringTable.Get(767882);
            Name161 = Namespace + StringTable.Get(767924);
            Name162 = Namespace + StringTable.Get(767935);
            Name163 = Namespace + StringTable.Get(767929);
            Name164 = Namespace + StringTable.Get(767906);
            Name165 = Namespace + StringTable.Get(767912);
            Name166 = Namespace + StringTable.Get(767953);
            Name167 = Namespace + StringTable.Get(767962);
            Name168 = Namespace + StringTable.Get(767940);
            Name169 = Namespace + StringTable.Get(767950);
            Name170 = Namespace + StringTable.Get(767944);
            Name171 = Namespace + StringTable.Get(767999);
            Name172 = Namespace + StringTable.Get(767995);
            Name173 = Namespace + StringTable.Get(767972);
            Name174 = Namespace + StringTable.Get(767983);
            Name175 = Namespace + StringTable.Get(767979);
            Name176 = Namespace + StringTable.Get(767764);
            Name177 = Namespace + StringTable.Get(767775);
            Name178 = Namespace + StringTable.Get(767769);
            Name179 = Namespace + StringTable.Get(767746);
            Name180 = Namespace + StringTable.Get(767799);
            Name181 = Namespace + StringTable.Get(767793);
            Name182 = Namespace + StringTable.Get(767803);
            Name183 = Namespace + StringTable.Get(767782);
            Name184 = Namespace + StringTable.Get(767790);
            Name185 = Namespace + StringTable.Get(767787);
            Name186 = Namespace + StringTable.Get(767829);
            Name187 = Namespace + StringTable.Get(767826);
            Name188 = Namespace + StringTable.Get(767815);
            Name189 = Namespace + StringTable.Get(767808);
            Name190 = Namespace + StringTable.Get(767819);
            Name191 = Namespace + StringTable.Get(767858);
            Name192 = Namespace + StringTable.Get(767870);
            Name193 = Namespace + StringTable.Get(767864);
            Name194 = Namespace + StringTable.Get(767841);
            Name195 = Namespace + StringTable.Get(767851);
            Name196 = Namespace + StringTable.Get(755861);
            Name197 = Namespace + StringTable.Get(755856);
            // When this last assignment returns, the constructor ends and all 199 fields are set.
            // Readers can count on non-null values because each line above either produced an
            // XName or made the whole type unusable.
            Name198 = Namespace + StringTable.Get(755867);
        }
    }
}
