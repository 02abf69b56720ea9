/*
 * Holds a second, larger table of 216 XML names. Each one joins this class's own Namespace with
 * the local name that mgvris.dtpexi returns for a fixed integer. Everything is computed in the
 * type initializer, which the runtime runs once; after that the fields are read-only references
 * that callers compare or pass to LINQ to XML lookups. XName instances are atomized, so a name
 * built here and one built elsewhere from the same namespace and local name are the same object,
 * and == between them holds.
 */
using System.Xml.Linq;

#nullable disable

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// The class has no explicit static constructor, so C# marks it beforefieldinit. The runtime
    /// may then run all 217 initializers at any point before the first field read, not necessarily
    /// at that read, so code should not depend on the exact moment mgvris.dtpexi is called.
    /// </summary>
    internal static class SecondaryXmlNames
    {
        /// <summary>
        /// This namespace is separate from PrimaryXmlNames.Namespace, because each class resolves
        /// its own. Two XNames with the same local name but different namespaces are unequal, so a
        /// name from one class matches elements named with the other only if both namespace strings
        /// are identical. This field must precede every NameNNN, since initializers run in textual
        /// order.
        /// </summary>
        public static readonly XNamespace Namespace = (XNamespace)mgvris.dtpexi(708050);
        /// <summary>
        /// Example: if Namespace holds URI u and mgvris.dtpexi(707861) returns n, then
        /// Name001.LocalName is n and Name001.NamespaceName is u. Name001.Namespace is also the
        /// very instance stored in Namespace. The local name must be a valid non-colonized XML
        /// name, otherwise constructing the XName throws and the whole class fails to initialize.
        /// </summary>
        public static readonly XName Name001 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707861);
        /// <summary>
        /// The integer arguments do not rise from field to field. Each field's value depends only
        /// on its own argument, so the NameNNN suffix, not the argument, is what orders the list,
        /// and fields can be moved without changing any value.
        /// </summary>
        public static readonly XName Name002 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707902);
        public static readonly XName Name003 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707883);
        public static readonly XName Name004 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707876);
        public static readonly XName Name005 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707917);
        public static readonly XName Name006 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707943);
        public static readonly XName Name007 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707727);
        public static readonly XName Name008 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707759);
        /// <summary>
        /// When one of these names is used to look up elements, only elements in this exact
        /// namespace with this local name match. An element with the same local name in no
        /// namespace, or under another URI, is skipped, as XML namespace rules require.
        /// </summary>
        public static readonly XName Name009 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707807);
        public static readonly XName Name010 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707791);
        public static readonly XName Name011 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707777);
        public static readonly XName Name012 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707822);
        public static readonly XName Name013 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707608);
        public static readonly XName Name014 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707600);
        /// <summary>
        /// Comparing with a plain string goes through XName's implicit conversion from string,
        /// which expects the expanded "{uri}local" form. A bare local name becomes a name in no
        /// namespace and compares unequal to these fields.
        /// </summary>
        public static readonly XName Name015 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707646);
        public static readonly XName Name016 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707631);
        public static readonly XName Name017 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707659);
        public static readonly XName Name018 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707701);
        public static readonly XName Name019 = SecondaryXmlNames.Namespace + mgvris.dtpexi(707686);
        public static readonly XName Name020 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709535);
        public static readonly XName Name021 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709563);
        public static readonly XName Name022 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709595);
        public static readonly XName Name023 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709590);
        public static readonly XName Name024 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709612);
        public static readonly XName Name025 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709605);
        public static readonly XName Name026 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709396);
        public static readonly XName Name027 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709428);
        public static readonly XName Name028 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709450);
        /// <summary>
        /// If any of these names is used for an attribute, note that an unprefixed attribute in XML
        /// belongs to no namespace, so it will not match a name carrying this Namespace. Only
        /// attributes written with a prefix bound to this URI match.
        /// </summary>
        public static readonly XName Name029 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709485);
        public static readonly XName Name030 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709259);
        public static readonly XName Name031 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709304);
        public static readonly XName Name032 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709293);
        public static readonly XName Name033 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709320);
        public static readonly XName Name034 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709369);
        public static readonly XName Name035 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709352);
        public static readonly XName Name036 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709142);
        /// <summary>
        /// Namespace identity rests on the URI string alone, compared ordinally and
        /// case-sensitively. A document whose URI differs in letter case or by a trailing slash
        /// therefore does not match any name in this list.
        /// </summary>
        public static readonly XName Name037 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709120);
        public static readonly XName Name038 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709170);
        public static readonly XName Name039 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709153);
        public static readonly XName Name040 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709208);
        public static readonly XName Name041 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709197);
        public static readonly XName Name042 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709233);
        public static readonly XName Name043 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709022);
        /// <summary>
        /// Duplicate local names cause no conflict. If two arguments yield the same string, both
        /// fields end up referencing one shared XName instance and can be used interchangeably in
        /// comparisons.
        /// </summary>
        public static readonly XName Name044 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709048);
        public static readonly XName Name045 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709084);
        public static readonly XName Name046 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709105);
        public static readonly XName Name047 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708889);
        public static readonly XName Name048 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708920);
        public static readonly XName Name049 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708933);
        public static readonly XName Name050 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708764);
        public static readonly XName Name051 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708796);
        public static readonly XName Name052 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708771);
        public static readonly XName Name053 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708829);
        public static readonly XName Name054 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708810);
        public static readonly XName Name055 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708800);
        public static readonly XName Name056 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708852);
        public static readonly XName Name057 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708836);
        /// <summary>
        /// Each field is static readonly, so its reference cannot be reassigned after
        /// initialization. XName itself has no settable state, so sharing one instance among many
        /// callers and threads cannot let one caller change another's name.
        /// </summary>
        public static readonly XName Name058 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708609);
        public static readonly XName Name059 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708698);
        public static readonly XName Name060 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708695);
        public static readonly XName Name061 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708729);
        public static readonly XName Name062 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708713);
        public static readonly XName Name063 = SecondaryXmlNames.Namespace + mgvris.dtpexi(708708);
        /// <summary>
        /// XName cannot be a const, so these values are fixed at run time rather than compile time.
        /// Every mgvris.dtpexi call in this list runs during type initialization, so the cost is
        /// paid once, up front, for all 216 names even if only one is ever read.
        /// </summary>
        public static readonly XName Name064 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710589);
        public static readonly XName Name065 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710572);
        public static readonly XName Name066 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710623);
        public static readonly XName Name067 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710595);
        public static readonly XName Name068 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710629);
        public static readonly XName Name069 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710410);
        public static readonly XName Name070 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710446);
        public static readonly XName Name071 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710492);
        public static readonly XName Name072 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710466);
        public static readonly XName Name073 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710521);
        public static readonly XName Name074 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710499);
        public static readonly XName Name075 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710295);
        public static readonly XName Name076 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710278);
        public static readonly XName Name077 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710324);
        public static readonly XName Name078 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710362);
        /// <summary>
        /// If any mgvris.dtpexi call in this list throws, the runtime records the failure. The
        /// first access raises TypeInitializationException wrapping that error, and every later
        /// access to any field of the class raises it again for the life of the application domain.
        /// </summary>
        public static readonly XName Name079 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710359);
        public static readonly XName Name080 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710394);
        public static readonly XName Name081 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710368);
        public static readonly XName Name082 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710162);
        public static readonly XName Name083 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710146);
        public static readonly XName Name084 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710196);
        public static readonly XName Name085 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710181);
        public static readonly XName Name086 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710216);
        public static readonly XName Name087 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710269);
        public static readonly XName Name088 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710253);
        public static readonly XName Name089 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710038);
        public static readonly XName Name090 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710021);
        public static readonly XName Name091 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710062);
        public static readonly XName Name092 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710109);
        public static readonly XName Name093 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710139);
        public static readonly XName Name094 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710125);
        public static readonly XName Name095 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709903);
        public static readonly XName Name096 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709939);
        public static readonly XName Name097 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709927);
        public static readonly XName Name098 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709972);
        /// <summary>
        /// The + operator either returns an XName or throws, so after a successful initialization
        /// no field in the list holds null, even though #nullable disable turns off the compiler's
        /// null checks.
        /// </summary>
        public static readonly XName Name099 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710008);
        public static readonly XName Name100 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709998);
        public static readonly XName Name101 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709806);
        public static readonly XName Name102 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709792);
        public static readonly XName Name103 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709841);
        public static readonly XName Name104 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709882);
        public static readonly XName Name105 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709648);
        public static readonly XName Name106 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709645);
        public static readonly XName Name107 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709723);
        public static readonly XName Name108 = SecondaryXmlNames.Namespace + mgvris.dtpexi(709741);
        public static readonly XName Name109 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711568);
        public static readonly XName Name110 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711555);
        public static readonly XName Name111 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711608);
        /// <summary>
        /// Equality between XName values is reference equality backed by atomization. Comparing an
        /// element's Name to one of these fields is therefore a single reference check, with no
        /// string comparison.
        /// </summary>
        public static readonly XName Name112 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711585);
        public static readonly XName Name113 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711639);
        public static readonly XName Name114 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711628);
        public static readonly XName Name115 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711676);
        public static readonly XName Name116 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711648);
        public static readonly XName Name117 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711443);
        public static readonly XName Name118 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711439);
        public static readonly XName Name119 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711474);
        public static readonly XName Name120 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711490);
        public static readonly XName Name121 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711538);
        public static readonly XName Name122 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711526);
        public static readonly XName Name123 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711326);
        public static readonly XName Name124 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711318);
        public static readonly XName Name125 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711298);
        public static readonly XName Name126 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711352);
        public static readonly XName Name127 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711347);
        public static readonly XName Name128 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711343);
        /// <summary>
        /// The three-digit suffix keeps the identifiers sorting in the same order as their numbers.
        /// A new entry after Name216 would follow the same pattern and be built from this class's
        /// Namespace.
        /// </summary>
        public static readonly XName Name129 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711378);
        public static readonly XName Name130 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711418);
        public static readonly XName Name131 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711404);
        public static readonly XName Name132 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711196);
        public static readonly XName Name133 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711179);
        public static readonly XName Name134 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711172);
        public static readonly XName Name135 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711208);
        public static readonly XName Name136 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711258);
        public static readonly XName Name137 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711067);
        public static readonly XName Name138 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711162);
        /// <summary>
        /// If these names are passed to LINQ to XML queries, Elements(name) yields an empty
        /// sequence when nothing matches, while Element(name) and Attribute(name) return null.
        /// Callers doing single-node lookups must handle that null.
        /// </summary>
        public static readonly XName Name139 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710916);
        public static readonly XName Name140 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710957);
        public static readonly XName Name141 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711005);
        public static readonly XName Name142 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710996);
        public static readonly XName Name143 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710981);
        public static readonly XName Name144 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711021);
        public static readonly XName Name145 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710814);
        public static readonly XName Name146 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710793);
        public static readonly XName Name147 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710788);
        public static readonly XName Name148 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710834);
        /// <summary>
        /// Renaming a field changes only the C# identifier. The XML read or written still uses the
        /// string from mgvris.dtpexi, so existing documents keep matching.
        /// </summary>
        public static readonly XName Name149 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710825);
        public static readonly XName Name150 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710869);
        public static readonly XName Name151 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710910);
        public static readonly XName Name152 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710881);
        public static readonly XName Name153 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710666);
        public static readonly XName Name154 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710662);
        public static readonly XName Name155 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710704);
        /// <summary>
        /// An element created with one of these names, as in new XElement(Name207), sits in this
        /// namespace. The name carries no prefix, so when saving, LINQ to XML emits an xmlns
        /// declaration or generates a prefix for it.
        /// </summary>
        public static readonly XName Name156 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710702);
        public static readonly XName Name157 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710692);
        public static readonly XName Name158 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710744);
        public static readonly XName Name159 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710738);
        public static readonly XName Name160 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710731);
        public static readonly XName Name161 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710721);
        public static readonly XName Name162 = SecondaryXmlNames.Namespace + mgvris.dtpexi(710768);
        public static readonly XName Name163 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712632);
        public static readonly XName Name164 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712621);
        public static readonly XName Name165 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712659);
        public static readonly XName Name166 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712653);
        public static readonly XName Name167 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712692);
        public static readonly XName Name168 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712472);
        public static readonly XName Name169 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712461);
        public static readonly XName Name170 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712505);
        public static readonly XName Name171 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712501);
        public static readonly XName Name172 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712481);
        public static readonly XName Name173 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712533);
        public static readonly XName Name174 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712570);
        public static readonly XName Name175 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712565);
        public static readonly XName Name176 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712545);
        public static readonly XName Name177 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712330);
        public static readonly XName Name178 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712369);
        public static readonly XName Name179 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712397);
        public static readonly XName Name180 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712204);
        public static readonly XName Name181 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712278);
        public static readonly XName Name182 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712318);
        public static readonly XName Name183 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712094);
        public static readonly XName Name184 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712081);
        public static readonly XName Name185 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712068);
        public static readonly XName Name186 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712098);
        public static readonly XName Name187 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712138);
        public static readonly XName Name188 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712182);
        public static readonly XName Name189 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711958);
        public static readonly XName Name190 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711993);
        public static readonly XName Name191 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711980);
        public static readonly XName Name192 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712021);
        public static readonly XName Name193 = SecondaryXmlNames.Namespace + mgvris.dtpexi(712052);
        public static readonly XName Name194 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711833);
        public static readonly XName Name195 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711823);
        public static readonly XName Name196 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711863);
        public static readonly XName Name197 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711902);
        public static readonly XName Name198 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711887);
        public static readonly XName Name199 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711935);
        public static readonly XName Name200 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711908);
        public static readonly XName Name201 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711683);
        public static readonly XName Name202 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711720);
        public static readonly XName Name203 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711763);
        public static readonly XName Name204 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711755);
        public static readonly XName Name205 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711806);
        public static readonly XName Name206 = SecondaryXmlNames.Namespace + mgvris.dtpexi(711798);
        public static readonly XName Name207 = SecondaryXmlNames.Namespace + mgvris.dtpexi(713627);
        public static readonly XName Name208 = SecondaryXmlNames.Namespace + mgvris.dtpexi(713614);
        public static readonly XName Name209 = SecondaryXmlNames.Namespace + mgvris.dtpexi(713612);
        public static readonly XName Name210 = SecondaryXmlNames.Namespace + mgvris.dtpexi(713654);
        public static readonly XName Name211 = SecondaryXmlNames.Namespace + mgvris.dtpexi(713638);
        public static readonly XName Name212 = SecondaryXmlNames.Namespace + mgvris.dtpexi(713698);
        public static readonly XName Name213 = SecondaryXmlNames.Namespace + mgvris.dtpexi(713560);
        public static readonly XName Name214 = SecondaryXmlNames.Namespace + mgvris.dtpexi(713556);
        public static readonly XName Name215 = SecondaryXmlNames.Namespace + mgvris.dtpexi(713548);
        /// <summary>
        /// Name216 ends the table. The class has no methods, so consumers reach these names only by
        /// reading the fields directly.
        /// </summary>
        public static readonly XName Name216 = SecondaryXmlNames.Namespace + mgvris.dtpexi(713590);
    }
}
