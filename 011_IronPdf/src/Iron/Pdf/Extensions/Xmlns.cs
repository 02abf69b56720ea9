/*
 * Builds fixed sets of LINQ to XML names, each set sharing one namespace, so other code can
 * compare or create elements and attributes without rebuilding names each time. Each of the five
 * static classes has a static constructor that first gets its namespace from mgvris.dtpexi with an
 * integer key, then appends further dtpexi results to that namespace to form every XName field.
 * The fields are read-only once the constructor has run. The classes share no state, so reading a
 * field of one class never initializes another.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions {

/// <summary>
/// Holds one namespace and 126 names in it; each NameNNN field is paired with exactly one dtpexi
/// key in the constructor below.
/// </summary>
internal static class XmlNameSet1 {

    /// <summary>
    /// Because the class declares an explicit static constructor, the runtime runs it exactly once,
    /// on first access to any of its fields, and not earlier; if any call inside throws, the class
    /// stays unusable and every later field access raises TypeInitializationException.
    /// </summary>
    static XmlNameSet1() {
        // Ns must be set first: each following line uses the XNamespace + string operator, which
        // throws ArgumentNullException when the namespace is null, so moving any name assignment
        // above this line would make initialization fail. The result converts implicitly to
        // XNamespace, and equal namespace strings always yield the same atomized XNamespace
        // instance.
        Ns = mgvris.dtpexi(695136);
        // Ns + localName yields Ns.GetName(localName); LINQ to XML atomizes names, so two fields
        // whose keys yield the same local name hold the same XName object, and an == comparison
        // against an element's Name is a reference check. A local name that is not a valid XML
        // NCName throws here and fails the whole initializer.
        Name001 = Ns + mgvris.dtpexi(695002);
        Name002 = Ns + mgvris.dtpexi(694993);
        Name003 = Ns + mgvris.dtpexi(694983);
        Name004 = Ns + mgvris.dtpexi(695019);
        Name005 = Ns + mgvris.dtpexi(694811);
        Name006 = Ns + mgvris.dtpexi(694802);
        Name007 = Ns + mgvris.dtpexi(694799);
        Name008 = Ns + mgvris.dtpexi(694838);
        Name009 = Ns + mgvris.dtpexi(694826);
        Name010 = Ns + mgvris.dtpexi(694828);
        Name011 = Ns + mgvris.dtpexi(694823);
        Name012 = Ns + mgvris.dtpexi(694878);
        Name013 = Ns + mgvris.dtpexi(694863);
        Name014 = Ns + mgvris.dtpexi(694880);
        Name015 = Ns + mgvris.dtpexi(694884);
        Name016 = Ns + mgvris.dtpexi(694686);
        Name017 = Ns + mgvris.dtpexi(694660);
        Name018 = Ns + mgvris.dtpexi(694705);
        Name019 = Ns + mgvris.dtpexi(694740);
        Name020 = Ns + mgvris.dtpexi(694776);
        Name021 = Ns + mgvris.dtpexi(694768);
        Name022 = Ns + mgvris.dtpexi(694772);
        Name023 = Ns + mgvris.dtpexi(694553);
        Name024 = Ns + mgvris.dtpexi(694547);
        Name025 = Ns + mgvris.dtpexi(694542);
        Name026 = Ns + mgvris.dtpexi(694584);
        Name027 = Ns + mgvris.dtpexi(694576);
        Name028 = Ns + mgvris.dtpexi(694574);
        Name029 = Ns + mgvris.dtpexi(694618);
        Name030 = Ns + mgvris.dtpexi(694622);
        Name031 = Ns + mgvris.dtpexi(694611);
        Name032 = Ns + mgvris.dtpexi(694603);
        Name033 = Ns + mgvris.dtpexi(694607);
        Name034 = Ns + mgvris.dtpexi(694605);
        Name035 = Ns + mgvris.dtpexi(694596);
        Name036 = Ns + mgvris.dtpexi(694654);
        Name037 = Ns + mgvris.dtpexi(694646);
        Name038 = Ns + mgvris.dtpexi(694644);
        Name039 = Ns + mgvris.dtpexi(694626);
        Name040 = Ns + mgvris.dtpexi(694426);
        Name041 = Ns + mgvris.dtpexi(694409);
        Name042 = Ns + mgvris.dtpexi(694459);
        Name043 = Ns + mgvris.dtpexi(694453);
        Name044 = Ns + mgvris.dtpexi(694490);
        Name045 = Ns + mgvris.dtpexi(694481);
        Name046 = Ns + mgvris.dtpexi(694464);
        Name047 = Ns + mgvris.dtpexi(694521);
        Name048 = Ns + mgvris.dtpexi(694519);
        Name049 = Ns + mgvris.dtpexi(694303);
        Name050 = Ns + mgvris.dtpexi(694283);
        Name051 = Ns + mgvris.dtpexi(694333);
        Name052 = Ns + mgvris.dtpexi(694316);
        Name053 = Ns + mgvris.dtpexi(694362);
        Name054 = Ns + mgvris.dtpexi(694353);
        Name055 = Ns + mgvris.dtpexi(694348);
        Name056 = Ns + mgvris.dtpexi(694393);
        Name057 = Ns + mgvris.dtpexi(694376);
        Name058 = Ns + mgvris.dtpexi(694375);
        // The integer keys are neither sorted nor contiguous (the previous line used 694375, this
        // one 696213), so a new field's key cannot be derived from its neighbours; each pairing of
        // field and key stands alone.
        Name059 = Ns + mgvris.dtpexi(696213);
        Name060 = Ns + mgvris.dtpexi(696193);
        Name061 = Ns + mgvris.dtpexi(696245);
        Name062 = Ns + mgvris.dtpexi(696233);
        Name063 = Ns + mgvris.dtpexi(696273);
        Name064 = Ns + mgvris.dtpexi(696264);
        Name065 = Ns + mgvris.dtpexi(696256);
        Name066 = Ns + mgvris.dtpexi(696318);
        Name067 = Ns + mgvris.dtpexi(696291);
        Name068 = Ns + mgvris.dtpexi(696088);
        Name069 = Ns + mgvris.dtpexi(696084);
        Name070 = Ns + mgvris.dtpexi(696067);
        Name071 = Ns + mgvris.dtpexi(696070);
        Name072 = Ns + mgvris.dtpexi(696115);
        Name073 = Ns + mgvris.dtpexi(696150);
        Name074 = Ns + mgvris.dtpexi(696131);
        Name075 = Ns + mgvris.dtpexi(696163);
        Name076 = Ns + mgvris.dtpexi(695952);
        Name077 = Ns + mgvris.dtpexi(695983);
        Name078 = Ns + mgvris.dtpexi(696010);
        Name079 = Ns + mgvris.dtpexi(696057);
        Name080 = Ns + mgvris.dtpexi(696053);
        Name081 = Ns + mgvris.dtpexi(695836);
        Name082 = Ns + mgvris.dtpexi(695810);
        Name083 = Ns + mgvris.dtpexi(695865);
        Name084 = Ns + mgvris.dtpexi(695846);
        Name085 = Ns + mgvris.dtpexi(695889);
        Name086 = Ns + mgvris.dtpexi(695886);
        Name087 = Ns + mgvris.dtpexi(695929);
        Name088 = Ns + mgvris.dtpexi(695918);
        Name089 = Ns + mgvris.dtpexi(695908);
        Name090 = Ns + mgvris.dtpexi(695709);
        Name091 = Ns + mgvris.dtpexi(695683);
        Name092 = Ns + mgvris.dtpexi(695728);
        Name093 = Ns + mgvris.dtpexi(695758);
        Name094 = Ns + mgvris.dtpexi(695746);
        Name095 = Ns + mgvris.dtpexi(695807);
        Name096 = Ns + mgvris.dtpexi(695782);
        Name097 = Ns + mgvris.dtpexi(695568);
        Name098 = Ns + mgvris.dtpexi(695564);
        Name099 = Ns + mgvris.dtpexi(695598);
        Name100 = Ns + mgvris.dtpexi(695626);
        Name101 = Ns + mgvris.dtpexi(695616);
        Name102 = Ns + mgvris.dtpexi(695671);
        Name103 = Ns + mgvris.dtpexi(695654);
        Name104 = Ns + mgvris.dtpexi(695446);
        Name105 = Ns + mgvris.dtpexi(695430);
        Name106 = Ns + mgvris.dtpexi(695484);
        Name107 = Ns + mgvris.dtpexi(695469);
        Name108 = Ns + mgvris.dtpexi(695513);
        Name109 = Ns + mgvris.dtpexi(695532);
        Name110 = Ns + mgvris.dtpexi(695317);
        Name111 = Ns + mgvris.dtpexi(695358);
        Name112 = Ns + mgvris.dtpexi(695336);
        Name113 = Ns + mgvris.dtpexi(695391);
        Name114 = Ns + mgvris.dtpexi(695369);
        Name115 = Ns + mgvris.dtpexi(695410);
        Name116 = Ns + mgvris.dtpexi(695405);
        Name117 = Ns + mgvris.dtpexi(697236);
        Name118 = Ns + mgvris.dtpexi(697219);
        Name119 = Ns + mgvris.dtpexi(697267);
        Name120 = Ns + mgvris.dtpexi(697256);
        Name121 = Ns + mgvris.dtpexi(697252);
        Name122 = Ns + mgvris.dtpexi(697295);
        Name123 = Ns + mgvris.dtpexi(697328);
        Name124 = Ns + mgvris.dtpexi(697317);
        Name125 = Ns + mgvris.dtpexi(697108);
        // Name126 is the last assignment; a field declared below but not assigned here would stay
        // null, since static readonly fields can only be set in the static constructor or in their
        // own initializers.
        Name126 = Ns + mgvris.dtpexi(697092);
    }

    /// <summary>
    /// Namespace shared by every Name field of this class; code that needs a name in the same
    /// namespace that is not listed here can form it with Ns + localName.
    /// </summary>
    public static readonly XNamespace Ns;
    /// <summary>
    /// The name fields are public static readonly, so callers can read them but not reassign them,
    /// and their values are ready only after the static constructor has finished.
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
}

/// <summary>
/// A smaller set with its own namespace, built the same way as XmlNameSet1 but with separate keys
/// and a separate one-time initialization.
/// </summary>
internal static class XmlNameSet2 {

    /// <summary>
    /// Same ordering rule as in XmlNameSet1: Ns is assigned before Name1 through Name5 because each
    /// name is formed from it.
    /// </summary>
    static XmlNameSet2() {
        Ns = mgvris.dtpexi(697128);
        Name1 = Ns + mgvris.dtpexi(697193);
        Name2 = Ns + mgvris.dtpexi(696990);
        Name3 = Ns + mgvris.dtpexi(696977);
        Name4 = Ns + mgvris.dtpexi(697019);
        Name5 = Ns + mgvris.dtpexi(697009);
    }

    /// <summary>
    /// Namespace of Name1 through Name5; comparing an XName's Namespace property to this value
    /// tests whether a name lies in this set's namespace without looking at local names.
    /// </summary>
    public static readonly XNamespace Ns;
    public static readonly XName Name1;
    public static readonly XName Name2;
    public static readonly XName Name3;
    public static readonly XName Name4;
    public static readonly XName Name5;
}

/// <summary>
/// Four names in a third namespace; the field names restart at Name1, so XmlNameSet3.Name1 and
/// XmlNameSet2.Name1 are different fields and, unless their keys yield equal strings, different
/// XNames.
/// </summary>
internal static class XmlNameSet3 {

    /// <summary>
    /// Runs independently of the other sets, on first use of XmlNameSet3; a failure here leaves
    /// XmlNameSet1, XmlNameSet2, XmlNameSet4 and XmlNameSet5 usable.
    /// </summary>
    static XmlNameSet3() {
        Ns = mgvris.dtpexi(696996);
        Name1 = Ns + mgvris.dtpexi(696862);
        Name2 = Ns + mgvris.dtpexi(696845);
        Name3 = Ns + mgvris.dtpexi(696887);
        Name4 = Ns + mgvris.dtpexi(696865);
    }

    public static readonly XNamespace Ns;
    public static readonly XName Name1;
    public static readonly XName Name2;
    public static readonly XName Name3;
    public static readonly XName Name4;
}

/// <summary>
/// Three names in a fourth namespace, built in the same order: namespace first, then each name from
/// it.
/// </summary>
internal static class XmlNameSet4 {

    static XmlNameSet4() {
        Ns = mgvris.dtpexi(696914);
        Name1 = Ns + mgvris.dtpexi(696705);
        Name2 = Ns + mgvris.dtpexi(696762);
        Name3 = Ns + mgvris.dtpexi(696767);
    }

    /// <summary>
    /// Distinct from the other classes' Ns fields unless the keys yield equal strings, in which
    /// case atomization makes them the same object.
    /// </summary>
    public static readonly XNamespace Ns;
    public static readonly XName Name1;
    public static readonly XName Name2;
    public static readonly XName Name3;
}

/// <summary>
/// Smallest set: two names in a fifth namespace.
/// </summary>
internal static class XmlNameSet5 {

    /// <summary>
    /// As with the other classes, the runtime lets only one thread run this constructor, so threads
    /// that read a field concurrently on first use all see fully built names.
    /// </summary>
    static XmlNameSet5() {
        Ns = mgvris.dtpexi(696751);
        Name1 = Ns + mgvris.dtpexi(696821);
        Name2 = Ns + mgvris.dtpexi(696602);
    }

    public static readonly XNamespace Ns;
    public static readonly XName Name1;
    /// <summary>
    /// Last field of the file; across all five classes the only members are these readonly fields
    /// and their static constructors, so no mutable state is exposed.
    /// </summary>
    public static readonly XName Name2;
}

}
