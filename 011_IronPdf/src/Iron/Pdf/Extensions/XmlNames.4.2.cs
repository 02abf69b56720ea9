/*
 * Holds one XML namespace and 363 names qualified by it, for LINQ to XML code elsewhere in the
 * assembly to build or match elements and attributes. Each value comes from calling pbwwgt.bsxpjy
 * with an integer: the first result becomes the XNamespace, and each later result is joined to it
 * with the XNamespace + operator to give an XName. All fields are static and readonly, so they are
 * computed once, when the runtime initializes the class, and afterwards only read. The one order
 * the code needs is that Namespace is assigned before any field that uses it, and the textual
 * order of the static initializers gives exactly that.
 */
using System.Xml.Linq;

// ReSharper disable once CheckNamespace
namespace Iron.Pdf.Extensions;

/// <summary>
/// Being static, the class cannot be instantiated and each field is shared by the whole process.
/// Being internal, only code in this assembly can read the names. The runtime runs all the field
/// initializers below together, once, no later than the first read of any field. Touching a single
/// name therefore pays for computing all 364 values.
/// </summary>
internal static class XmlNames
{
    /// <summary>
    /// Must stay the first field. Static initializers run in the order they appear, so every Name
    /// field below reads Namespace after it has been assigned. A Name field placed above it would
    /// read the default null instead. LINQ to XML keeps one XNamespace object per namespace name,
    /// so every field below shares this one instance.
    /// </summary>
    public static readonly XNamespace Namespace = pbwwgt.bsxpjy(769486);
    /// <summary>
    /// The XNamespace + operator joins the namespace with a local name into an XName. XName objects
    /// are also kept one per distinct name, so two names with the same namespace and local name are
    /// the same object. Matching needs both parts. For an element e, e.Name == XmlNames.Name001 is
    /// true only when e is in Namespace and has exactly that local name. An element with the same
    /// local name but no namespace gives false.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name001 = Namespace + pbwwgt.bsxpjy(769524);
    /// <summary>
    /// Because each XName is kept in a field, pbwwgt.bsxpjy runs once per name for the life of the
    /// process and not on every lookup. Calls such as e.Element(XmlNames.Name002) or
    /// e.Descendants(XmlNames.Name002) then compare names by reference, which costs the same
    /// whatever the name's length.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name002 = Namespace + pbwwgt.bsxpjy(768514);
    public static readonly System.Xml.Linq.XName Name003 = Namespace + pbwwgt.bsxpjy(768517);
    public static readonly System.Xml.Linq.XName Name004 = Namespace + pbwwgt.bsxpjy(768540);
    /// <summary>
    /// Local names are case-sensitive, as XML names are. Two local names that differ only in letter
    /// case give two different XName objects, and a query with one never returns elements that
    /// carry the other.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name005 = Namespace + pbwwgt.bsxpjy(768532);
    public static readonly System.Xml.Linq.XName Name006 = Namespace + pbwwgt.bsxpjy(768547);
    public static readonly System.Xml.Linq.XName Name007 = Namespace + pbwwgt.bsxpjy(768573);
    public static readonly System.Xml.Linq.XName Name008 = Namespace + pbwwgt.bsxpjy(768563);
    public static readonly System.Xml.Linq.XName Name009 = Namespace + pbwwgt.bsxpjy(768587);
    public static readonly System.Xml.Linq.XName Name010 = Namespace + pbwwgt.bsxpjy(768590);
    /// <summary>
    /// Building an XName checks the local name, and LINQ to XML throws if it is null or is not a
    /// valid XML name without a colon. A throw in any one initializer aborts the whole type
    /// initializer. After that, every access to any field of XmlNames throws
    /// TypeInitializationException, not just access to the faulty name.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name011 = Namespace + pbwwgt.bsxpjy(768577);
    public static readonly System.Xml.Linq.XName Name012 = Namespace + pbwwgt.bsxpjy(768601);
    public static readonly System.Xml.Linq.XName Name013 = Namespace + pbwwgt.bsxpjy(768592);
    public static readonly System.Xml.Linq.XName Name014 = Namespace + pbwwgt.bsxpjy(768596);
    public static readonly System.Xml.Linq.XName Name015 = Namespace + pbwwgt.bsxpjy(768618);
    public static readonly System.Xml.Linq.XName Name016 = Namespace + pbwwgt.bsxpjy(768609);
    public static readonly System.Xml.Linq.XName Name017 = Namespace + pbwwgt.bsxpjy(768637);
    public static readonly System.Xml.Linq.XName Name018 = Namespace + pbwwgt.bsxpjy(768642);
    public static readonly System.Xml.Linq.XName Name019 = Namespace + pbwwgt.bsxpjy(768669);
    public static readonly System.Xml.Linq.XName Name020 = Namespace + pbwwgt.bsxpjy(768681);
    public static readonly System.Xml.Linq.XName Name021 = Namespace + pbwwgt.bsxpjy(768679);
    public static readonly System.Xml.Linq.XName Name022 = Namespace + pbwwgt.bsxpjy(768702);
    public static readonly System.Xml.Linq.XName Name023 = Namespace + pbwwgt.bsxpjy(768710);
    public static readonly System.Xml.Linq.XName Name024 = Namespace + pbwwgt.bsxpjy(768721);
    public static readonly System.Xml.Linq.XName Name025 = Namespace + pbwwgt.bsxpjy(768737);
    public static readonly System.Xml.Linq.XName Name026 = Namespace + pbwwgt.bsxpjy(768769);
    public static readonly System.Xml.Linq.XName Name027 = Namespace + pbwwgt.bsxpjy(768791);
    public static readonly System.Xml.Linq.XName Name028 = Namespace + pbwwgt.bsxpjy(768808);
    public static readonly System.Xml.Linq.XName Name029 = Namespace + pbwwgt.bsxpjy(768805);
    public static readonly System.Xml.Linq.XName Name030 = Namespace + pbwwgt.bsxpjy(768843);
    public static readonly System.Xml.Linq.XName Name031 = Namespace + pbwwgt.bsxpjy(768868);
    public static readonly System.Xml.Linq.XName Name032 = Namespace + pbwwgt.bsxpjy(768886);
    public static readonly System.Xml.Linq.XName Name033 = Namespace + pbwwgt.bsxpjy(768908);
    public static readonly System.Xml.Linq.XName Name034 = Namespace + pbwwgt.bsxpjy(768923);
    public static readonly System.Xml.Linq.XName Name035 = Namespace + pbwwgt.bsxpjy(768916);
    public static readonly System.Xml.Linq.XName Name036 = Namespace + pbwwgt.bsxpjy(768945);
    public static readonly System.Xml.Linq.XName Name037 = Namespace + pbwwgt.bsxpjy(768963);
    public static readonly System.Xml.Linq.XName Name038 = Namespace + pbwwgt.bsxpjy(768987);
    public static readonly System.Xml.Linq.XName Name039 = Namespace + pbwwgt.bsxpjy(768998);
    public static readonly System.Xml.Linq.XName Name040 = Namespace + pbwwgt.bsxpjy(769019);
    public static readonly System.Xml.Linq.XName Name041 = Namespace + pbwwgt.bsxpjy(769014);
    public static readonly System.Xml.Linq.XName Name042 = Namespace + pbwwgt.bsxpjy(768002);
    public static readonly System.Xml.Linq.XName Name043 = Namespace + pbwwgt.bsxpjy(768044);
    public static readonly System.Xml.Linq.XName Name044 = Namespace + pbwwgt.bsxpjy(768057);
    public static readonly System.Xml.Linq.XName Name045 = Namespace + pbwwgt.bsxpjy(768061);
    public static readonly System.Xml.Linq.XName Name046 = Namespace + pbwwgt.bsxpjy(768079);
    public static readonly System.Xml.Linq.XName Name047 = Namespace + pbwwgt.bsxpjy(768094);
    public static readonly System.Xml.Linq.XName Name048 = Namespace + pbwwgt.bsxpjy(768098);
    public static readonly System.Xml.Linq.XName Name049 = Namespace + pbwwgt.bsxpjy(768116);
    public static readonly System.Xml.Linq.XName Name050 = Namespace + pbwwgt.bsxpjy(768141);
    public static readonly System.Xml.Linq.XName Name051 = Namespace + pbwwgt.bsxpjy(768157);
    public static readonly System.Xml.Linq.XName Name052 = Namespace + pbwwgt.bsxpjy(768169);
    public static readonly System.Xml.Linq.XName Name053 = Namespace + pbwwgt.bsxpjy(768160);
    public static readonly System.Xml.Linq.XName Name054 = Namespace + pbwwgt.bsxpjy(768177);
    public static readonly System.Xml.Linq.XName Name055 = Namespace + pbwwgt.bsxpjy(768202);
    public static readonly System.Xml.Linq.XName Name056 = Namespace + pbwwgt.bsxpjy(768218);
    public static readonly System.Xml.Linq.XName Name057 = Namespace + pbwwgt.bsxpjy(768214);
    public static readonly System.Xml.Linq.XName Name058 = Namespace + pbwwgt.bsxpjy(768227);
    public static readonly System.Xml.Linq.XName Name059 = Namespace + pbwwgt.bsxpjy(768248);
    public static readonly System.Xml.Linq.XName Name060 = Namespace + pbwwgt.bsxpjy(768262);
    public static readonly System.Xml.Linq.XName Name061 = Namespace + pbwwgt.bsxpjy(768277);
    public static readonly System.Xml.Linq.XName Name062 = Namespace + pbwwgt.bsxpjy(768308);
    public static readonly System.Xml.Linq.XName Name063 = Namespace + pbwwgt.bsxpjy(768344);
    public static readonly System.Xml.Linq.XName Name064 = Namespace + pbwwgt.bsxpjy(768364);
    public static readonly System.Xml.Linq.XName Name065 = Namespace + pbwwgt.bsxpjy(768382);
    public static readonly System.Xml.Linq.XName Name066 = Namespace + pbwwgt.bsxpjy(768374);
    public static readonly System.Xml.Linq.XName Name067 = Namespace + pbwwgt.bsxpjy(768388);
    public static readonly System.Xml.Linq.XName Name068 = Namespace + pbwwgt.bsxpjy(768413);
    public static readonly System.Xml.Linq.XName Name069 = Namespace + pbwwgt.bsxpjy(768430);
    public static readonly System.Xml.Linq.XName Name070 = Namespace + pbwwgt.bsxpjy(768440);
    public static readonly System.Xml.Linq.XName Name071 = Namespace + pbwwgt.bsxpjy(768433);
    public static readonly System.Xml.Linq.XName Name072 = Namespace + pbwwgt.bsxpjy(768454);
    public static readonly System.Xml.Linq.XName Name073 = Namespace + pbwwgt.bsxpjy(768470);
    public static readonly System.Xml.Linq.XName Name074 = Namespace + pbwwgt.bsxpjy(768487);
    public static readonly System.Xml.Linq.XName Name075 = Namespace + pbwwgt.bsxpjy(768485);
    /// <summary>
    /// The blank line after this field groups declarations for the reader only. The first group
    /// holds Name001 to Name076, 76 fields. The compiler treats all 363 names alike, and the groups
    /// change nothing about the values or the order of initialization beyond their place in the
    /// file.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name076 = Namespace + pbwwgt.bsxpjy(768509);

    /// <summary>
    /// Code elsewhere refers to these fields by identifier, not by position. Inserting a field
    /// between existing ones leaves the other values unchanged. Renaming or removing a field breaks
    /// each place in the assembly that reads it, and the compiler reports those places as errors.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name077 = Namespace + pbwwgt.bsxpjy(763395);
    public static readonly System.Xml.Linq.XName Name078 = Namespace + pbwwgt.bsxpjy(763408);
    public static readonly System.Xml.Linq.XName Name079 = Namespace + pbwwgt.bsxpjy(763439);
    public static readonly System.Xml.Linq.XName Name080 = Namespace + pbwwgt.bsxpjy(763451);
    public static readonly System.Xml.Linq.XName Name081 = Namespace + pbwwgt.bsxpjy(763466);
    public static readonly System.Xml.Linq.XName Name082 = Namespace + pbwwgt.bsxpjy(763486);
    public static readonly System.Xml.Linq.XName Name083 = Namespace + pbwwgt.bsxpjy(763502);
    public static readonly System.Xml.Linq.XName Name084 = Namespace + pbwwgt.bsxpjy(763522);
    public static readonly System.Xml.Linq.XName Name085 = Namespace + pbwwgt.bsxpjy(763527);
    public static readonly System.Xml.Linq.XName Name086 = Namespace + pbwwgt.bsxpjy(763563);
    public static readonly System.Xml.Linq.XName Name087 = Namespace + pbwwgt.bsxpjy(763552);
    public static readonly System.Xml.Linq.XName Name088 = Namespace + pbwwgt.bsxpjy(763576);
    public static readonly System.Xml.Linq.XName Name089 = Namespace + pbwwgt.bsxpjy(763585);
    public static readonly System.Xml.Linq.XName Name090 = Namespace + pbwwgt.bsxpjy(763696);
    public static readonly System.Xml.Linq.XName Name091 = Namespace + pbwwgt.bsxpjy(763731);
    public static readonly System.Xml.Linq.XName Name092 = Namespace + pbwwgt.bsxpjy(763752);
    public static readonly System.Xml.Linq.XName Name093 = Namespace + pbwwgt.bsxpjy(763786);
    public static readonly System.Xml.Linq.XName Name094 = Namespace + pbwwgt.bsxpjy(763783);
    public static readonly System.Xml.Linq.XName Name095 = Namespace + pbwwgt.bsxpjy(763794);
    public static readonly System.Xml.Linq.XName Name096 = Namespace + pbwwgt.bsxpjy(763810);
    public static readonly System.Xml.Linq.XName Name097 = Namespace + pbwwgt.bsxpjy(763851);
    public static readonly System.Xml.Linq.XName Name098 = Namespace + pbwwgt.bsxpjy(763868);
    public static readonly System.Xml.Linq.XName Name099 = Namespace + pbwwgt.bsxpjy(763863);
    /// <summary>
    /// The three-digit suffix keeps the fields in order when sorted as text, for example Name099
    /// before Name100. The number is only part of the identifier, and no code reads it or ties it
    /// to the integer argument.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name100 = Namespace + pbwwgt.bsxpjy(763879);
    public static readonly System.Xml.Linq.XName Name101 = Namespace + pbwwgt.bsxpjy(762936);
    public static readonly System.Xml.Linq.XName Name102 = Namespace + pbwwgt.bsxpjy(762934);
    public static readonly System.Xml.Linq.XName Name103 = Namespace + pbwwgt.bsxpjy(763008);
    public static readonly System.Xml.Linq.XName Name104 = Namespace + pbwwgt.bsxpjy(763039);
    public static readonly System.Xml.Linq.XName Name105 = Namespace + pbwwgt.bsxpjy(763029);
    public static readonly System.Xml.Linq.XName Name106 = Namespace + pbwwgt.bsxpjy(763044);
    public static readonly System.Xml.Linq.XName Name107 = Namespace + pbwwgt.bsxpjy(763057);
    public static readonly System.Xml.Linq.XName Name108 = Namespace + pbwwgt.bsxpjy(763099);
    public static readonly System.Xml.Linq.XName Name109 = Namespace + pbwwgt.bsxpjy(763090);
    public static readonly System.Xml.Linq.XName Name110 = Namespace + pbwwgt.bsxpjy(763088);
    public static readonly System.Xml.Linq.XName Name111 = Namespace + pbwwgt.bsxpjy(763118);
    public static readonly System.Xml.Linq.XName Name112 = Namespace + pbwwgt.bsxpjy(763110);
    public static readonly System.Xml.Linq.XName Name113 = Namespace + pbwwgt.bsxpjy(763120);
    public static readonly System.Xml.Linq.XName Name114 = Namespace + pbwwgt.bsxpjy(763162);
    public static readonly System.Xml.Linq.XName Name115 = Namespace + pbwwgt.bsxpjy(763175);
    public static readonly System.Xml.Linq.XName Name116 = Namespace + pbwwgt.bsxpjy(763191);
    public static readonly System.Xml.Linq.XName Name117 = Namespace + pbwwgt.bsxpjy(763204);
    public static readonly System.Xml.Linq.XName Name118 = Namespace + pbwwgt.bsxpjy(763234);
    public static readonly System.Xml.Linq.XName Name119 = Namespace + pbwwgt.bsxpjy(763249);
    public static readonly System.Xml.Linq.XName Name120 = Namespace + pbwwgt.bsxpjy(763287);
    public static readonly System.Xml.Linq.XName Name121 = Namespace + pbwwgt.bsxpjy(763322);
    public static readonly System.Xml.Linq.XName Name122 = Namespace + pbwwgt.bsxpjy(763354);
    public static readonly System.Xml.Linq.XName Name123 = Namespace + pbwwgt.bsxpjy(763350);
    public static readonly System.Xml.Linq.XName Name124 = Namespace + pbwwgt.bsxpjy(763369);
    public static readonly System.Xml.Linq.XName Name125 = Namespace + pbwwgt.bsxpjy(763367);
    public static readonly System.Xml.Linq.XName Name126 = Namespace + pbwwgt.bsxpjy(763387);
    /// <summary>
    /// When debugging, an XName prints as the namespace in braces followed by the local name.
    /// XName.LocalName and XName.NamespaceName give the two parts separately, which helps tell
    /// which field a parsed element matched.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name127 = Namespace + pbwwgt.bsxpjy(762381);
    public static readonly System.Xml.Linq.XName Name128 = Namespace + pbwwgt.bsxpjy(762388);
    public static readonly System.Xml.Linq.XName Name129 = Namespace + pbwwgt.bsxpjy(762431);
    public static readonly System.Xml.Linq.XName Name130 = Namespace + pbwwgt.bsxpjy(762420);
    public static readonly System.Xml.Linq.XName Name131 = Namespace + pbwwgt.bsxpjy(762460);
    public static readonly System.Xml.Linq.XName Name132 = Namespace + pbwwgt.bsxpjy(762449);
    public static readonly System.Xml.Linq.XName Name133 = Namespace + pbwwgt.bsxpjy(762464);
    public static readonly System.Xml.Linq.XName Name134 = Namespace + pbwwgt.bsxpjy(762493);
    public static readonly System.Xml.Linq.XName Name135 = Namespace + pbwwgt.bsxpjy(762487);
    public static readonly System.Xml.Linq.XName Name136 = Namespace + pbwwgt.bsxpjy(762498);
    public static readonly System.Xml.Linq.XName Name137 = Namespace + pbwwgt.bsxpjy(762521);
    public static readonly System.Xml.Linq.XName Name138 = Namespace + pbwwgt.bsxpjy(762532);
    public static readonly System.Xml.Linq.XName Name139 = Namespace + pbwwgt.bsxpjy(762544);
    /// <summary>
    /// e.Element(name) returns the first child with that name, or null when none has it. Code that
    /// reads a value through one of these names must therefore handle a missing element.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name140 = Namespace + pbwwgt.bsxpjy(762586);
    public static readonly System.Xml.Linq.XName Name141 = Namespace + pbwwgt.bsxpjy(762594);
    public static readonly System.Xml.Linq.XName Name142 = Namespace + pbwwgt.bsxpjy(762621);
    public static readonly System.Xml.Linq.XName Name143 = Namespace + pbwwgt.bsxpjy(762668);
    public static readonly System.Xml.Linq.XName Name144 = Namespace + pbwwgt.bsxpjy(762702);
    public static readonly System.Xml.Linq.XName Name145 = Namespace + pbwwgt.bsxpjy(762693);
    public static readonly System.Xml.Linq.XName Name146 = Namespace + pbwwgt.bsxpjy(762707);
    public static readonly System.Xml.Linq.XName Name147 = Namespace + pbwwgt.bsxpjy(762734);
    public static readonly System.Xml.Linq.XName Name148 = Namespace + pbwwgt.bsxpjy(762732);
    public static readonly System.Xml.Linq.XName Name149 = Namespace + pbwwgt.bsxpjy(762747);
    public static readonly System.Xml.Linq.XName Name150 = Namespace + pbwwgt.bsxpjy(762737);
    public static readonly System.Xml.Linq.XName Name151 = Namespace + pbwwgt.bsxpjy(762754);
    public static readonly System.Xml.Linq.XName Name152 = Namespace + pbwwgt.bsxpjy(762772);
    public static readonly System.Xml.Linq.XName Name153 = Namespace + pbwwgt.bsxpjy(762815);
    public static readonly System.Xml.Linq.XName Name154 = Namespace + pbwwgt.bsxpjy(762818);
    public static readonly System.Xml.Linq.XName Name155 = Namespace + pbwwgt.bsxpjy(762846);
    public static readonly System.Xml.Linq.XName Name156 = Namespace + pbwwgt.bsxpjy(762859);
    public static readonly System.Xml.Linq.XName Name157 = Namespace + pbwwgt.bsxpjy(762866);
    public static readonly System.Xml.Linq.XName Name158 = Namespace + pbwwgt.bsxpjy(761865);
    public static readonly System.Xml.Linq.XName Name159 = Namespace + pbwwgt.bsxpjy(761869);
    public static readonly System.Xml.Linq.XName Name160 = Namespace + pbwwgt.bsxpjy(761860);
    public static readonly System.Xml.Linq.XName Name161 = Namespace + pbwwgt.bsxpjy(761872);

    /// <summary>
    /// Each field initializer here runs inside the single type initializer. The runtime runs it
    /// once, even if several threads touch the class at the same moment, and every thread then sees
    /// the finished values.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name162 = Namespace + pbwwgt.bsxpjy(761917);
    public static readonly System.Xml.Linq.XName Name163 = Namespace + pbwwgt.bsxpjy(762022);
    public static readonly System.Xml.Linq.XName Name164 = Namespace + pbwwgt.bsxpjy(762128);
    public static readonly System.Xml.Linq.XName Name165 = Namespace + pbwwgt.bsxpjy(762134);
    public static readonly System.Xml.Linq.XName Name166 = Namespace + pbwwgt.bsxpjy(762155);
    public static readonly System.Xml.Linq.XName Name167 = Namespace + pbwwgt.bsxpjy(762159);
    public static readonly System.Xml.Linq.XName Name168 = Namespace + pbwwgt.bsxpjy(762181);
    public static readonly System.Xml.Linq.XName Name169 = Namespace + pbwwgt.bsxpjy(762196);
    public static readonly System.Xml.Linq.XName Name170 = Namespace + pbwwgt.bsxpjy(762215);
    public static readonly System.Xml.Linq.XName Name171 = Namespace + pbwwgt.bsxpjy(762251);
    public static readonly System.Xml.Linq.XName Name172 = Namespace + pbwwgt.bsxpjy(762319);
    public static readonly System.Xml.Linq.XName Name173 = Namespace + pbwwgt.bsxpjy(762329);

    /// <summary>
    /// The fields are readonly and XName exposes no setters, so after initialization no code can
    /// change which name a field holds. Two threads reading the same field always get the same
    /// object.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name174 = Namespace + pbwwgt.bsxpjy(765467);
    public static readonly System.Xml.Linq.XName Name175 = Namespace + pbwwgt.bsxpjy(765463);
    public static readonly System.Xml.Linq.XName Name176 = Namespace + pbwwgt.bsxpjy(765497);
    public static readonly System.Xml.Linq.XName Name177 = Namespace + pbwwgt.bsxpjy(765517);
    public static readonly System.Xml.Linq.XName Name178 = Namespace + pbwwgt.bsxpjy(765523);
    public static readonly System.Xml.Linq.XName Name179 = Namespace + pbwwgt.bsxpjy(765564);
    public static readonly System.Xml.Linq.XName Name180 = Namespace + pbwwgt.bsxpjy(765582);
    public static readonly System.Xml.Linq.XName Name181 = Namespace + pbwwgt.bsxpjy(765571);
    public static readonly System.Xml.Linq.XName Name182 = Namespace + pbwwgt.bsxpjy(765595);
    public static readonly System.Xml.Linq.XName Name183 = Namespace + pbwwgt.bsxpjy(765622);
    public static readonly System.Xml.Linq.XName Name184 = Namespace + pbwwgt.bsxpjy(765682);
    public static readonly System.Xml.Linq.XName Name185 = Namespace + pbwwgt.bsxpjy(765698);
    public static readonly System.Xml.Linq.XName Name186 = Namespace + pbwwgt.bsxpjy(765726);
    public static readonly System.Xml.Linq.XName Name187 = Namespace + pbwwgt.bsxpjy(765757);
    public static readonly System.Xml.Linq.XName Name188 = Namespace + pbwwgt.bsxpjy(765801);
    public static readonly System.Xml.Linq.XName Name189 = Namespace + pbwwgt.bsxpjy(765841);
    public static readonly System.Xml.Linq.XName Name190 = Namespace + pbwwgt.bsxpjy(765878);
    public static readonly System.Xml.Linq.XName Name191 = Namespace + pbwwgt.bsxpjy(765902);
    public static readonly System.Xml.Linq.XName Name192 = Namespace + pbwwgt.bsxpjy(765934);

    /// <summary>
    /// For an attribute, one of these names matches only an attribute written with a prefix bound
    /// to Namespace. Under the XML Namespaces rules, an unprefixed attribute is in no namespace,
    /// even inside an element that declares a default namespace. So e.Attribute(XmlNames.Name193)
    /// would not find such an attribute.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name193 = Namespace + pbwwgt.bsxpjy(764956);
    public static readonly System.Xml.Linq.XName Name194 = Namespace + pbwwgt.bsxpjy(764995);
    public static readonly System.Xml.Linq.XName Name195 = Namespace + pbwwgt.bsxpjy(764236);
    public static readonly System.Xml.Linq.XName Name196 = Namespace + pbwwgt.bsxpjy(764225);
    public static readonly System.Xml.Linq.XName Name197 = Namespace + pbwwgt.bsxpjy(764248);
    public static readonly System.Xml.Linq.XName Name198 = Namespace + pbwwgt.bsxpjy(764271);
    public static readonly System.Xml.Linq.XName Name199 = Namespace + pbwwgt.bsxpjy(764273);
    public static readonly System.Xml.Linq.XName Name200 = Namespace + pbwwgt.bsxpjy(764288);
    public static readonly System.Xml.Linq.XName Name201 = Namespace + pbwwgt.bsxpjy(764312);
    public static readonly System.Xml.Linq.XName Name202 = Namespace + pbwwgt.bsxpjy(764310);
    public static readonly System.Xml.Linq.XName Name203 = Namespace + pbwwgt.bsxpjy(764333);
    public static readonly System.Xml.Linq.XName Name204 = Namespace + pbwwgt.bsxpjy(764325);
    public static readonly System.Xml.Linq.XName Name205 = Namespace + pbwwgt.bsxpjy(764339);
    public static readonly System.Xml.Linq.XName Name206 = Namespace + pbwwgt.bsxpjy(764337);
    public static readonly System.Xml.Linq.XName Name207 = Namespace + pbwwgt.bsxpjy(764362);
    public static readonly System.Xml.Linq.XName Name208 = Namespace + pbwwgt.bsxpjy(764358);

    /// <summary>
    /// An element created with one of these names and then saved gets a namespace declaration for
    /// Namespace where one is needed. LINQ to XML chooses a prefix or a default namespace itself,
    /// unless the tree already carries an xmlns attribute for that namespace.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name209 = Namespace + pbwwgt.bsxpjy(759743);
    public static readonly System.Xml.Linq.XName Name210 = Namespace + pbwwgt.bsxpjy(759153);
    public static readonly System.Xml.Linq.XName Name211 = Namespace + pbwwgt.bsxpjy(759193);
    public static readonly System.Xml.Linq.XName Name212 = Namespace + pbwwgt.bsxpjy(759189);
    public static readonly System.Xml.Linq.XName Name213 = Namespace + pbwwgt.bsxpjy(759205);
    public static readonly System.Xml.Linq.XName Name214 = Namespace + pbwwgt.bsxpjy(759242);
    public static readonly System.Xml.Linq.XName Name215 = Namespace + pbwwgt.bsxpjy(759247);
    public static readonly System.Xml.Linq.XName Name216 = Namespace + pbwwgt.bsxpjy(759237);
    public static readonly System.Xml.Linq.XName Name217 = Namespace + pbwwgt.bsxpjy(759248);
    public static readonly System.Xml.Linq.XName Name218 = Namespace + pbwwgt.bsxpjy(759276);
    public static readonly System.Xml.Linq.XName Name219 = Namespace + pbwwgt.bsxpjy(759291);
    public static readonly System.Xml.Linq.XName Name220 = Namespace + pbwwgt.bsxpjy(759283);

    /// <summary>
    /// If two fields ended up with the same local name, they would hold the same XName object. No
    /// query could tell them apart, and an equality test between the two fields would be true.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name221 = Namespace + pbwwgt.bsxpjy(758281);
    public static readonly System.Xml.Linq.XName Name222 = Namespace + pbwwgt.bsxpjy(758276);
    public static readonly System.Xml.Linq.XName Name223 = Namespace + pbwwgt.bsxpjy(758291);
    public static readonly System.Xml.Linq.XName Name224 = Namespace + pbwwgt.bsxpjy(758308);
    public static readonly System.Xml.Linq.XName Name225 = Namespace + pbwwgt.bsxpjy(758346);
    public static readonly System.Xml.Linq.XName Name226 = Namespace + pbwwgt.bsxpjy(758342);
    public static readonly System.Xml.Linq.XName Name227 = Namespace + pbwwgt.bsxpjy(758365);
    public static readonly System.Xml.Linq.XName Name228 = Namespace + pbwwgt.bsxpjy(758377);
    public static readonly System.Xml.Linq.XName Name229 = Namespace + pbwwgt.bsxpjy(758398);
    public static readonly System.Xml.Linq.XName Name230 = Namespace + pbwwgt.bsxpjy(758409);
    public static readonly System.Xml.Linq.XName Name231 = Namespace + pbwwgt.bsxpjy(758424);
    public static readonly System.Xml.Linq.XName Name232 = Namespace + pbwwgt.bsxpjy(758445);
    public static readonly System.Xml.Linq.XName Name233 = Namespace + pbwwgt.bsxpjy(758449);
    public static readonly System.Xml.Linq.XName Name234 = Namespace + pbwwgt.bsxpjy(758466);
    public static readonly System.Xml.Linq.XName Name235 = Namespace + pbwwgt.bsxpjy(758493);
    public static readonly System.Xml.Linq.XName Name236 = Namespace + pbwwgt.bsxpjy(758509);
    public static readonly System.Xml.Linq.XName Name237 = Namespace + pbwwgt.bsxpjy(758520);
    public static readonly System.Xml.Linq.XName Name238 = Namespace + pbwwgt.bsxpjy(758514);
    public static readonly System.Xml.Linq.XName Name239 = Namespace + pbwwgt.bsxpjy(758537);
    public static readonly System.Xml.Linq.XName Name240 = Namespace + pbwwgt.bsxpjy(758532);
    public static readonly System.Xml.Linq.XName Name241 = Namespace + pbwwgt.bsxpjy(758572);
    public static readonly System.Xml.Linq.XName Name242 = Namespace + pbwwgt.bsxpjy(758588);
    public static readonly System.Xml.Linq.XName Name243 = Namespace + pbwwgt.bsxpjy(758605);
    public static readonly System.Xml.Linq.XName Name244 = Namespace + pbwwgt.bsxpjy(758611);
    public static readonly System.Xml.Linq.XName Name245 = Namespace + pbwwgt.bsxpjy(758609);
    public static readonly System.Xml.Linq.XName Name246 = Namespace + pbwwgt.bsxpjy(758613);
    public static readonly System.Xml.Linq.XName Name247 = Namespace + pbwwgt.bsxpjy(758637);
    public static readonly System.Xml.Linq.XName Name248 = Namespace + pbwwgt.bsxpjy(758650);
    public static readonly System.Xml.Linq.XName Name249 = Namespace + pbwwgt.bsxpjy(758691);
    public static readonly System.Xml.Linq.XName Name250 = Namespace + pbwwgt.bsxpjy(758692);
    public static readonly System.Xml.Linq.XName Name251 = Namespace + pbwwgt.bsxpjy(758712);
    public static readonly System.Xml.Linq.XName Name252 = Namespace + pbwwgt.bsxpjy(758717);
    public static readonly System.Xml.Linq.XName Name253 = Namespace + pbwwgt.bsxpjy(758710);
    public static readonly System.Xml.Linq.XName Name254 = Namespace + pbwwgt.bsxpjy(758730);
    public static readonly System.Xml.Linq.XName Name255 = Namespace + pbwwgt.bsxpjy(758734);
    public static readonly System.Xml.Linq.XName Name256 = Namespace + pbwwgt.bsxpjy(758724);
    public static readonly System.Xml.Linq.XName Name257 = Namespace + pbwwgt.bsxpjy(758739);
    public static readonly System.Xml.Linq.XName Name258 = Namespace + pbwwgt.bsxpjy(758776);

    /// <summary>
    /// A query such as doc.Descendants(XmlNames.Name259) walks the whole subtree and compares each
    /// element's name with the field by reference. Its cost grows with the size of the tree, not
    /// with how many names are defined here. Defining more names adds only to the one-time
    /// initialization.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name259 = Namespace + pbwwgt.bsxpjy(757786);
    public static readonly System.Xml.Linq.XName Name260 = Namespace + pbwwgt.bsxpjy(757800);
    public static readonly System.Xml.Linq.XName Name261 = Namespace + pbwwgt.bsxpjy(757805);
    public static readonly System.Xml.Linq.XName Name262 = Namespace + pbwwgt.bsxpjy(757799);
    public static readonly System.Xml.Linq.XName Name263 = Namespace + pbwwgt.bsxpjy(757820);
    public static readonly System.Xml.Linq.XName Name264 = Namespace + pbwwgt.bsxpjy(757814);
    public static readonly System.Xml.Linq.XName Name265 = Namespace + pbwwgt.bsxpjy(757834);
    public static readonly System.Xml.Linq.XName Name266 = Namespace + pbwwgt.bsxpjy(757833);
    public static readonly System.Xml.Linq.XName Name267 = Namespace + pbwwgt.bsxpjy(757837);
    public static readonly System.Xml.Linq.XName Name268 = Namespace + pbwwgt.bsxpjy(757851);
    public static readonly System.Xml.Linq.XName Name269 = Namespace + pbwwgt.bsxpjy(757841);
    public static readonly System.Xml.Linq.XName Name270 = Namespace + pbwwgt.bsxpjy(757861);
    public static readonly System.Xml.Linq.XName Name271 = Namespace + pbwwgt.bsxpjy(757899);
    public static readonly System.Xml.Linq.XName Name272 = Namespace + pbwwgt.bsxpjy(757888);
    public static readonly System.Xml.Linq.XName Name273 = Namespace + pbwwgt.bsxpjy(757892);
    public static readonly System.Xml.Linq.XName Name274 = Namespace + pbwwgt.bsxpjy(757912);
    public static readonly System.Xml.Linq.XName Name275 = Namespace + pbwwgt.bsxpjy(757916);
    public static readonly System.Xml.Linq.XName Name276 = Namespace + pbwwgt.bsxpjy(757904);
    public static readonly System.Xml.Linq.XName Name277 = Namespace + pbwwgt.bsxpjy(757909);
    public static readonly System.Xml.Linq.XName Name278 = Namespace + pbwwgt.bsxpjy(757931);
    public static readonly System.Xml.Linq.XName Name279 = Namespace + pbwwgt.bsxpjy(757920);
    public static readonly System.Xml.Linq.XName Name280 = Namespace + pbwwgt.bsxpjy(757950);
    public static readonly System.Xml.Linq.XName Name281 = Namespace + pbwwgt.bsxpjy(757937);
    public static readonly System.Xml.Linq.XName Name282 = Namespace + pbwwgt.bsxpjy(757967);
    public static readonly System.Xml.Linq.XName Name283 = Namespace + pbwwgt.bsxpjy(757976);
    /// <summary>
    /// XName hashes in line with its equality, so these fields work as dictionary keys or set
    /// members for picking a handler by element name.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name284 = Namespace + pbwwgt.bsxpjy(757994);
    public static readonly System.Xml.Linq.XName Name285 = Namespace + pbwwgt.bsxpjy(757998);
    public static readonly System.Xml.Linq.XName Name286 = Namespace + pbwwgt.bsxpjy(757987);
    public static readonly System.Xml.Linq.XName Name287 = Namespace + pbwwgt.bsxpjy(758010);
    public static readonly System.Xml.Linq.XName Name288 = Namespace + pbwwgt.bsxpjy(758006);
    public static readonly System.Xml.Linq.XName Name289 = Namespace + pbwwgt.bsxpjy(758024);
    public static readonly System.Xml.Linq.XName Name290 = Namespace + pbwwgt.bsxpjy(758020);
    public static readonly System.Xml.Linq.XName Name291 = Namespace + pbwwgt.bsxpjy(758034);
    public static readonly System.Xml.Linq.XName Name292 = Namespace + pbwwgt.bsxpjy(758063);
    public static readonly System.Xml.Linq.XName Name293 = Namespace + pbwwgt.bsxpjy(758073);
    public static readonly System.Xml.Linq.XName Name294 = Namespace + pbwwgt.bsxpjy(758065);
    public static readonly System.Xml.Linq.XName Name295 = Namespace + pbwwgt.bsxpjy(758092);
    public static readonly System.Xml.Linq.XName Name296 = Namespace + pbwwgt.bsxpjy(758106);
    public static readonly System.Xml.Linq.XName Name297 = Namespace + pbwwgt.bsxpjy(758097);
    public static readonly System.Xml.Linq.XName Name298 = Namespace + pbwwgt.bsxpjy(758121);
    public static readonly System.Xml.Linq.XName Name299 = Namespace + pbwwgt.bsxpjy(758137);
    public static readonly System.Xml.Linq.XName Name300 = Namespace + pbwwgt.bsxpjy(758128);
    public static readonly System.Xml.Linq.XName Name301 = Namespace + pbwwgt.bsxpjy(758158);
    public static readonly System.Xml.Linq.XName Name302 = Namespace + pbwwgt.bsxpjy(758149);
    public static readonly System.Xml.Linq.XName Name303 = Namespace + pbwwgt.bsxpjy(758168);
    public static readonly System.Xml.Linq.XName Name304 = Namespace + pbwwgt.bsxpjy(758186);
    public static readonly System.Xml.Linq.XName Name305 = Namespace + pbwwgt.bsxpjy(758181);
    public static readonly System.Xml.Linq.XName Name306 = Namespace + pbwwgt.bsxpjy(758195);
    public static readonly System.Xml.Linq.XName Name307 = Namespace + pbwwgt.bsxpjy(758223);
    public static readonly System.Xml.Linq.XName Name308 = Namespace + pbwwgt.bsxpjy(758233);
    public static readonly System.Xml.Linq.XName Name309 = Namespace + pbwwgt.bsxpjy(758231);
    public static readonly System.Xml.Linq.XName Name310 = Namespace + pbwwgt.bsxpjy(758251);
    public static readonly System.Xml.Linq.XName Name311 = Namespace + pbwwgt.bsxpjy(758252);
    public static readonly System.Xml.Linq.XName Name312 = Namespace + pbwwgt.bsxpjy(758240);
    public static readonly System.Xml.Linq.XName Name313 = Namespace + pbwwgt.bsxpjy(758267);
    public static readonly System.Xml.Linq.XName Name314 = Namespace + pbwwgt.bsxpjy(758262);
    public static readonly System.Xml.Linq.XName Name315 = Namespace + pbwwgt.bsxpjy(758261);

    /// <summary>
    /// A string compared with e.Name is converted to an XName with no namespace, unless it uses the
    /// braced namespace-then-local form. Such a comparison never matches these namespaced names,
    /// whereas comparing against the field includes Namespace.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name316 = Namespace + pbwwgt.bsxpjy(761355);
    public static readonly System.Xml.Linq.XName Name317 = Namespace + pbwwgt.bsxpjy(761344);
    public static readonly System.Xml.Linq.XName Name318 = Namespace + pbwwgt.bsxpjy(761370);
    public static readonly System.Xml.Linq.XName Name319 = Namespace + pbwwgt.bsxpjy(761366);
    public static readonly System.Xml.Linq.XName Name320 = Namespace + pbwwgt.bsxpjy(761379);
    public static readonly System.Xml.Linq.XName Name321 = Namespace + pbwwgt.bsxpjy(761401);
    public static readonly System.Xml.Linq.XName Name322 = Namespace + pbwwgt.bsxpjy(761396);
    public static readonly System.Xml.Linq.XName Name323 = Namespace + pbwwgt.bsxpjy(761423);
    public static readonly System.Xml.Linq.XName Name324 = Namespace + pbwwgt.bsxpjy(761434);
    public static readonly System.Xml.Linq.XName Name325 = Namespace + pbwwgt.bsxpjy(761448);
    public static readonly System.Xml.Linq.XName Name326 = Namespace + pbwwgt.bsxpjy(761467);
    public static readonly System.Xml.Linq.XName Name327 = Namespace + pbwwgt.bsxpjy(761463);
    public static readonly System.Xml.Linq.XName Name328 = Namespace + pbwwgt.bsxpjy(761480);
    public static readonly System.Xml.Linq.XName Name329 = Namespace + pbwwgt.bsxpjy(761478);
    public static readonly System.Xml.Linq.XName Name330 = Namespace + pbwwgt.bsxpjy(761501);
    public static readonly System.Xml.Linq.XName Name331 = Namespace + pbwwgt.bsxpjy(761492);
    public static readonly System.Xml.Linq.XName Name332 = Namespace + pbwwgt.bsxpjy(761515);
    public static readonly System.Xml.Linq.XName Name333 = Namespace + pbwwgt.bsxpjy(761519);
    public static readonly System.Xml.Linq.XName Name334 = Namespace + pbwwgt.bsxpjy(761505);
    public static readonly System.Xml.Linq.XName Name335 = Namespace + pbwwgt.bsxpjy(761526);
    public static readonly System.Xml.Linq.XName Name336 = Namespace + pbwwgt.bsxpjy(761525);
    public static readonly System.Xml.Linq.XName Name337 = Namespace + pbwwgt.bsxpjy(761545);
    public static readonly System.Xml.Linq.XName Name338 = Namespace + pbwwgt.bsxpjy(761538);
    public static readonly System.Xml.Linq.XName Name339 = Namespace + pbwwgt.bsxpjy(761537);
    public static readonly System.Xml.Linq.XName Name340 = Namespace + pbwwgt.bsxpjy(761564);
    public static readonly System.Xml.Linq.XName Name341 = Namespace + pbwwgt.bsxpjy(761554);
    public static readonly System.Xml.Linq.XName Name342 = Namespace + pbwwgt.bsxpjy(761559);
    public static readonly System.Xml.Linq.XName Name343 = Namespace + pbwwgt.bsxpjy(761580);
    public static readonly System.Xml.Linq.XName Name344 = Namespace + pbwwgt.bsxpjy(761574);
    public static readonly System.Xml.Linq.XName Name345 = Namespace + pbwwgt.bsxpjy(761572);
    public static readonly System.Xml.Linq.XName Name346 = Namespace + pbwwgt.bsxpjy(761592);
    public static readonly System.Xml.Linq.XName Name347 = Namespace + pbwwgt.bsxpjy(761586);
    public static readonly System.Xml.Linq.XName Name348 = Namespace + pbwwgt.bsxpjy(761612);
    public static readonly System.Xml.Linq.XName Name349 = Namespace + pbwwgt.bsxpjy(761607);
    public static readonly System.Xml.Linq.XName Name350 = Namespace + pbwwgt.bsxpjy(761629);
    public static readonly System.Xml.Linq.XName Name351 = Namespace + pbwwgt.bsxpjy(761642);
    public static readonly System.Xml.Linq.XName Name352 = Namespace + pbwwgt.bsxpjy(761634);
    public static readonly System.Xml.Linq.XName Name353 = Namespace + pbwwgt.bsxpjy(761659);
    public static readonly System.Xml.Linq.XName Name354 = Namespace + pbwwgt.bsxpjy(761661);
    public static readonly System.Xml.Linq.XName Name355 = Namespace + pbwwgt.bsxpjy(761676);
    public static readonly System.Xml.Linq.XName Name356 = Namespace + pbwwgt.bsxpjy(761692);
    public static readonly System.Xml.Linq.XName Name357 = Namespace + pbwwgt.bsxpjy(761706);
    public static readonly System.Xml.Linq.XName Name358 = Namespace + pbwwgt.bsxpjy(761700);
    public static readonly System.Xml.Linq.XName Name359 = Namespace + pbwwgt.bsxpjy(761716);
    public static readonly System.Xml.Linq.XName Name360 = Namespace + pbwwgt.bsxpjy(761738);
    public static readonly System.Xml.Linq.XName Name361 = Namespace + pbwwgt.bsxpjy(761737);
    public static readonly System.Xml.Linq.XName Name362 = Namespace + pbwwgt.bsxpjy(761735);
    /// <summary>
    /// Last name of the class, which makes 364 fields in all: 363 names plus Namespace. New names
    /// can be appended after this line in the same pattern. Any position below Namespace keeps
    /// their initializers running after it is assigned.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name363 = Namespace + pbwwgt.bsxpjy(761747);
}
