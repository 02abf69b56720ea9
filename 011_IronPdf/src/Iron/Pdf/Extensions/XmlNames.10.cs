/*
 * Builds one shared set of XML names for LINQ to XML code elsewhere in the assembly: one namespace
 * and 198 element or attribute names. Each value comes from calling ofhnif.epudum with an integer
 * key. The static constructor assigns the namespace first and then joins it with each local name,
 * so every NameNNN field is a fully qualified XName in that same namespace. The names are built
 * once, on first use of the class, and then only read through the public readonly fields.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Has no access modifier, so it is internal and visible only inside this assembly. Being
    /// static, it has no instances, and every consumer reads the same field values.
    /// </summary>
    static class XmlNames
    {
        /// <summary>
        /// Acts as the common namespace of every NameNNN field. XNamespace values are atomized, so
        /// a check such as element.Name.Namespace == XmlNames.Namespace compares by reference and
        /// is cheap. It must be assigned before any NameNNN field is built, because each name is
        /// built by adding a local name to it.
        /// </summary>
        public static readonly XNamespace Namespace;

        /// <summary>
        /// Like every NameNNN field, it is readonly and assigned only in the static constructor, so
        /// it cannot be changed after that point. Reading any field runs the constructor first, so
        /// callers get the built XName. The one exception is a call made from inside the
        /// constructor that reads back a field not yet assigned; it gets null.
        /// </summary>
        public static readonly XName Name001;

        /// <summary>
        /// The three-digit number in each field name gives the order of declaration and assignment,
        /// not the key passed to ofhnif.epudum. For example, Name002 is paired with key 724015, not
        /// with key 2, so the constructor has to be checked to see which key feeds a field.
        /// </summary>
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

        /// <summary>
        /// Adding a name takes two edits: a field declaration here and a matching assignment in the
        /// static constructor. If a declared field is never assigned, it stays null. A call such as
        /// new XElement(XmlNames.NameNNN) would then throw ArgumentNullException rather than create
        /// an element with an empty name.
        /// </summary>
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

        /// <summary>
        /// Closes the run of 198 name fields. Each one is matched by exactly one assignment in the
        /// static constructor, running from Name001 to Name198.
        /// </summary>
        public static readonly XName Name099;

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

        public static readonly XName Name198;

        /// <summary>
        /// Because the constructor is explicit, the runtime runs it exactly once, when any member
        /// of the class is first accessed. Other threads that touch the class during that time wait
        /// until it finishes. If any step throws, the class is left unusable, and every later
        /// access throws TypeInitializationException. So one bad name breaks all 199 values, not
        /// only the one that failed.
        /// </summary>
        static XmlNames()
        {
            // Must stay the first statement. The + operator used below throws
            // ArgumentNullException when its namespace operand is null, so moving any NameNNN
            // assignment above this line would make the constructor fail. The key's result is
            // turned into an XNamespace through the library's implicit conversion, which returns
            // an atomized instance.
            Namespace = ofhnif.epudum(724454);
            // XNamespace + string calls GetName on the namespace. That checks the local name as an
            // XML NCName, throwing XmlException if it is not one, and returns the cached XName for
            // that namespace and local name. So if two keys yielded the same local name, both
            // fields would hold the same XName instance and compare equal with ==. The code never
            // checks whether the 198 names are distinct.
            Name001 = Namespace + ofhnif.epudum(724004);
            Name002 = Namespace + ofhnif.epudum(724015);
            Name003 = Namespace + ofhnif.epudum(723991);
            Name004 = Namespace + ofhnif.epudum(723996);
            Name005 = Namespace + ofhnif.epudum(724082);
            Name006 = Namespace + ofhnif.epudum(724090);
            Name007 = Namespace + ofhnif.epudum(724064);
            Name008 = Namespace + ofhnif.epudum(724048);
            Name009 = Namespace + ofhnif.epudum(724060);
            Name010 = Namespace + ofhnif.epudum(724040);
            Name011 = Namespace + ofhnif.epudum(724045);
            Name012 = Namespace + ofhnif.epudum(724153);
            Name013 = Namespace + ofhnif.epudum(724131);
            Name014 = Namespace + ofhnif.epudum(724138);
            Name015 = Namespace + ofhnif.epudum(724116);
            Name016 = Namespace + ofhnif.epudum(724106);
            Name017 = Namespace + ofhnif.epudum(724211);
            Name018 = Namespace + ofhnif.epudum(724193);
            Name019 = Namespace + ofhnif.epudum(724196);
            Name020 = Namespace + ofhnif.epudum(724183);
            Name021 = Namespace + ofhnif.epudum(724184);
            Name022 = Namespace + ofhnif.epudum(724167);
            // The keys do not rise in step with the field numbers. This one is 724776, while the
            // line above used 724167, and neighbouring keys may be larger or smaller. Each call is
            // separate, so nothing here depends on key order.
            Name023 = Namespace + ofhnif.epudum(724776);
            Name024 = Namespace + ofhnif.epudum(724760);
            Name025 = Namespace + ofhnif.epudum(724741);
            Name026 = Namespace + ofhnif.epudum(724855);
            Name027 = Namespace + ofhnif.epudum(724852);
            Name028 = Namespace + ofhnif.epudum(724838);
            Name029 = Namespace + ofhnif.epudum(724847);
            Name030 = Namespace + ofhnif.epudum(724807);
            Name031 = Namespace + ofhnif.epudum(724812);
            Name032 = Namespace + ofhnif.epudum(724925);
            Name033 = Namespace + ofhnif.epudum(724902);
            Name034 = Namespace + ofhnif.epudum(724908);
            Name035 = Namespace + ofhnif.epudum(724885);
            Name036 = Namespace + ofhnif.epudum(724890);
            Name037 = Namespace + ofhnif.epudum(724865);
            Name038 = Namespace + ofhnif.epudum(724980);
            Name039 = Namespace + ofhnif.epudum(724984);
            Name040 = Namespace + ofhnif.epudum(724947);
            Name041 = Namespace + ofhnif.epudum(724949);
            Name042 = Namespace + ofhnif.epudum(724942);
            Name043 = Namespace + ofhnif.epudum(724522);
            Name044 = Namespace + ofhnif.epudum(724503);
            Name045 = Namespace + ofhnif.epudum(724484);
            Name046 = Namespace + ofhnif.epudum(724494);
            Name047 = Namespace + ofhnif.epudum(724605);
            Name048 = Namespace + ofhnif.epudum(724576);
            Name049 = Namespace + ofhnif.epudum(724587);
            Name050 = Namespace + ofhnif.epudum(724575);
            Name051 = Namespace + ofhnif.epudum(724551);
            Name052 = Namespace + ofhnif.epudum(724558);
            Name053 = Namespace + ofhnif.epudum(724664);
            Name054 = Namespace + ofhnif.epudum(724643);
            Name055 = Namespace + ofhnif.epudum(724648);
            Name056 = Namespace + ofhnif.epudum(724635);
            Name057 = Namespace + ofhnif.epudum(724617);
            Name058 = Namespace + ofhnif.epudum(724725);
            Name059 = Namespace + ofhnif.epudum(724732);
            Name060 = Namespace + ofhnif.epudum(724688);
            Name061 = Namespace + ofhnif.epudum(724700);
            // The key drops from the 7247xx range to 723248 here. That is harmless, because the
            // only ordering rule in this constructor is that Namespace is set before the names.
            // The name assignments can be reordered among themselves without changing any result.
            Name062 = Namespace + ofhnif.epudum(723248);
            Name063 = Namespace + ofhnif.epudum(723258);
            Name064 = Namespace + ofhnif.epudum(723241);
            Name065 = Namespace + ofhnif.epudum(723217);
            Name066 = Namespace + ofhnif.epudum(723204);
            Name067 = Namespace + ofhnif.epudum(723323);
            Name068 = Namespace + ofhnif.epudum(723302);
            Name069 = Namespace + ofhnif.epudum(723286);
            Name070 = Namespace + ofhnif.epudum(723272);
            Name071 = Namespace + ofhnif.epudum(723377);
            Name072 = Namespace + ofhnif.epudum(723385);
            Name073 = Namespace + ofhnif.epudum(723370);
            Name074 = Namespace + ofhnif.epudum(723349);
            Name075 = Namespace + ofhnif.epudum(723332);
            Name076 = Namespace + ofhnif.epudum(723343);
            Name077 = Namespace + ofhnif.epudum(723454);
            Name078 = Namespace + ofhnif.epudum(723414);
            Name079 = Namespace + ofhnif.epudum(723417);
            Name080 = Namespace + ofhnif.epudum(723399);
            // The key falls again, to 722983, below every key used so far. Each field still just
            // gets whatever ofhnif.epudum returns for its own key, joined to Namespace.
            Name081 = Namespace + ofhnif.epudum(722983);
            Name082 = Namespace + ofhnif.epudum(722963);
            Name083 = Namespace + ofhnif.epudum(722955);
            Name084 = Namespace + ofhnif.epudum(723061);
            Name085 = Namespace + ofhnif.epudum(723051);
            Name086 = Namespace + ofhnif.epudum(723026);
            Name087 = Namespace + ofhnif.epudum(723036);
            Name088 = Namespace + ofhnif.epudum(723128);
            Name089 = Namespace + ofhnif.epudum(723096);
            Name090 = Namespace + ofhnif.epudum(723080);
            Name091 = Namespace + ofhnif.epudum(723084);
            Name092 = Namespace + ofhnif.epudum(723183);
            Name093 = Namespace + ofhnif.epudum(723146);
            Name094 = Namespace + ofhnif.epudum(723745);
            Name095 = Namespace + ofhnif.epudum(723753);
            Name096 = Namespace + ofhnif.epudum(723715);
            Name097 = Namespace + ofhnif.epudum(723724);
            Name098 = Namespace + ofhnif.epudum(723834);
            Name099 = Namespace + ofhnif.epudum(723814);
            Name100 = Namespace + ofhnif.epudum(723793);
            Name101 = Namespace + ofhnif.epudum(723776);
            Name102 = Namespace + ofhnif.epudum(723788);
            Name103 = Namespace + ofhnif.epudum(723902);
            Name104 = Namespace + ofhnif.epudum(723865);
            Name105 = Namespace + ofhnif.epudum(723963);
            Name106 = Namespace + ofhnif.epudum(723948);
            Name107 = Namespace + ofhnif.epudum(723932);
            Name108 = Namespace + ofhnif.epudum(723491);
            Name109 = Namespace + ofhnif.epudum(723484);
            Name110 = Namespace + ofhnif.epudum(723552);
            Name111 = Namespace + ofhnif.epudum(723543);
            Name112 = Namespace + ofhnif.epudum(723520);
            Name113 = Namespace + ofhnif.epudum(723531);
            Name114 = Namespace + ofhnif.epudum(723532);
            Name115 = Namespace + ofhnif.epudum(723623);
            Name116 = Namespace + ofhnif.epudum(723606);
            Name117 = Namespace + ofhnif.epudum(723615);
            Name118 = Namespace + ofhnif.epudum(723588);
            Name119 = Namespace + ofhnif.epudum(723702);
            Name120 = Namespace + ofhnif.epudum(723706);
            Name121 = Namespace + ofhnif.epudum(723711);
            Name122 = Namespace + ofhnif.epudum(723684);
            Name123 = Namespace + ofhnif.epudum(723656);
            // The keys move into the 734xxx range from here on. The pattern of each line is
            // unchanged: one call to ofhnif.epudum, one join with Namespace, and one readonly
            // field assigned.
            Name124 = Namespace + ofhnif.epudum(734523);
            Name125 = Namespace + ofhnif.epudum(734527);
            Name126 = Namespace + ofhnif.epudum(734482);
            Name127 = Namespace + ofhnif.epudum(734494);
            Name128 = Namespace + ofhnif.epudum(734466);
            Name129 = Namespace + ofhnif.epudum(734478);
            Name130 = Namespace + ofhnif.epudum(734562);
            Name131 = Namespace + ofhnif.epudum(734571);
            Name132 = Namespace + ofhnif.epudum(734530);
            Name133 = Namespace + ofhnif.epudum(734533);
            Name134 = Namespace + ofhnif.epudum(734541);
            Name135 = Namespace + ofhnif.epudum(734636);
            Name136 = Namespace + ofhnif.epudum(734616);
            Name137 = Namespace + ofhnif.epudum(734620);
            Name138 = Namespace + ofhnif.epudum(734708);
            Name139 = Namespace + ofhnif.epudum(734718);
            Name140 = Namespace + ofhnif.epudum(734690);
            Name141 = Namespace + ofhnif.epudum(734694);
            Name142 = Namespace + ofhnif.epudum(734677);
            Name143 = Namespace + ofhnif.epudum(734687);
            Name144 = Namespace + ofhnif.epudum(734662);
            Name145 = Namespace + ofhnif.epudum(734243);
            Name146 = Namespace + ofhnif.epudum(734255);
            Name147 = Namespace + ofhnif.epudum(734232);
            Name148 = Namespace + ofhnif.epudum(734324);
            Name149 = Namespace + ofhnif.epudum(734293);
            Name150 = Namespace + ofhnif.epudum(734390);
            Name151 = Namespace + ofhnif.epudum(734352);
            // Key 734351 is one less than the key on the line above (734352). Close keys are still
            // separate lookups, and nothing in this constructor links neighbouring keys.
            Name152 = Namespace + ofhnif.epudum(734351);
            Name153 = Namespace + ofhnif.epudum(734435);
            Name154 = Namespace + ofhnif.epudum(734418);
            Name155 = Namespace + ofhnif.epudum(734404);
            Name156 = Namespace + ofhnif.epudum(735032);
            Name157 = Namespace + ofhnif.epudum(735010);
            Name158 = Namespace + ofhnif.epudum(735019);
            Name159 = Namespace + ofhnif.epudum(734998);
            Name160 = Namespace + ofhnif.epudum(734987);
            Name161 = Namespace + ofhnif.epudum(735073);
            Name162 = Namespace + ofhnif.epudum(735064);
            Name163 = Namespace + ofhnif.epudum(735166);
            Name164 = Namespace + ofhnif.epudum(735107);
            Name165 = Namespace + ofhnif.epudum(735113);
            Name166 = Namespace + ofhnif.epudum(735218);
            Name167 = Namespace + ofhnif.epudum(735202);
            Name168 = Namespace + ofhnif.epudum(735190);
            Name169 = Namespace + ofhnif.epudum(735182);
            Name170 = Namespace + ofhnif.epudum(734833);
            Name171 = Namespace + ofhnif.epudum(734830);
            Name172 = Namespace + ofhnif.epudum(734784);
            Name173 = Namespace + ofhnif.epudum(734905);
            Name174 = Namespace + ofhnif.epudum(734865);
            Name175 = Namespace + ofhnif.epudum(734858);
            Name176 = Namespace + ofhnif.epudum(734946);
            Name177 = Namespace + ofhnif.epudum(734932);
            Name178 = Namespace + ofhnif.epudum(734925);
            // The keys move into the 733xxx range for the last twenty assignments. All of these
            // still run within the single first-use call of the static constructor.
            Name179 = Namespace + ofhnif.epudum(733441);
            Name180 = Namespace + ofhnif.epudum(733560);
            Name181 = Namespace + ofhnif.epudum(733545);
            Name182 = Namespace + ofhnif.epudum(733530);
            Name183 = Namespace + ofhnif.epudum(733519);
            Name184 = Namespace + ofhnif.epudum(733601);
            Name185 = Namespace + ofhnif.epudum(733585);
            Name186 = Namespace + ofhnif.epudum(733574);
            Name187 = Namespace + ofhnif.epudum(733686);
            Name188 = Namespace + ofhnif.epudum(733651);
            Name189 = Namespace + ofhnif.epudum(733636);
            Name190 = Namespace + ofhnif.epudum(733647);
            Name191 = Namespace + ofhnif.epudum(733238);
            Name192 = Namespace + ofhnif.epudum(733242);
            Name193 = Namespace + ofhnif.epudum(733230);
            Name194 = Namespace + ofhnif.epudum(733207);
            Name195 = Namespace + ofhnif.epudum(733209);
            Name196 = Namespace + ofhnif.epudum(733187);
            Name197 = Namespace + ofhnif.epudum(733198);
            // This is the last assignment. Once it finishes, all 198 names and the namespace are
            // set, which took 199 calls to ofhnif.epudum in all, made only once.
            Name198 = Namespace + ofhnif.epudum(733305);
        }
    }
}
