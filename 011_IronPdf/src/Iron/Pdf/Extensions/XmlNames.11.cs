/*
 * Sets up, once per application domain, a fixed table of LINQ to XML names: one XNamespace plus
 * 315 XName values, each of which is a local name placed in that namespace. The static constructor
 * first resolves the namespace from a call to mgvris.dtpexi. It then builds every name by
 * appending a further dtpexi result to it with the XNamespace + string operator. The only shared
 * state is these static read-only fields, filled before any of them can be read. The one ordering
 * rule is that Namespace must be assigned before any name is derived from it.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;
/// <summary>
/// Being static, the class has no instances; the fields are its whole surface. Being internal, they
/// are visible only inside this assembly, so renaming or removing a field affects only callers
/// compiled with it. Because LINQ to XML atomizes names, comparing an element's or attribute's Name
/// against one of these fields with == matches by object identity. That makes it a cheap check
/// compared with building a fresh XName from strings at each use.
/// </summary>
internal static class XmlNames
{
    /// <summary>
    /// Every Name field below is created inside this namespace, so changing the value assigned to
    /// it moves all 315 names at once. An element or attribute whose local name matches but which
    /// has no namespace, or a different one, never compares equal to any Name field. LINQ to XML
    /// treats the namespace as part of the name's identity, not as a prefix.
    /// </summary>
    public static readonly XNamespace Namespace;

    /// <summary>
    /// Static readonly means the field can be assigned only in the static constructor. XName
    /// objects are immutable, so once type initialization finishes the value never changes. Any
    /// later XName built from the same namespace and local name, for example through
    /// Namespace.GetName or XName.Get with the expanded "{namespace}local" form, returns this very
    /// object rather than an equal copy.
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

    public static readonly XName Name199;

    public static readonly XName Name200;

    public static readonly XName Name201;

    public static readonly XName Name202;

    public static readonly XName Name203;

    public static readonly XName Name204;

    public static readonly XName Name205;

    public static readonly XName Name206;

    public static readonly XName Name207;

    public static readonly XName Name208;

    public static readonly XName Name209;

    public static readonly XName Name210;

    public static readonly XName Name211;

    public static readonly XName Name212;

    public static readonly XName Name213;

    public static readonly XName Name214;

    public static readonly XName Name215;

    public static readonly XName Name216;

    public static readonly XName Name217;

    public static readonly XName Name218;

    public static readonly XName Name219;

    public static readonly XName Name220;

    public static readonly XName Name221;

    public static readonly XName Name222;

    public static readonly XName Name223;

    public static readonly XName Name224;

    public static readonly XName Name225;

    public static readonly XName Name226;

    public static readonly XName Name227;

    public static readonly XName Name228;

    public static readonly XName Name229;

    public static readonly XName Name230;

    public static readonly XName Name231;

    public static readonly XName Name232;

    public static readonly XName Name233;

    public static readonly XName Name234;

    public static readonly XName Name235;

    public static readonly XName Name236;

    public static readonly XName Name237;

    public static readonly XName Name238;

    public static readonly XName Name239;

    public static readonly XName Name240;

    public static readonly XName Name241;

    public static readonly XName Name242;

    public static readonly XName Name243;

    public static readonly XName Name244;

    public static readonly XName Name245;

    public static readonly XName Name246;

    public static readonly XName Name247;

    public static readonly XName Name248;

    public static readonly XName Name249;

    public static readonly XName Name250;

    public static readonly XName Name251;

    public static readonly XName Name252;

    public static readonly XName Name253;

    public static readonly XName Name254;

    public static readonly XName Name255;

    public static readonly XName Name256;

    public static readonly XName Name257;

    public static readonly XName Name258;

    public static readonly XName Name259;

    public static readonly XName Name260;

    public static readonly XName Name261;

    public static readonly XName Name262;

    public static readonly XName Name263;

    public static readonly XName Name264;

    public static readonly XName Name265;

    public static readonly XName Name266;

    public static readonly XName Name267;

    public static readonly XName Name268;

    public static readonly XName Name269;

    public static readonly XName Name270;

    public static readonly XName Name271;

    public static readonly XName Name272;

    public static readonly XName Name273;

    public static readonly XName Name274;

    public static readonly XName Name275;

    public static readonly XName Name276;

    public static readonly XName Name277;

    public static readonly XName Name278;

    public static readonly XName Name279;

    public static readonly XName Name280;

    public static readonly XName Name281;

    public static readonly XName Name282;

    public static readonly XName Name283;

    public static readonly XName Name284;

    public static readonly XName Name285;

    public static readonly XName Name286;

    public static readonly XName Name287;

    public static readonly XName Name288;

    public static readonly XName Name289;

    public static readonly XName Name290;

    public static readonly XName Name291;

    public static readonly XName Name292;

    public static readonly XName Name293;

    public static readonly XName Name294;

    public static readonly XName Name295;

    public static readonly XName Name296;

    public static readonly XName Name297;

    public static readonly XName Name298;

    public static readonly XName Name299;

    public static readonly XName Name300;

    public static readonly XName Name301;

    public static readonly XName Name302;

    public static readonly XName Name303;

    public static readonly XName Name304;

    public static readonly XName Name305;

    public static readonly XName Name306;

    public static readonly XName Name307;

    public static readonly XName Name308;

    public static readonly XName Name309;

    public static readonly XName Name310;

    public static readonly XName Name311;

    public static readonly XName Name312;

    public static readonly XName Name313;

    public static readonly XName Name314;

    /// <summary>
    /// A new name must be added both as a field here and as an assignment in the constructor. A
    /// field without an assignment keeps its default of null. Comparisons such as element.Name ==
    /// field then silently return false. Passing null where an XName is required, for example to
    /// the XElement or XAttribute constructors, throws ArgumentNullException at the call site
    /// rather than here.
    /// </summary>
    public static readonly XName Name315;
    /// <summary>
    /// Declaring an explicit static constructor, with no field initializers, keeps the type from
    /// being marked beforefieldinit. The runtime therefore runs this body exactly once, immediately
    /// before the first access to any field, and blocks other threads touching the class until it
    /// finishes. If any statement throws, that first access fails with a
    /// TypeInitializationException wrapping the cause. Every later access to any field of the class
    /// throws again for the life of the application domain, so one bad name makes the whole table
    /// unusable.
    /// </summary>
    static XmlNames()
    {
        // This assignment must stay first. Until it runs, Namespace holds its default null, and
        // the XNamespace + string operator throws ArgumentNullException when its left operand is
        // null. Moving it below any NameNNN line would therefore abort type initialization. The
        // value obtained here becomes the namespace that every following line builds on, so each
        // later line depends on it rather than on each other.
        Namespace = mgvris.dtpexi(659095);
        // The + operator here is LINQ to XML's XNamespace + string overload, which calls GetName
        // on the namespace. It returns the single cached XName for that pair of namespace and
        // local name, creating it on first request. The local name is checked as an XML NCName
        // when the XName is created. A null string throws ArgumentNullException, and text that is
        // not a valid NCName throws XmlException, either of which ends initialization as described
        // on the constructor.
        Name001 = Namespace + mgvris.dtpexi(659140);
        // The integer passed to dtpexi only selects which string the call returns; nothing in this
        // class does arithmetic on it. The arguments do not follow the field numbering, for
        // example 659140, then 659178, then 658971 for the first three names. Because of this, the
        // pairing between each field and its argument must be kept exactly when lines are edited,
        // moved or merged.
        Name002 = Namespace + mgvris.dtpexi(659178);
        Name003 = Namespace + mgvris.dtpexi(658971);
        Name004 = Namespace + mgvris.dtpexi(658954);
        Name005 = Namespace + mgvris.dtpexi(658946);
        Name006 = Namespace + mgvris.dtpexi(659002);
        Name007 = Namespace + mgvris.dtpexi(658990);
        Name008 = Namespace + mgvris.dtpexi(659030);
        Name009 = Namespace + mgvris.dtpexi(659051);
        Name010 = Namespace + mgvris.dtpexi(659042);
        Name011 = Namespace + mgvris.dtpexi(659044);
        Name012 = Namespace + mgvris.dtpexi(658839);
        Name013 = Namespace + mgvris.dtpexi(658821);
        Name014 = Namespace + mgvris.dtpexi(658871);
        Name015 = Namespace + mgvris.dtpexi(658848);
        Name016 = Namespace + mgvris.dtpexi(658900);
        Name017 = Namespace + mgvris.dtpexi(658885);
        Name018 = Namespace + mgvris.dtpexi(658928);
        Name019 = Namespace + mgvris.dtpexi(658912);
        Name020 = Namespace + mgvris.dtpexi(658707);
        Name021 = Namespace + mgvris.dtpexi(658691);
        Name022 = Namespace + mgvris.dtpexi(658751);
        Name023 = Namespace + mgvris.dtpexi(658721);
        Name024 = Namespace + mgvris.dtpexi(658770);
        Name025 = Namespace + mgvris.dtpexi(658766);
        Name026 = Namespace + mgvris.dtpexi(658810);
        Name027 = Namespace + mgvris.dtpexi(658803);
        Name028 = Namespace + mgvris.dtpexi(658799);
        Name029 = Namespace + mgvris.dtpexi(658589);
        Name030 = Namespace + mgvris.dtpexi(658580);
        Name031 = Namespace + mgvris.dtpexi(658574);
        Name032 = Namespace + mgvris.dtpexi(658619);
        Name033 = Namespace + mgvris.dtpexi(658602);
        Name034 = Namespace + mgvris.dtpexi(658596);
        Name035 = Namespace + mgvris.dtpexi(658442);
        Name036 = Namespace + mgvris.dtpexi(658434);
        Name037 = Namespace + mgvris.dtpexi(658491);
        Name038 = Namespace + mgvris.dtpexi(658482);
        Name039 = Namespace + mgvris.dtpexi(658484);
        Name040 = Namespace + mgvris.dtpexi(658473);
        Name041 = Namespace + mgvris.dtpexi(658470);
        Name042 = Namespace + mgvris.dtpexi(658523);
        Name043 = Namespace + mgvris.dtpexi(658515);
        Name044 = Namespace + mgvris.dtpexi(658507);
        Name045 = Namespace + mgvris.dtpexi(658508);
        Name046 = Namespace + mgvris.dtpexi(658503);
        Name047 = Namespace + mgvris.dtpexi(658558);
        Name048 = Namespace + mgvris.dtpexi(658557);
        Name049 = Namespace + mgvris.dtpexi(658539);
        Name050 = Namespace + mgvris.dtpexi(658530);
        Name051 = Namespace + mgvris.dtpexi(658533);
        // Apart from the shared dependency on Namespace, no assignment reads another Name field.
        // Lines can therefore be reordered among themselves without changing any result, as long
        // as all of them stay below the Namespace assignment. Two lines that received the same
        // string from dtpexi would store the same XName object in two fields, because names are
        // cached per namespace.
        Name052 = Namespace + mgvris.dtpexi(660383);
        Name053 = Namespace + mgvris.dtpexi(660375);
        Name054 = Namespace + mgvris.dtpexi(660366);
        Name055 = Namespace + mgvris.dtpexi(660409);
        Name056 = Namespace + mgvris.dtpexi(660407);
        Name057 = Namespace + mgvris.dtpexi(660387);
        Name058 = Namespace + mgvris.dtpexi(660444);
        Name059 = Namespace + mgvris.dtpexi(660424);
        Name060 = Namespace + mgvris.dtpexi(660474);
        Name061 = Namespace + mgvris.dtpexi(660456);
        Name062 = Namespace + mgvris.dtpexi(660250);
        Name063 = Namespace + mgvris.dtpexi(660241);
        Name064 = Namespace + mgvris.dtpexi(660237);
        Name065 = Namespace + mgvris.dtpexi(660286);
        Name066 = Namespace + mgvris.dtpexi(660264);
        Name067 = Namespace + mgvris.dtpexi(660260);
        Name068 = Namespace + mgvris.dtpexi(660306);
        Name069 = Namespace + mgvris.dtpexi(660300);
        Name070 = Namespace + mgvris.dtpexi(660337);
        Name071 = Namespace + mgvris.dtpexi(660332);
        Name072 = Namespace + mgvris.dtpexi(660127);
        Name073 = Namespace + mgvris.dtpexi(660097);
        Name074 = Namespace + mgvris.dtpexi(660147);
        Name075 = Namespace + mgvris.dtpexi(660143);
        Name076 = Namespace + mgvris.dtpexi(660132);
        Name077 = Namespace + mgvris.dtpexi(660177);
        Name078 = Namespace + mgvris.dtpexi(660169);
        Name079 = Namespace + mgvris.dtpexi(660164);
        Name080 = Namespace + mgvris.dtpexi(660202);
        Name081 = Namespace + mgvris.dtpexi(660205);
        Name082 = Namespace + mgvris.dtpexi(659998);
        Name083 = Namespace + mgvris.dtpexi(659988);
        Name084 = Namespace + mgvris.dtpexi(660027);
        Name085 = Namespace + mgvris.dtpexi(660023);
        Name086 = Namespace + mgvris.dtpexi(660001);
        Name087 = Namespace + mgvris.dtpexi(660057);
        Name088 = Namespace + mgvris.dtpexi(660053);
        Name089 = Namespace + mgvris.dtpexi(660035);
        Name090 = Namespace + mgvris.dtpexi(659862);
        Name091 = Namespace + mgvris.dtpexi(659885);
        Name092 = Namespace + mgvris.dtpexi(659876);
        Name093 = Namespace + mgvris.dtpexi(659928);
        Name094 = Namespace + mgvris.dtpexi(659932);
        Name095 = Namespace + mgvris.dtpexi(659920);
        Name096 = Namespace + mgvris.dtpexi(659927);
        Name097 = Namespace + mgvris.dtpexi(659919);
        Name098 = Namespace + mgvris.dtpexi(659906);
        Name099 = Namespace + mgvris.dtpexi(659949);
        Name100 = Namespace + mgvris.dtpexi(659714);
        Name101 = Namespace + mgvris.dtpexi(659767);
        Name102 = Namespace + mgvris.dtpexi(659785);
        Name103 = Namespace + mgvris.dtpexi(659781);
        Name104 = Namespace + mgvris.dtpexi(659828);
        Name105 = Namespace + mgvris.dtpexi(659614);
        Name106 = Namespace + mgvris.dtpexi(659601);
        Name107 = Namespace + mgvris.dtpexi(659627);
        Name108 = Namespace + mgvris.dtpexi(659673);
        Name109 = Namespace + mgvris.dtpexi(659670);
        Name110 = Namespace + mgvris.dtpexi(659705);
        Name111 = Namespace + mgvris.dtpexi(659685);
        // Each line costs one dtpexi call plus one lookup in the namespace's name table, and this
        // happens only once, during type initialization. After that, reading a field is a plain
        // static field load. Code that needs these names in a loop can read the fields directly
        // instead of caching them in locals.
        Name112 = Namespace + mgvris.dtpexi(659506);
        Name113 = Namespace + mgvris.dtpexi(659503);
        Name114 = Namespace + mgvris.dtpexi(659488);
        Name115 = Namespace + mgvris.dtpexi(659548);
        Name116 = Namespace + mgvris.dtpexi(659541);
        Name117 = Namespace + mgvris.dtpexi(661402);
        Name118 = Namespace + mgvris.dtpexi(661420);
        Name119 = Namespace + mgvris.dtpexi(661467);
        Name120 = Namespace + mgvris.dtpexi(661462);
        Name121 = Namespace + mgvris.dtpexi(661455);
        Name122 = Namespace + mgvris.dtpexi(661446);
        Name123 = Namespace + mgvris.dtpexi(661501);
        Name124 = Namespace + mgvris.dtpexi(661476);
        Name125 = Namespace + mgvris.dtpexi(661267);
        Name126 = Namespace + mgvris.dtpexi(661258);
        Name127 = Namespace + mgvris.dtpexi(661248);
        Name128 = Namespace + mgvris.dtpexi(661299);
        Name129 = Namespace + mgvris.dtpexi(661281);
        Name130 = Namespace + mgvris.dtpexi(661331);
        Name131 = Namespace + mgvris.dtpexi(661323);
        Name132 = Namespace + mgvris.dtpexi(661365);
        Name133 = Namespace + mgvris.dtpexi(661128);
        Name134 = Namespace + mgvris.dtpexi(661126);
        Name135 = Namespace + mgvris.dtpexi(661173);
        Name136 = Namespace + mgvris.dtpexi(661214);
        Name137 = Namespace + mgvris.dtpexi(661196);
        Name138 = Namespace + mgvris.dtpexi(661185);
        Name139 = Namespace + mgvris.dtpexi(661241);
        Name140 = Namespace + mgvris.dtpexi(661235);
        Name141 = Namespace + mgvris.dtpexi(661224);
        Name142 = Namespace + mgvris.dtpexi(661217);
        Name143 = Namespace + mgvris.dtpexi(661017);
        Name144 = Namespace + mgvris.dtpexi(661009);
        Name145 = Namespace + mgvris.dtpexi(661003);
        Name146 = Namespace + mgvris.dtpexi(660998);
        Name147 = Namespace + mgvris.dtpexi(661054);
        Name148 = Namespace + mgvris.dtpexi(661053);
        Name149 = Namespace + mgvris.dtpexi(661047);
        Name150 = Namespace + mgvris.dtpexi(661039);
        Name151 = Namespace + mgvris.dtpexi(661029);
        Name152 = Namespace + mgvris.dtpexi(661087);
        Name153 = Namespace + mgvris.dtpexi(661107);
        Name154 = Namespace + mgvris.dtpexi(660892);
        Name155 = Namespace + mgvris.dtpexi(660919);
        Name156 = Namespace + mgvris.dtpexi(660910);
        Name157 = Namespace + mgvris.dtpexi(660937);
        Name158 = Namespace + mgvris.dtpexi(660931);
        Name159 = Namespace + mgvris.dtpexi(660746);
        Name160 = Namespace + mgvris.dtpexi(660796);
        Name161 = Namespace + mgvris.dtpexi(660809);
        // Evaluation is strictly top to bottom. If the call on any line throws, every field below
        // it is left null and the type is never marked initialized. Later reads do not see a
        // partly filled table; they get the same TypeInitializationException again.
        Name162 = Namespace + mgvris.dtpexi(663502);
        Name163 = Namespace + mgvris.dtpexi(663492);
        Name164 = Namespace + mgvris.dtpexi(663301);
        Name165 = Namespace + mgvris.dtpexi(663362);
        Name166 = Namespace + mgvris.dtpexi(662685);
        Name167 = Namespace + mgvris.dtpexi(662740);
        Name168 = Namespace + mgvris.dtpexi(662757);
        Name169 = Namespace + mgvris.dtpexi(662547);
        Name170 = Namespace + mgvris.dtpexi(662536);
        Name171 = Namespace + mgvris.dtpexi(663928);
        Name172 = Namespace + mgvris.dtpexi(663742);
        Name173 = Namespace + mgvris.dtpexi(663753);
        Name174 = Namespace + mgvris.dtpexi(663583);
        Name175 = Namespace + mgvris.dtpexi(665343);
        Name176 = Namespace + mgvris.dtpexi(666504);
        Name177 = Namespace + mgvris.dtpexi(666041);
        Name178 = Namespace + mgvris.dtpexi(667641);
        Name179 = Namespace + mgvris.dtpexi(666937);
        Name180 = Namespace + mgvris.dtpexi(668530);
        Name181 = Namespace + mgvris.dtpexi(667795);
        Name182 = Namespace + mgvris.dtpexi(669103);
        Name183 = Namespace + mgvris.dtpexi(670549);
        Name184 = Namespace + mgvris.dtpexi(670530);
        Name185 = Namespace + mgvris.dtpexi(670031);
        Name186 = Namespace + mgvris.dtpexi(670789);
        // The argument values from this line on lie in a different numeric range from the earlier
        // ones, but the operation is the same: a dtpexi result appended to Namespace. No line
        // treats ranges differently, so the range carries no meaning inside this class.
        Name187 = Namespace + mgvris.dtpexi(706488);
        Name188 = Namespace + mgvris.dtpexi(706474);
        Name189 = Namespace + mgvris.dtpexi(706523);
        Name190 = Namespace + mgvris.dtpexi(706510);
        Name191 = Namespace + mgvris.dtpexi(706556);
        Name192 = Namespace + mgvris.dtpexi(706535);
        Name193 = Namespace + mgvris.dtpexi(706320);
        Name194 = Namespace + mgvris.dtpexi(706310);
        Name195 = Namespace + mgvris.dtpexi(706345);
        Name196 = Namespace + mgvris.dtpexi(706384);
        Name197 = Namespace + mgvris.dtpexi(706428);
        Name198 = Namespace + mgvris.dtpexi(706206);
        Name199 = Namespace + mgvris.dtpexi(706226);
        Name200 = Namespace + mgvris.dtpexi(706248);
        Name201 = Namespace + mgvris.dtpexi(706282);
        Name202 = Namespace + mgvris.dtpexi(706057);
        Name203 = Namespace + mgvris.dtpexi(706111);
        Name204 = Namespace + mgvris.dtpexi(706102);
        Name205 = Namespace + mgvris.dtpexi(706092);
        Name206 = Namespace + mgvris.dtpexi(706087);
        Name207 = Namespace + mgvris.dtpexi(706136);
        Name208 = Namespace + mgvris.dtpexi(706121);
        Name209 = Namespace + mgvris.dtpexi(706160);
        Name210 = Namespace + mgvris.dtpexi(705950);
        Name211 = Namespace + mgvris.dtpexi(705940);
        Name212 = Namespace + mgvris.dtpexi(705932);
        Name213 = Namespace + mgvris.dtpexi(705927);
        Name214 = Namespace + mgvris.dtpexi(705982);
        Name215 = Namespace + mgvris.dtpexi(705961);
        Name216 = Namespace + mgvris.dtpexi(705965);
        Name217 = Namespace + mgvris.dtpexi(706047);
        Name218 = Namespace + mgvris.dtpexi(706018);
        Name219 = Namespace + mgvris.dtpexi(706016);
        Name220 = Namespace + mgvris.dtpexi(706021);
        Name221 = Namespace + mgvris.dtpexi(705821);
        Name222 = Namespace + mgvris.dtpexi(705802);
        Name223 = Namespace + mgvris.dtpexi(705806);
        Name224 = Namespace + mgvris.dtpexi(705799);
        Name225 = Namespace + mgvris.dtpexi(705856);
        Name226 = Namespace + mgvris.dtpexi(705860);
        Name227 = Namespace + mgvris.dtpexi(705909);
        Name228 = Namespace + mgvris.dtpexi(705893);
        Name229 = Namespace + mgvris.dtpexi(705678);
        Name230 = Namespace + mgvris.dtpexi(705723);
        Name231 = Namespace + mgvris.dtpexi(705718);
        Name232 = Namespace + mgvris.dtpexi(705707);
        Name233 = Namespace + mgvris.dtpexi(705735);
        Name234 = Namespace + mgvris.dtpexi(705777);
        Name235 = Namespace + mgvris.dtpexi(705783);
        Name236 = Namespace + mgvris.dtpexi(705563);
        Name237 = Namespace + mgvris.dtpexi(705567);
        Name238 = Namespace + mgvris.dtpexi(705558);
        Name239 = Namespace + mgvris.dtpexi(705545);
        Name240 = Namespace + mgvris.dtpexi(705651);
        Name241 = Namespace + mgvris.dtpexi(705636);
        // XName objects are shared, immutable and never reassigned after initialization. Many
        // threads can therefore read these fields at the same time and all receive the same
        // instances, without any locking in the calling code.
        Name242 = Namespace + mgvris.dtpexi(707460);
        Name243 = Namespace + mgvris.dtpexi(707542);
        Name244 = Namespace + mgvris.dtpexi(707555);
        Name245 = Namespace + mgvris.dtpexi(707389);
        Name246 = Namespace + mgvris.dtpexi(707411);
        Name247 = Namespace + mgvris.dtpexi(707426);
        Name248 = Namespace + mgvris.dtpexi(707217);
        Name249 = Namespace + mgvris.dtpexi(707200);
        Name250 = Namespace + mgvris.dtpexi(707262);
        Name251 = Namespace + mgvris.dtpexi(707240);
        Name252 = Namespace + mgvris.dtpexi(707288);
        Name253 = Namespace + mgvris.dtpexi(707273);
        Name254 = Namespace + mgvris.dtpexi(707324);
        Name255 = Namespace + mgvris.dtpexi(707317);
        Name256 = Namespace + mgvris.dtpexi(707100);
        Name257 = Namespace + mgvris.dtpexi(707074);
        Name258 = Namespace + mgvris.dtpexi(707131);
        Name259 = Namespace + mgvris.dtpexi(707116);
        Name260 = Namespace + mgvris.dtpexi(707166);
        Name261 = Namespace + mgvris.dtpexi(707156);
        Name262 = Namespace + mgvris.dtpexi(707136);
        Name263 = Namespace + mgvris.dtpexi(707187);
        Name264 = Namespace + mgvris.dtpexi(707182);
        Name265 = Namespace + mgvris.dtpexi(707174);
        Name266 = Namespace + mgvris.dtpexi(706961);
        Name267 = Namespace + mgvris.dtpexi(706947);
        Name268 = Namespace + mgvris.dtpexi(706987);
        Name269 = Namespace + mgvris.dtpexi(707011);
        Name270 = Namespace + mgvris.dtpexi(707061);
        Name271 = Namespace + mgvris.dtpexi(707045);
        Name272 = Namespace + mgvris.dtpexi(706836);
        Name273 = Namespace + mgvris.dtpexi(706853);
        Name274 = Namespace + mgvris.dtpexi(706884);
        Name275 = Namespace + mgvris.dtpexi(706710);
        Name276 = Namespace + mgvris.dtpexi(706743);
        Name277 = Namespace + mgvris.dtpexi(706756);
        Name278 = Namespace + mgvris.dtpexi(706806);
        Name279 = Namespace + mgvris.dtpexi(706804);
        Name280 = Namespace + mgvris.dtpexi(706792);
        Name281 = Namespace + mgvris.dtpexi(706791);
        Name282 = Namespace + mgvris.dtpexi(706576);
        Name283 = Namespace + mgvris.dtpexi(706571);
        Name284 = Namespace + mgvris.dtpexi(706563);
        Name285 = Namespace + mgvris.dtpexi(706567);
        Name286 = Namespace + mgvris.dtpexi(706617);
        Name287 = Namespace + mgvris.dtpexi(706609);
        Name288 = Namespace + mgvris.dtpexi(706603);
        Name289 = Namespace + mgvris.dtpexi(706592);
        Name290 = Namespace + mgvris.dtpexi(706652);
        Name291 = Namespace + mgvris.dtpexi(706643);
        Name292 = Namespace + mgvris.dtpexi(706645);
        Name293 = Namespace + mgvris.dtpexi(706638);
        Name294 = Namespace + mgvris.dtpexi(706630);
        Name295 = Namespace + mgvris.dtpexi(706684);
        Name296 = Namespace + mgvris.dtpexi(706678);
        Name297 = Namespace + mgvris.dtpexi(706656);
        // The arguments in this last run lie close together, for example 708565, 708566 and 708568
        // on nearby lines. Each is still an independent key for dtpexi, and adjacent values do not
        // imply related names, so none may be inferred from its neighbour.
        Name298 = Namespace + mgvris.dtpexi(708498);
        Name299 = Namespace + mgvris.dtpexi(708503);
        Name300 = Namespace + mgvris.dtpexi(708492);
        Name301 = Namespace + mgvris.dtpexi(708481);
        Name302 = Namespace + mgvris.dtpexi(708485);
        Name303 = Namespace + mgvris.dtpexi(708536);
        Name304 = Namespace + mgvris.dtpexi(708531);
        Name305 = Namespace + mgvris.dtpexi(708533);
        Name306 = Namespace + mgvris.dtpexi(708526);
        Name307 = Namespace + mgvris.dtpexi(708512);
        Name308 = Namespace + mgvris.dtpexi(708568);
        Name309 = Namespace + mgvris.dtpexi(708572);
        Name310 = Namespace + mgvris.dtpexi(708566);
        Name311 = Namespace + mgvris.dtpexi(708565);
        Name312 = Namespace + mgvris.dtpexi(708547);
        Name313 = Namespace + mgvris.dtpexi(708601);
        Name314 = Namespace + mgvris.dtpexi(708586);
        // When this final assignment returns without throwing, every field of the class holds a
        // value that is not null. Namespace must have been non-null for the first + to succeed,
        // and each + either returns an XName or throws. The runtime then marks the type
        // initialized, and every later read returns these same 316 objects.
        Name315 = Namespace + mgvris.dtpexi(708579);
    }
}
