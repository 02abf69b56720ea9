/*
 * Holds a fixed table of qualified XML names that all share one namespace, so other code can build
 * or match elements and attributes by reading a static field instead of rebuilding the name each
 * time. The static constructor first turns one call result into the shared XNamespace. It then
 * pairs that namespace with a separate local-name string from mienlp.jpibhj for each of the 198
 * XName fields. Nothing here reads or writes XML; the class only supplies names, and every field
 * is fixed once the type has been initialized.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Static and internal, so the names are shared within this assembly and there is no instance to
/// create; all state lives in the readonly fields below, which only the static constructor assigns.
/// Because the class declares an explicit static constructor, C# does not mark it beforefieldinit,
/// so initialization runs once, at the first access to any member, and the runtime lets only one
/// thread run it even when several threads touch the class at once.
/// </summary>
internal static class XmlNames
{
    /// <summary>
    /// Every Name field is built from this value, so it has to be assigned before any of them; it
    /// is readonly and set once in the static constructor. LINQ to XML atomizes XNamespace
    /// instances, so the same namespace string yields the same object, and comparisons against
    /// namespaces of parsed elements work by reference.
    /// </summary>
    public static readonly XNamespace Namespace;

    /// <summary>
    /// Like every NameNNN field below, an XName formed from Namespace plus one local name. XName is
    /// atomized too: two XName values with the same namespace and local name are the same instance,
    /// so comparing XElement.Name or XAttribute.Name with == against this field matches names read
    /// from parsed XML, not just names created here. The three-digit number is only a position in
    /// this table and tells nothing about the local name held.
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
    /// The fields run from Name001 to Name198 with no gaps. Adding a name means adding both a
    /// declaration here and a matching assignment in the static constructor; a field with no
    /// assignment stays null, and passing a null name to the XElement constructor throws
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
    /// Last declared entry of the table; the static constructor also assigns it last, and the
    /// number of assignments has to keep matching the number of declarations for every field to be
    /// non-null.
    /// </summary>
    public static readonly XName Name198;

    /// <summary>
    /// Runs once before any field is read. If any call here throws, or returns a local name that is
    /// not a valid XML NCName, for example one containing a space or a colon, creating the XName
    /// fails and the runtime wraps the failure in a TypeInitializationException. After that, every
    /// later access to XmlNames throws the same way for the rest of the run, so one bad entry
    /// disables the whole table.
    /// </summary>
    static XmlNames()
    {
        // Has to stay first: the + operator of XNamespace throws ArgumentNullException when its
        // namespace operand is null, so moving this below any Name assignment would make that
        // assignment fail during type initialization. The call's result is converted implicitly to
        // XNamespace, which goes through XNamespace.Get and yields the shared instance for that
        // namespace string.
        Namespace = mienlp.jpibhj(726042);
        // XNamespace + string returns Namespace.GetName(localName), the atomized XName written as
        // {namespace}localName. Each line makes its own call with its own integer argument, and
        // the arguments do not follow field order, so the argument for one field cannot be
        // inferred from its neighbours. Renumbering fields without moving their arguments would
        // swap the names that other code sees.
        Name001 = Namespace + mienlp.jpibhj(726115);
        Name002 = Namespace + mienlp.jpibhj(726116);
        Name003 = Namespace + mienlp.jpibhj(726124);
        Name004 = Namespace + mienlp.jpibhj(726400);
        Name005 = Namespace + mienlp.jpibhj(726415);
        Name006 = Namespace + mienlp.jpibhj(726423);
        Name007 = Namespace + mienlp.jpibhj(726429);
        Name008 = Namespace + mienlp.jpibhj(726451);
        Name009 = Namespace + mienlp.jpibhj(726463);
        Name010 = Namespace + mienlp.jpibhj(726465);
        Name011 = Namespace + mienlp.jpibhj(726486);
        Name012 = Namespace + mienlp.jpibhj(726491);
        Name013 = Namespace + mienlp.jpibhj(726493);
        Name014 = Namespace + mienlp.jpibhj(726516);
        Name015 = Namespace + mienlp.jpibhj(726527);
        // The argument here is smaller than the one before even though the field number rises;
        // this has no effect on behaviour, because each assignment stands alone and depends only
        // on Namespace already being set.
        Name016 = Namespace + mienlp.jpibhj(726282);
        Name017 = Namespace + mienlp.jpibhj(726285);
        Name018 = Namespace + mienlp.jpibhj(726314);
        Name019 = Namespace + mienlp.jpibhj(726328);
        Name020 = Namespace + mienlp.jpibhj(726339);
        Name021 = Namespace + mienlp.jpibhj(726346);
        Name022 = Namespace + mienlp.jpibhj(726364);
        Name023 = Namespace + mienlp.jpibhj(726378);
        Name024 = Namespace + mienlp.jpibhj(726383);
        Name025 = Namespace + mienlp.jpibhj(725642);
        Name026 = Namespace + mienlp.jpibhj(725650);
        Name027 = Namespace + mienlp.jpibhj(725649);
        Name028 = Namespace + mienlp.jpibhj(725675);
        Name029 = Namespace + mienlp.jpibhj(725692);
        Name030 = Namespace + mienlp.jpibhj(725700);
        Name031 = Namespace + mienlp.jpibhj(725715);
        Name032 = Namespace + mienlp.jpibhj(725730);
        Name033 = Namespace + mienlp.jpibhj(725733);
        Name034 = Namespace + mienlp.jpibhj(725747);
        Name035 = Namespace + mienlp.jpibhj(725506);
        Name036 = Namespace + mienlp.jpibhj(725520);
        Name037 = Namespace + mienlp.jpibhj(725529);
        Name038 = Namespace + mienlp.jpibhj(725541);
        Name039 = Namespace + mienlp.jpibhj(725545);
        Name040 = Namespace + mienlp.jpibhj(725575);
        Name041 = Namespace + mienlp.jpibhj(725606);
        Name042 = Namespace + mienlp.jpibhj(725624);
        Name043 = Namespace + mienlp.jpibhj(725908);
        Name044 = Namespace + mienlp.jpibhj(725923);
        Name045 = Namespace + mienlp.jpibhj(725928);
        Name046 = Namespace + mienlp.jpibhj(725938);
        Name047 = Namespace + mienlp.jpibhj(725954);
        Name048 = Namespace + mienlp.jpibhj(725967);
        Name049 = Namespace + mienlp.jpibhj(725968);
        Name050 = Namespace + mienlp.jpibhj(725993);
        Name051 = Namespace + mienlp.jpibhj(725762);
        Name052 = Namespace + mienlp.jpibhj(725783);
        Name053 = Namespace + mienlp.jpibhj(725785);
        Name054 = Namespace + mienlp.jpibhj(725794);
        Name055 = Namespace + mienlp.jpibhj(725801);
        Name056 = Namespace + mienlp.jpibhj(725805);
        Name057 = Namespace + mienlp.jpibhj(725818);
        Name058 = Namespace + mienlp.jpibhj(725838);
        Name059 = Namespace + mienlp.jpibhj(725855);
        Name060 = Namespace + mienlp.jpibhj(725873);
        Name061 = Namespace + mienlp.jpibhj(725877);
        Name062 = Namespace + mienlp.jpibhj(725885);
        // Two different fields compare equal only if their calls produce the same local name,
        // since XName equality is decided by namespace plus local name; nothing in this
        // constructor checks that the 198 names are distinct.
        Name063 = Namespace + mienlp.jpibhj(725133);
        Name064 = Namespace + mienlp.jpibhj(725154);
        Name065 = Namespace + mienlp.jpibhj(725170);
        Name066 = Namespace + mienlp.jpibhj(725179);
        Name067 = Namespace + mienlp.jpibhj(725189);
        Name068 = Namespace + mienlp.jpibhj(725206);
        Name069 = Namespace + mienlp.jpibhj(725222);
        Name070 = Namespace + mienlp.jpibhj(725237);
        Name071 = Namespace + mienlp.jpibhj(725244);
        Name072 = Namespace + mienlp.jpibhj(724996);
        Name073 = Namespace + mienlp.jpibhj(725008);
        Name074 = Namespace + mienlp.jpibhj(725036);
        Name075 = Namespace + mienlp.jpibhj(725062);
        Name076 = Namespace + mienlp.jpibhj(725101);
        Name077 = Namespace + mienlp.jpibhj(725382);
        Name078 = Namespace + mienlp.jpibhj(725401);
        Name079 = Namespace + mienlp.jpibhj(725418);
        Name080 = Namespace + mienlp.jpibhj(725432);
        Name081 = Namespace + mienlp.jpibhj(725456);
        Name082 = Namespace + mienlp.jpibhj(725483);
        Name083 = Namespace + mienlp.jpibhj(725485);
        Name084 = Namespace + mienlp.jpibhj(725251);
        Name085 = Namespace + mienlp.jpibhj(725271);
        Name086 = Namespace + mienlp.jpibhj(725294);
        Name087 = Namespace + mienlp.jpibhj(725316);
        Name088 = Namespace + mienlp.jpibhj(725341);
        Name089 = Namespace + mienlp.jpibhj(725369);
        // Every field here shares the single Namespace value, so changing that one assignment
        // moves all 198 names into another namespace at once, and lookups against documents that
        // use the old namespace would stop matching any element or attribute.
        Name090 = Namespace + mienlp.jpibhj(732811);
        Name091 = Namespace + mienlp.jpibhj(732826);
        Name092 = Namespace + mienlp.jpibhj(732846);
        Name093 = Namespace + mienlp.jpibhj(732866);
        Name094 = Namespace + mienlp.jpibhj(732886);
        Name095 = Namespace + mienlp.jpibhj(732918);
        Name096 = Namespace + mienlp.jpibhj(732691);
        Name097 = Namespace + mienlp.jpibhj(732731);
        Name098 = Namespace + mienlp.jpibhj(732766);
        Name099 = Namespace + mienlp.jpibhj(732796);
        Name100 = Namespace + mienlp.jpibhj(733088);
        Name101 = Namespace + mienlp.jpibhj(733101);
        Name102 = Namespace + mienlp.jpibhj(733113);
        Name103 = Namespace + mienlp.jpibhj(733138);
        Name104 = Namespace + mienlp.jpibhj(733166);
        Name105 = Namespace + mienlp.jpibhj(732928);
        Name106 = Namespace + mienlp.jpibhj(732950);
        Name107 = Namespace + mienlp.jpibhj(732972);
        Name108 = Namespace + mienlp.jpibhj(732998);
        Name109 = Namespace + mienlp.jpibhj(733016);
        Name110 = Namespace + mienlp.jpibhj(733044);
        Name111 = Namespace + mienlp.jpibhj(732299);
        Name112 = Namespace + mienlp.jpibhj(732307);
        Name113 = Namespace + mienlp.jpibhj(732316);
        Name114 = Namespace + mienlp.jpibhj(732332);
        Name115 = Namespace + mienlp.jpibhj(732352);
        Name116 = Namespace + mienlp.jpibhj(732365);
        Name117 = Namespace + mienlp.jpibhj(732382);
        Name118 = Namespace + mienlp.jpibhj(732402);
        Name119 = Namespace + mienlp.jpibhj(732165);
        Name120 = Namespace + mienlp.jpibhj(732181);
        Name121 = Namespace + mienlp.jpibhj(732196);
        Name122 = Namespace + mienlp.jpibhj(732217);
        Name123 = Namespace + mienlp.jpibhj(732235);
        Name124 = Namespace + mienlp.jpibhj(732246);
        Name125 = Namespace + mienlp.jpibhj(732252);
        Name126 = Namespace + mienlp.jpibhj(732278);
        Name127 = Namespace + mienlp.jpibhj(732555);
        Name128 = Namespace + mienlp.jpibhj(732566);
        Name129 = Namespace + mienlp.jpibhj(732578);
        Name130 = Namespace + mienlp.jpibhj(732600);
        Name131 = Namespace + mienlp.jpibhj(732628);
        Name132 = Namespace + mienlp.jpibhj(732657);
        Name133 = Namespace + mienlp.jpibhj(732419);
        Name134 = Namespace + mienlp.jpibhj(732432);
        Name135 = Namespace + mienlp.jpibhj(732475);
        Name136 = Namespace + mienlp.jpibhj(732499);
        Name137 = Namespace + mienlp.jpibhj(732513);
        Name138 = Namespace + mienlp.jpibhj(732535);
        Name139 = Namespace + mienlp.jpibhj(731787);
        Name140 = Namespace + mienlp.jpibhj(731801);
        Name141 = Namespace + mienlp.jpibhj(731820);
        Name142 = Namespace + mienlp.jpibhj(731843);
        Name143 = Namespace + mienlp.jpibhj(731861);
        Name144 = Namespace + mienlp.jpibhj(731890);
        Name145 = Namespace + mienlp.jpibhj(731652);
        Name146 = Namespace + mienlp.jpibhj(731676);
        Name147 = Namespace + mienlp.jpibhj(731704);
        Name148 = Namespace + mienlp.jpibhj(731725);
        Name149 = Namespace + mienlp.jpibhj(731753);
        Name150 = Namespace + mienlp.jpibhj(732043);
        Name151 = Namespace + mienlp.jpibhj(732075);
        Name152 = Namespace + mienlp.jpibhj(732093);
        Name153 = Namespace + mienlp.jpibhj(732115);
        Name154 = Namespace + mienlp.jpibhj(732131);
        Name155 = Namespace + mienlp.jpibhj(732148);
        Name156 = Namespace + mienlp.jpibhj(731905);
        Name157 = Namespace + mienlp.jpibhj(731920);
        Name158 = Namespace + mienlp.jpibhj(731941);
        Name159 = Namespace + mienlp.jpibhj(731968);
        Name160 = Namespace + mienlp.jpibhj(731984);
        Name161 = Namespace + mienlp.jpibhj(732009);
        Name162 = Namespace + mienlp.jpibhj(731286);
        Name163 = Namespace + mienlp.jpibhj(731298);
        Name164 = Namespace + mienlp.jpibhj(731311);
        Name165 = Namespace + mienlp.jpibhj(731342);
        Name166 = Namespace + mienlp.jpibhj(731370);
        Name167 = Namespace + mienlp.jpibhj(731142);
        Name168 = Namespace + mienlp.jpibhj(731165);
        Name169 = Namespace + mienlp.jpibhj(731197);
        Name170 = Namespace + mienlp.jpibhj(731229);
        Name171 = Namespace + mienlp.jpibhj(731260);
        Name172 = Namespace + mienlp.jpibhj(731546);
        Name173 = Namespace + mienlp.jpibhj(731572);
        Name174 = Namespace + mienlp.jpibhj(731600);
        Name175 = Namespace + mienlp.jpibhj(731632);
        Name176 = Namespace + mienlp.jpibhj(731415);
        Name177 = Namespace + mienlp.jpibhj(731439);
        Name178 = Namespace + mienlp.jpibhj(731460);
        Name179 = Namespace + mienlp.jpibhj(731494);
        Name180 = Namespace + mienlp.jpibhj(730753);
        Name181 = Namespace + mienlp.jpibhj(730780);
        Name182 = Namespace + mienlp.jpibhj(730815);
        Name183 = Namespace + mienlp.jpibhj(730831);
        Name184 = Namespace + mienlp.jpibhj(730850);
        Name185 = Namespace + mienlp.jpibhj(730860);
        Name186 = Namespace + mienlp.jpibhj(730877);
        Name187 = Namespace + mienlp.jpibhj(730641);
        Name188 = Namespace + mienlp.jpibhj(730669);
        Name189 = Namespace + mienlp.jpibhj(730692);
        Name190 = Namespace + mienlp.jpibhj(730718);
        Name191 = Namespace + mienlp.jpibhj(730740);
        Name192 = Namespace + mienlp.jpibhj(731019);
        Name193 = Namespace + mienlp.jpibhj(731034);
        Name194 = Namespace + mienlp.jpibhj(731050);
        Name195 = Namespace + mienlp.jpibhj(731061);
        Name196 = Namespace + mienlp.jpibhj(731076);
        Name197 = Namespace + mienlp.jpibhj(731097);
        // Final assignment; once the constructor returns, Namespace and all 198 names are fixed
        // for the rest of the run, and readers on any thread see the same values without locking,
        // since ordinary code cannot reassign a static readonly field after type initialization.
        Name198 = Namespace + mienlp.jpibhj(731114);
    }
}
