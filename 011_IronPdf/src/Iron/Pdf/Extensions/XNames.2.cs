/*
 * Builds one XML namespace and 216 qualified names from strings returned by StringTable.Get, and
 * exposes them as read-only static fields for the rest of the assembly. The static constructor
 * sets Namespace first. It then joins Namespace with a separate string for each of Name1 through
 * Name216, so every name shares one namespace URI and differs only in its local part. LINQ to XML
 * atomizes names, so each field holds the same XName object that any other lookup of that
 * namespace and local name would return. Callers can therefore compare or query with these fields
 * directly. The one ordering rule is that Namespace must be set before any name is built.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// The class has no instances and no per-instance state; all access goes through its static fields.
/// Those fields are fixed once the type initializer finishes, so reads from several threads need no
/// locking.
/// </summary>
internal static class XNames
{
    /// <summary>
    /// Shared namespace for every field below. It is assigned from a string through the implicit
    /// string-to-XNamespace conversion, which returns the cached XNamespace for that URI. A null
    /// string would leave this field null.
    /// </summary>
    public static readonly XNamespace Namespace;

    /// <summary>
    /// Name1 through Name216 have no initializers, so each gets its value exactly once, in the
    /// static constructor, and readonly stops any later reassignment. Each one carries Namespace as
    /// its namespace. An element or attribute written without that namespace, or with a different
    /// case in its local name, will not match it.
    /// </summary>
    public static readonly XName Name1;

    /// <summary>
    /// Matching with these fields uses XName equality, which LINQ to XML implements as reference
    /// equality on atomized names. For example, element.Element(Name2) finds a child only when both
    /// its namespace URI and its local name equal the two strings combined for Name2 in the
    /// constructor.
    /// </summary>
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

    public static readonly XName Name25;

    public static readonly XName Name26;

    public static readonly XName Name27;

    public static readonly XName Name28;

    public static readonly XName Name29;

    public static readonly XName Name30;

    public static readonly XName Name31;

    public static readonly XName Name32;

    public static readonly XName Name33;

    public static readonly XName Name34;

    public static readonly XName Name35;

    public static readonly XName Name36;

    public static readonly XName Name37;

    public static readonly XName Name38;

    public static readonly XName Name39;

    public static readonly XName Name40;

    public static readonly XName Name41;

    public static readonly XName Name42;

    public static readonly XName Name43;

    public static readonly XName Name44;

    public static readonly XName Name45;

    public static readonly XName Name46;

    public static readonly XName Name47;

    public static readonly XName Name48;

    public static readonly XName Name49;

    public static readonly XName Name50;

    /// <summary>
    /// Adding a name needs both a field here and an assignment in the static constructor placed
    /// after Namespace is set. A field declared without that assignment stays null.
    /// </summary>
    public static readonly XName Name51;

    public static readonly XName Name52;

    public static readonly XName Name53;

    public static readonly XName Name54;

    public static readonly XName Name55;

    public static readonly XName Name56;

    public static readonly XName Name57;

    public static readonly XName Name58;

    public static readonly XName Name59;

    public static readonly XName Name60;

    public static readonly XName Name61;

    public static readonly XName Name62;

    public static readonly XName Name63;

    public static readonly XName Name64;

    public static readonly XName Name65;

    public static readonly XName Name66;

    public static readonly XName Name67;

    public static readonly XName Name68;

    public static readonly XName Name69;

    public static readonly XName Name70;

    public static readonly XName Name71;

    public static readonly XName Name72;

    public static readonly XName Name73;

    public static readonly XName Name74;

    public static readonly XName Name75;

    public static readonly XName Name76;

    public static readonly XName Name77;

    public static readonly XName Name78;

    public static readonly XName Name79;

    public static readonly XName Name80;

    public static readonly XName Name81;

    public static readonly XName Name82;

    public static readonly XName Name83;

    public static readonly XName Name84;

    public static readonly XName Name85;

    public static readonly XName Name86;

    public static readonly XName Name87;

    public static readonly XName Name88;

    public static readonly XName Name89;

    public static readonly XName Name90;

    public static readonly XName Name91;

    public static readonly XName Name92;

    public static readonly XName Name93;

    public static readonly XName Name94;

    public static readonly XName Name95;

    /// <summary>
    /// The fields are public inside an internal class. Any code in the same assembly can reach
    /// them, but code outside cannot, unless the assembly declares InternalsVisibleTo.
    /// </summary>
    public static readonly XName Name96;

    public static readonly XName Name97;

    public static readonly XName Name98;

    public static readonly XName Name99;

    public static readonly XName Name100;

    public static readonly XName Name101;

    public static readonly XName Name102;

    public static readonly XName Name103;

    /// <summary>
    /// The fields are declared in the same order as their assignments below, so each field lines up
    /// with its own StringTable.Get argument when the two lists are read side by side.
    /// </summary>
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

    /// <summary>
    /// Last field of the set; the constructor assigns all 216, one per statement, in declaration
    /// order.
    /// </summary>
    public static readonly XName Name216;

    /// <summary>
    /// This is an explicit static constructor rather than field initializers, so the compiler does
    /// not mark the type beforefieldinit. As a result this body runs at the first access to any
    /// XNames member and not earlier. The runtime runs it once, and other threads touching the
    /// class meanwhile wait for it to finish. If anything here throws, every later access to XNames
    /// throws TypeInitializationException for the life of the application domain.
    /// </summary>
    static XNames()
    {
        // Must stay first. The + operator on each following statement uses Namespace, and
        // XNamespace's + throws ArgumentNullException when its namespace operand is null.
        // Namespace would still be null if any name were built before this assignment.
        Namespace = StringTable.Get(655870);
        // The + operator of XNamespace with a string calls GetName. The result is an XName whose
        // NamespaceName is the Namespace URI and whose LocalName is the string from
        // StringTable.Get; for a URI N and local part L, its ToString gives {N}L. A null local
        // part makes the operator throw ArgumentNullException, which aborts the whole constructor.
        Name1 = Namespace + StringTable.Get(655801);
        // Each returned string must be a valid XML local name. LINQ to XML checks this when it
        // creates a new XName and throws XmlException otherwise, which again stops the type from
        // initializing.
        Name2 = Namespace + StringTable.Get(655763);
        Name3 = Namespace + StringTable.Get(655718);
        Name4 = Namespace + StringTable.Get(655738);
        Name5 = Namespace + StringTable.Get(655690);
        Name6 = Namespace + StringTable.Get(655711);
        Name7 = Namespace + StringTable.Get(655656);
        Name8 = Namespace + StringTable.Get(655623);
        Name9 = Namespace + StringTable.Get(655633);
        Name10 = Namespace + StringTable.Get(655641);
        Name11 = Namespace + StringTable.Get(663274);
        Name12 = Namespace + StringTable.Get(663295);
        Name13 = Namespace + StringTable.Get(663247);
        Name14 = Namespace + StringTable.Get(663259);
        Name15 = Namespace + StringTable.Get(663208);
        Name16 = Namespace + StringTable.Get(663171);
        Name17 = Namespace + StringTable.Get(663182);
        Name18 = Namespace + StringTable.Get(663194);
        Name19 = Namespace + StringTable.Get(663150);
        Name20 = Namespace + StringTable.Get(663165);
        Name21 = Namespace + StringTable.Get(663117);
        Name22 = Namespace + StringTable.Get(663083);
        Name23 = Namespace + StringTable.Get(663097);
        Name24 = Namespace + StringTable.Get(663058);
        Name25 = Namespace + StringTable.Get(663071);
        Name26 = Namespace + StringTable.Get(663533);
        Name27 = Namespace + StringTable.Get(663544);
        Name28 = Namespace + StringTable.Get(663505);
        Name29 = Namespace + StringTable.Get(663464);
        Name30 = Namespace + StringTable.Get(663480);
        Name31 = Namespace + StringTable.Get(663428);
        Name32 = Namespace + StringTable.Get(663453);
        Name33 = Namespace + StringTable.Get(663407);
        Name34 = Namespace + StringTable.Get(663420);
        Name35 = Namespace + StringTable.Get(663374);
        Name36 = Namespace + StringTable.Get(663329);
        Name37 = Namespace + StringTable.Get(663344);
        Name38 = Namespace + StringTable.Get(663302);
        Name39 = Namespace + StringTable.Get(663318);
        Name40 = Namespace + StringTable.Get(662757);
        Name41 = Namespace + StringTable.Get(662722);
        Name42 = Namespace + StringTable.Get(662739);
        Name43 = Namespace + StringTable.Get(662691);
        Name44 = Namespace + StringTable.Get(662707);
        Name45 = Namespace + StringTable.Get(662656);
        Name46 = Namespace + StringTable.Get(662676);
        Name47 = Namespace + StringTable.Get(662681);
        Name48 = Namespace + StringTable.Get(662625);
        Name49 = Namespace + StringTable.Get(662635);
        Name50 = Namespace + StringTable.Get(662654);
        Name51 = Namespace + StringTable.Get(662608);
        Name52 = Namespace + StringTable.Get(662621);
        Name53 = Namespace + StringTable.Get(662578);
        Name54 = Namespace + StringTable.Get(662589);
        Name55 = Namespace + StringTable.Get(662546);
        // Every assignment depends only on Namespace and its own StringTable.Get result, never on
        // another Name field. The statements after the Namespace assignment can therefore be
        // reordered or extended without changing any value.
        Name56 = Namespace + StringTable.Get(662559);
        Name57 = Namespace + StringTable.Get(663018);
        Name58 = Namespace + StringTable.Get(662978);
        Name59 = Namespace + StringTable.Get(662996);
        Name60 = Namespace + StringTable.Get(663004);
        Name61 = Namespace + StringTable.Get(662963);
        Name62 = Namespace + StringTable.Get(662915);
        Name63 = Namespace + StringTable.Get(662925);
        Name64 = Namespace + StringTable.Get(662889);
        Name65 = Namespace + StringTable.Get(662848);
        Name66 = Namespace + StringTable.Get(662868);
        Name67 = Namespace + StringTable.Get(662827);
        Name68 = Namespace + StringTable.Get(662787);
        Name69 = Namespace + StringTable.Get(662795);
        Name70 = Namespace + StringTable.Get(662243);
        Name71 = Namespace + StringTable.Get(662258);
        Name72 = Namespace + StringTable.Get(662208);
        Name73 = Namespace + StringTable.Get(662222);
        Name74 = Namespace + StringTable.Get(662239);
        Name75 = Namespace + StringTable.Get(662190);
        Name76 = Namespace + StringTable.Get(662196);
        Name77 = Namespace + StringTable.Get(662145);
        Name78 = Namespace + StringTable.Get(662160);
        Name79 = Namespace + StringTable.Get(662169);
        Name80 = Namespace + StringTable.Get(662123);
        Name81 = Namespace + StringTable.Get(662085);
        Name82 = Namespace + StringTable.Get(662106);
        Name83 = Namespace + StringTable.Get(662063);
        Name84 = Namespace + StringTable.Get(662021);
        Name85 = Namespace + StringTable.Get(662038);
        Name86 = Namespace + StringTable.Get(662496);
        Name87 = Namespace + StringTable.Get(662519);
        Name88 = Namespace + StringTable.Get(662524);
        Name89 = Namespace + StringTable.Get(662481);
        Name90 = Namespace + StringTable.Get(662435);
        Name91 = Namespace + StringTable.Get(662452);
        Name92 = Namespace + StringTable.Get(662402);
        Name93 = Namespace + StringTable.Get(662410);
        Name94 = Namespace + StringTable.Get(662414);
        Name95 = Namespace + StringTable.Get(662425);
        Name96 = Namespace + StringTable.Get(662379);
        Name97 = Namespace + StringTable.Get(662341);
        Name98 = Namespace + StringTable.Get(662358);
        Name99 = Namespace + StringTable.Get(662314);
        // StringTable.Get is called once per field, so the 217 lookups in this body happen a
        // single time, at first use of the class. After that, reading a field costs only a static
        // field load.
        Name100 = Namespace + StringTable.Get(662325);
        Name101 = Namespace + StringTable.Get(662279);
        Name102 = Namespace + StringTable.Get(662285);
        Name103 = Namespace + StringTable.Get(661735);
        Name104 = Namespace + StringTable.Get(661700);
        Name105 = Namespace + StringTable.Get(661723);
        Name106 = Namespace + StringTable.Get(661676);
        Name107 = Namespace + StringTable.Get(661689);
        Name108 = Namespace + StringTable.Get(661652);
        Name109 = Namespace + StringTable.Get(661619);
        Name110 = Namespace + StringTable.Get(661582);
        Name111 = Namespace + StringTable.Get(661537);
        Name112 = Namespace + StringTable.Get(661563);
        Name113 = Namespace + StringTable.Get(661512);
        Name114 = Namespace + StringTable.Get(661525);
        Name115 = Namespace + StringTable.Get(661988);
        Name116 = Namespace + StringTable.Get(662009);
        Name117 = Namespace + StringTable.Get(661960);
        Name118 = Namespace + StringTable.Get(661982);
        Name119 = Namespace + StringTable.Get(661942);
        Name120 = Namespace + StringTable.Get(661948);
        Name121 = Namespace + StringTable.Get(661905);
        Name122 = Namespace + StringTable.Get(661868);
        Name123 = Namespace + StringTable.Get(661834);
        Name124 = Namespace + StringTable.Get(661795);
        Name125 = Namespace + StringTable.Get(661823);
        Name126 = Namespace + StringTable.Get(661776);
        Name127 = Namespace + StringTable.Get(661224);
        Name128 = Namespace + StringTable.Get(661191);
        Name129 = Namespace + StringTable.Get(661171);
        Name130 = Namespace + StringTable.Get(661128);
        Name131 = Namespace + StringTable.Get(661093);
        Name132 = Namespace + StringTable.Get(661111);
        Name133 = Namespace + StringTable.Get(661056);
        Name134 = Namespace + StringTable.Get(661079);
        Name135 = Namespace + StringTable.Get(661030);
        Name136 = Namespace + StringTable.Get(661048);
        Name137 = Namespace + StringTable.Get(661004);
        Name138 = Namespace + StringTable.Get(661473);
        Name139 = Namespace + StringTable.Get(661485);
        Name140 = Namespace + StringTable.Get(661450);
        Name141 = Namespace + StringTable.Get(661470);
        Name142 = Namespace + StringTable.Get(661422);
        Name143 = Namespace + StringTable.Get(661376);
        Name144 = Namespace + StringTable.Get(661402);
        Name145 = Namespace + StringTable.Get(661348);
        Name146 = Namespace + StringTable.Get(661361);
        Name147 = Namespace + StringTable.Get(661373);
        Name148 = Namespace + StringTable.Get(661335);
        Name149 = Namespace + StringTable.Get(661341);
        Name150 = Namespace + StringTable.Get(661300);
        Name151 = Namespace + StringTable.Get(661258);
        Name152 = Namespace + StringTable.Get(660706);
        Name153 = Namespace + StringTable.Get(660726);
        Name154 = Namespace + StringTable.Get(660682);
        Name155 = Namespace + StringTable.Get(660702);
        // Two fields built from equal strings would hold the same atomized XName object and
        // compare equal, so a caller matching on one would also match the other.
        Name156 = Namespace + StringTable.Get(660648);
        Name157 = Namespace + StringTable.Get(660664);
        Name158 = Namespace + StringTable.Get(660615);
        Name159 = Namespace + StringTable.Get(660620);
        Name160 = Namespace + StringTable.Get(660633);
        Name161 = Namespace + StringTable.Get(660581);
        Name162 = Namespace + StringTable.Get(660606);
        Name163 = Namespace + StringTable.Get(660561);
        Name164 = Namespace + StringTable.Get(660524);
        Name165 = Namespace + StringTable.Get(660486);
        Name166 = Namespace + StringTable.Get(660502);
        Name167 = Namespace + StringTable.Get(660969);
        Name168 = Namespace + StringTable.Get(660935);
        Name169 = Namespace + StringTable.Get(660958);
        Name170 = Namespace + StringTable.Get(660919);
        Name171 = Namespace + StringTable.Get(660869);
        Name172 = Namespace + StringTable.Get(660889);
        Name173 = Namespace + StringTable.Get(660847);
        Name174 = Namespace + StringTable.Get(660807);
        Name175 = Namespace + StringTable.Get(660825);
        // An element or attribute created with one of these names carries the Namespace URI. When
        // the tree is saved, LINQ to XML writes the namespace declaration or prefix that the URI
        // needs.
        Name176 = Namespace + StringTable.Get(660772);
        Name177 = Namespace + StringTable.Get(660794);
        Name178 = Namespace + StringTable.Get(660736);
        Name179 = Namespace + StringTable.Get(660748);
        Name180 = Namespace + StringTable.Get(660760);
        Name181 = Namespace + StringTable.Get(660193);
        Name182 = Namespace + StringTable.Get(660221);
        Name183 = Namespace + StringTable.Get(660180);
        Name184 = Namespace + StringTable.Get(660134);
        Name185 = Namespace + StringTable.Get(660150);
        Name186 = Namespace + StringTable.Get(660101);
        Name187 = Namespace + StringTable.Get(660065);
        Name188 = Namespace + StringTable.Get(660090);
        Name189 = Namespace + StringTable.Get(660038);
        Name190 = Namespace + StringTable.Get(660049);
        Name191 = Namespace + StringTable.Get(660001);
        Name192 = Namespace + StringTable.Get(660016);
        Name193 = Namespace + StringTable.Get(659968);
        Name194 = Namespace + StringTable.Get(659986);
        Name195 = Namespace + StringTable.Get(659996);
        Name196 = Namespace + StringTable.Get(660471);
        Name197 = Namespace + StringTable.Get(660429);
        Name198 = Namespace + StringTable.Get(660387);
        Name199 = Namespace + StringTable.Get(660398);
        Name200 = Namespace + StringTable.Get(660411);
        Name201 = Namespace + StringTable.Get(660365);
        Name202 = Namespace + StringTable.Get(660321);
        Name203 = Namespace + StringTable.Get(660349);
        Name204 = Namespace + StringTable.Get(660294);
        Name205 = Namespace + StringTable.Get(660302);
        Name206 = Namespace + StringTable.Get(660304);
        Name207 = Namespace + StringTable.Get(660283);
        Name208 = Namespace + StringTable.Get(660234);
        Name209 = Namespace + StringTable.Get(660237);
        Name210 = Namespace + StringTable.Get(659680);
        Name211 = Namespace + StringTable.Get(659688);
        Name212 = Namespace + StringTable.Get(659693);
        Name213 = Namespace + StringTable.Get(659708);
        Name214 = Namespace + StringTable.Get(659660);
        Name215 = Namespace + StringTable.Get(659678);
        // Last assignment. Once the constructor returns, all 217 fields are set, and readonly
        // prevents any reassignment outside this constructor.
        Name216 = Namespace + StringTable.Get(659625);
    }
}
