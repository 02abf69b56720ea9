/*
 * Builds a fixed set of LINQ to XML names that all share one XML namespace and exposes them as
 * static read-only fields that other code can use to create or match elements and attributes. The
 * static constructor first resolves the namespace URI through StringTable.Get. It then forms each
 * XName by appending a local name, also fetched from StringTable by an integer key, to that
 * namespace. The runtime runs the constructor once, before any field of XmlNames is first read, so
 * callers never see the fields part-way set if construction succeeds. LINQ to XML atomizes
 * XNamespace and XName objects, so each field is the same instance that any other code gets for
 * the same namespace and local name, and comparing with == acts as value equality.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// The class is static, so it has no per-instance state. Its only state is the 364 static
    /// read-only fields below: Namespace plus Name001 through Name363. Nothing can assign any of
    /// them once the static constructor has returned.
    /// </summary>
    internal static class XmlNames
    {
        /// <summary>
        /// This is the namespace that every Name field is built in, and each assignment in the
        /// static constructor reads it, so it has to be set first. Callers matching by plain
        /// string, such as element.Element("x"), get the implicit string-to-XName conversion, which
        /// carries no namespace, so it will not match an element named Namespace + "x". Code that
        /// needs a name not listed here can build it as Namespace + localName and gets the same
        /// atomized XName any other caller would.
        /// </summary>
        public static readonly XNamespace Namespace;

        /// <summary>
        /// Each number reflects only the order of declaration and says nothing about the
        /// StringTable key used for that field; the key has to be read from the field's own
        /// assignment in the static constructor. Adding a name means declaring it here and also
        /// assigning it in the static constructor. A readonly static field that is never assigned
        /// stays null, and code reading it gets null instead of a name.
        /// </summary>
        public static readonly XName Name001, Name002, Name003, Name004, Name005, Name006, Name007, Name008, Name009, Name010, Name011, Name012, Name013, Name014, Name015, Name016, Name017, Name018, Name019, Name020, Name021, Name022, Name023, Name024, Name025, Name026, Name027, Name028, Name029, Name030, Name031, Name032, Name033, Name034, Name035, Name036, Name037, Name038, Name039, Name040, Name041, Name042, Name043, Name044, Name045, Name046, Name047, Name048, Name049, Name050, Name051, Name052, Name053, Name054, Name055, Name056, Name057, Name058, Name059, Name060, Name061, Name062, Name063, Name064, Name065, Name066, Name067, Name068, Name069, Name070, Name071, Name072, Name073, Name074, Name075, Name076, Name077, Name078, Name079, Name080, Name081, Name082, Name083, Name084, Name085, Name086, Name087, Name088, Name089, Name090, Name091, Name092, Name093, Name094, Name095, Name096, Name097, Name098, Name099, Name100, Name101, Name102, Name103, Name104, Name105, Name106, Name107, Name108, Name109, Name110, Name111, Name112, Name113, Name114, Name115, Name116, Name117, Name118, Name119, Name120, Name121, Name122, Name123, Name124, Name125, Name126, Name127, Name128, Name129, Name130, Name131, Name132, Name133, Name134, Name135, Name136, Name137, Name138, Name139, Name140, Name141, Name142, Name143, Name144, Name145, Name146, Name147, Name148, Name149, Name150, Name151, Name152, Name153, Name154, Name155, Name156, Name157, Name158, Name159, Name160, Name161, Name162, Name163, Name164, Name165, Name166, Name167, Name168, Name169, Name170, Name171, Name172, Name173, Name174, Name175, Name176, Name177, Name178, Name179, Name180, Name181, Name182, Name183, Name184, Name185, Name186, Name187, Name188, Name189, Name190, Name191, Name192, Name193, Name194, Name195, Name196, Name197, Name198, Name199, Name200, Name201, Name202, Name203, Name204, Name205, Name206, Name207, Name208, Name209, Name210, Name211, Name212, Name213, Name214, Name215, Name216, Name217, Name218, Name219, Name220, Name221, Name222, Name223, Name224, Name225, Name226, Name227, Name228, Name229, Name230, Name231, Name232, Name233, Name234, Name235, Name236, Name237, Name238, Name239, Name240, Name241, Name242, Name243, Name244, Name245, Name246, Name247, Name248, Name249, Name250, Name251, Name252, Name253, Name254, Name255, Name256, Name257, Name258, Name259, Name260, Name261, Name262, Name263, Name264, Name265, Name266, Name267, Name268, Name269, Name270, Name271, Name272, Name273, Name274, Name275, Name276, Name277, Name278, Name279, Name280, Name281, Name282, Name283, Name284, Name285, Name286, Name287, Name288, Name289, Name290, Name291, Name292, Name293, Name294, Name295, Name296, Name297, Name298, Name299, Name300, Name301, Name302, Name303, Name304, Name305, Name306, Name307, Name308, Name309, Name310, Name311, Name312, Name313, Name314, Name315, Name316, Name317, Name318, Name319, Name320, Name321, Name322, Name323, Name324, Name325, Name326, Name327, Name328, Name329, Name330, Name331, Name332, Name333, Name334, Name335, Name336, Name337, Name338, Name339, Name340, Name341, Name342, Name343, Name344, Name345, Name346, Name347, Name348, Name349, Name350, Name351, Name352, Name353, Name354, Name355, Name356, Name357, Name358, Name359, Name360, Name361, Name362, Name363;

        /// <summary>
        /// The runtime runs this once per application domain, before the first access to any static
        /// field of XmlNames; threads that reach the type at the same moment wait until it
        /// finishes. Statements run top to bottom, and the namespace is built first because every
        /// later line combines it with a local name. If any statement throws, whether in
        /// StringTable.Get or while building a name, type initialization fails. Every later use of
        /// XmlNames in that application domain then throws TypeInitializationException, not only
        /// uses of the field whose line failed.
        /// </summary>
        static XmlNames()
        {
            // XNamespace.Get returns the shared, atomized XNamespace for the given string. This
            // field is therefore the same object that any other XNamespace.Get call with that
            // string returns, and reference comparison against namespaces read from parsed
            // documents works.
            Namespace = XNamespace.Get(StringTable.Get(712832));
            // XNamespace's + operator with a string yields an XName whose NamespaceName is this
            // namespace's URI and whose LocalName is the fetched string. For example, with made-up
            // values, a namespace of urn:example plus a local name of item gives an XName whose
            // ToString is {urn:example}item. XElement.Name == that field then holds for any
            // element with that expanded name, whatever prefix the document used for it.
            Name001 = (Namespace + StringTable.Get(712905));
            // Keys do not increase along the fields; this key is above the one on the next line.
            // Sorting or renumbering these assignments by key would pair fields with different
            // strings and change which element or attribute each field names.
            Name002 = (Namespace + StringTable.Get(713076));
            Name003 = (Namespace + StringTable.Get(713042));
            Name004 = (Namespace + StringTable.Get(713026));
            Name005 = (Namespace + StringTable.Get(713036));
            Name006 = (Namespace + StringTable.Get(713147));
            Name007 = (Namespace + StringTable.Get(713133));
            Name008 = (Namespace + StringTable.Get(713105));
            Name009 = (Namespace + StringTable.Get(713115));
            Name010 = (Namespace + StringTable.Get(713095));
            Name011 = (Namespace + StringTable.Get(713207));
            Name012 = (Namespace + StringTable.Get(713192));
            Name013 = (Namespace + StringTable.Get(713267));
            Name014 = (Namespace + StringTable.Get(713257));
            Name015 = (Namespace + StringTable.Get(713236));
            Name016 = (Namespace + StringTable.Get(713224));
            Name017 = (Namespace + StringTable.Get(713304));
            Name018 = (Namespace + StringTable.Get(713403));
            Name019 = (Namespace + StringTable.Get(713363));
            Name020 = (Namespace + StringTable.Get(713352));
            Name021 = (Namespace + StringTable.Get(713467));
            Name022 = (Namespace + StringTable.Get(713451));
            Name023 = (Namespace + StringTable.Get(713511));
            Name024 = (Namespace + StringTable.Get(713503));
            Name025 = (Namespace + StringTable.Get(713592));
            Name026 = (Namespace + StringTable.Get(713554));
            Name027 = (Namespace + StringTable.Get(713549));
            Name028 = (Namespace + StringTable.Get(713659));
            Name029 = (Namespace + StringTable.Get(713617));
            Name030 = (Namespace + StringTable.Get(713607));
            Name031 = (Namespace + StringTable.Get(713727));
            Name032 = (Namespace + StringTable.Get(713686));
            Name033 = (Namespace + StringTable.Get(713673));
            // The keys jump here from the 713xxx range to the 715xxx range, and the 714xxx keys
            // appear only later, from Name079. Field order and key order are independent, so a new
            // name can go anywhere, as long as its line uses the right key.
            Name034 = (Namespace + StringTable.Get(715837));
            Name035 = (Namespace + StringTable.Get(715795));
            Name036 = (Namespace + StringTable.Get(715782));
            Name037 = (Namespace + StringTable.Get(715899));
            Name038 = (Namespace + StringTable.Get(715884));
            Name039 = (Namespace + StringTable.Get(715868));
            Name040 = (Namespace + StringTable.Get(715850));
            Name041 = (Namespace + StringTable.Get(715963));
            Name042 = (Namespace + StringTable.Get(715920));
            Name043 = (Namespace + StringTable.Get(715910));
            Name044 = (Namespace + StringTable.Get(716026));
            Name045 = (Namespace + StringTable.Get(715984));
            Name046 = (Namespace + StringTable.Get(716078));
            Name047 = (Namespace + StringTable.Get(716063));
            Name048 = (Namespace + StringTable.Get(716158));
            Name049 = (Namespace + StringTable.Get(716204));
            Name050 = (Namespace + StringTable.Get(716183));
            Name051 = (Namespace + StringTable.Get(716191));
            Name052 = (Namespace + StringTable.Get(716274));
            Name053 = (Namespace + StringTable.Get(716286));
            Name054 = (Namespace + StringTable.Get(716224));
            Name055 = (Namespace + StringTable.Get(716324));
            Name056 = (Namespace + StringTable.Get(716308));
            Name057 = (Namespace + StringTable.Get(716300));
            Name058 = (Namespace + StringTable.Get(716398));
            Name059 = (Namespace + StringTable.Get(716357));
            Name060 = (Namespace + StringTable.Get(716450));
            Name061 = (Namespace + StringTable.Get(716416));
            Name062 = (Namespace + StringTable.Get(716543));
            Name063 = (Namespace + StringTable.Get(716503));
            Name064 = (Namespace + StringTable.Get(716600));
            Name065 = (Namespace + StringTable.Get(716588));
            Name066 = (Namespace + StringTable.Get(716545));
            Name067 = (Namespace + StringTable.Get(716664));
            Name068 = (Namespace + StringTable.Get(716651));
            Name069 = (Namespace + StringTable.Get(716608));
            Name070 = (Namespace + StringTable.Get(716622));
            Name071 = (Namespace + StringTable.Get(716727));
            Name072 = (Namespace + StringTable.Get(716712));
            Name073 = (Namespace + StringTable.Get(716696));
            Name074 = (Namespace + StringTable.Get(716681));
            // This key is only 2 above the previous line's key, so neighbouring keys can be very
            // close. Each key must be copied exactly, because a key that is off by one yields
            // whatever StringTable.Get returns for that other key.
            Name075 = (Namespace + StringTable.Get(716683));
            Name076 = (Namespace + StringTable.Get(716792));
            Name077 = (Namespace + StringTable.Get(716753));
            Name078 = (Namespace + StringTable.Get(716736));
            Name079 = (Namespace + StringTable.Get(714800));
            Name080 = (Namespace + StringTable.Get(714810));
            Name081 = (Namespace + StringTable.Get(714791));
            Name082 = (Namespace + StringTable.Get(714752));
            Name083 = (Namespace + StringTable.Get(714866));
            Name084 = (Namespace + StringTable.Get(714938));
            Name085 = (Namespace + StringTable.Get(714896));
            Name086 = (Namespace + StringTable.Get(714968));
            Name087 = (Namespace + StringTable.Get(715034));
            Name088 = (Namespace + StringTable.Get(715126));
            Name089 = (Namespace + StringTable.Get(715115));
            Name090 = (Namespace + StringTable.Get(715077));
            Name091 = (Namespace + StringTable.Get(715188));
            Name092 = (Namespace + StringTable.Get(715179));
            Name093 = (Namespace + StringTable.Get(715164));
            Name094 = (Namespace + StringTable.Get(715148));
            Name095 = (Namespace + StringTable.Get(715236));
            Name096 = (Namespace + StringTable.Get(715228));
            Name097 = (Namespace + StringTable.Get(715214));
            Name098 = (Namespace + StringTable.Get(715322));
            Name099 = (Namespace + StringTable.Get(715327));
            Name100 = (Namespace + StringTable.Get(715309));
            Name101 = (Namespace + StringTable.Get(715311));
            Name102 = (Namespace + StringTable.Get(715287));
            Name103 = (Namespace + StringTable.Get(715266));
            Name104 = (Namespace + StringTable.Get(715277));
            Name105 = (Namespace + StringTable.Get(715377));
            Name106 = (Namespace + StringTable.Get(715384));
            Name107 = (Namespace + StringTable.Get(715369));
            Name108 = (Namespace + StringTable.Get(715350));
            Name109 = (Namespace + StringTable.Get(715433));
            Name110 = (Namespace + StringTable.Get(715410));
            Name111 = (Namespace + StringTable.Get(715422));
            Name112 = (Namespace + StringTable.Get(715401));
            Name113 = (Namespace + StringTable.Get(715505));
            Name114 = (Namespace + StringTable.Get(715492));
            Name115 = (Namespace + StringTable.Get(715478));
            Name116 = (Namespace + StringTable.Get(715457));
            Name117 = (Namespace + StringTable.Get(715462));
            Name118 = (Namespace + StringTable.Get(715468));
            Name119 = (Namespace + StringTable.Get(715583));
            Name120 = (Namespace + StringTable.Get(715564));
            Name121 = (Namespace + StringTable.Get(715540));
            Name122 = (Namespace + StringTable.Get(715520));
            Name123 = (Namespace + StringTable.Get(715534));
            Name124 = (Namespace + StringTable.Get(715616));
            Name125 = (Namespace + StringTable.Get(715628));
            Name126 = (Namespace + StringTable.Get(715588));
            Name127 = (Namespace + StringTable.Get(715704));
            Name128 = (Namespace + StringTable.Get(715670));
            Name129 = (Namespace + StringTable.Get(715731));
            // The keys move to the 717xxx and 718xxx ranges here and return to 716xxx at Name167.
            // Nothing in this class checks that two fields use distinct keys or produce distinct
            // local names. If two did, atomization would make both fields the same XName object.
            Name130 = (Namespace + StringTable.Get(717869));
            Name131 = (Namespace + StringTable.Get(717926));
            Name132 = (Namespace + StringTable.Get(717919));
            Name133 = (Namespace + StringTable.Get(718007));
            Name134 = (Namespace + StringTable.Get(718073));
            Name135 = (Namespace + StringTable.Get(718055));
            Name136 = (Namespace + StringTable.Get(718047));
            Name137 = (Namespace + StringTable.Get(718140));
            Name138 = (Namespace + StringTable.Get(718103));
            Name139 = (Namespace + StringTable.Get(718091));
            Name140 = (Namespace + StringTable.Get(718170));
            Name141 = (Namespace + StringTable.Get(718156));
            Name142 = (Namespace + StringTable.Get(718245));
            Name143 = (Namespace + StringTable.Get(718210));
            Name144 = (Namespace + StringTable.Get(718325));
            Name145 = (Namespace + StringTable.Get(718316));
            Name146 = (Namespace + StringTable.Get(718285));
            Name147 = (Namespace + StringTable.Get(718370));
            Name148 = (Namespace + StringTable.Get(718352));
            Name149 = (Namespace + StringTable.Get(718343));
            Name150 = (Namespace + StringTable.Get(718457));
            Name151 = (Namespace + StringTable.Get(718496));
            Name152 = (Namespace + StringTable.Get(718546));
            Name153 = (Namespace + StringTable.Get(718535));
            Name154 = (Namespace + StringTable.Get(718648));
            Name155 = (Namespace + StringTable.Get(718624));
            Name156 = (Namespace + StringTable.Get(718608));
            Name157 = (Namespace + StringTable.Get(718600));
            Name158 = (Namespace + StringTable.Get(718707));
            Name159 = (Namespace + StringTable.Get(718717));
            Name160 = (Namespace + StringTable.Get(718702));
            Name161 = (Namespace + StringTable.Get(718677));
            Name162 = (Namespace + StringTable.Get(718670));
            Name163 = (Namespace + StringTable.Get(718736));
            Name164 = (Namespace + StringTable.Get(718832));
            Name165 = (Namespace + StringTable.Get(718826));
            Name166 = (Namespace + StringTable.Get(718799));
            Name167 = (Namespace + StringTable.Get(716856));
            Name168 = (Namespace + StringTable.Get(716837));
            Name169 = (Namespace + StringTable.Get(716821));
            Name170 = (Namespace + StringTable.Get(716898));
            Name171 = (Namespace + StringTable.Get(716962));
            Name172 = (Namespace + StringTable.Get(716954));
            Name173 = (Namespace + StringTable.Get(717052));
            Name174 = (Namespace + StringTable.Get(717039));
            Name175 = (Namespace + StringTable.Get(717113));
            Name176 = (Namespace + StringTable.Get(717092));
            Name177 = (Namespace + StringTable.Get(717101));
            Name178 = (Namespace + StringTable.Get(717153));
            Name179 = (Namespace + StringTable.Get(717138));
            Name180 = (Namespace + StringTable.Get(717130));
            Name181 = (Namespace + StringTable.Get(717239));
            Name182 = (Namespace + StringTable.Get(717224));
            Name183 = (Namespace + StringTable.Get(717187));
            Name184 = (Namespace + StringTable.Get(717311));
            Name185 = (Namespace + StringTable.Get(717282));
            Name186 = (Namespace + StringTable.Get(717284));
            Name187 = (Namespace + StringTable.Get(717289));
            Name188 = (Namespace + StringTable.Get(717264));
            Name189 = (Namespace + StringTable.Get(717277));
            Name190 = (Namespace + StringTable.Get(717257));
            Name191 = (Namespace + StringTable.Get(717363));
            Name192 = (Namespace + StringTable.Get(717344));
            Name193 = (Namespace + StringTable.Get(717349));
            Name194 = (Namespace + StringTable.Get(717333));
            Name195 = (Namespace + StringTable.Get(717313));
            Name196 = (Namespace + StringTable.Get(717318));
            Name197 = (Namespace + StringTable.Get(717325));
            Name198 = (Namespace + StringTable.Get(717432));
            // From here through Name207 the keys lie below the namespace's own key of 712832. Key
            // order therefore gives no hint of which string serves as the namespace; only the
            // XNamespace.Get call at the top of the constructor makes it one.
            Name199 = (Namespace + StringTable.Get(711480));
            Name200 = (Namespace + StringTable.Get(711457));
            Name201 = (Namespace + StringTable.Get(711465));
            Name202 = (Namespace + StringTable.Get(711443));
            Name203 = (Namespace + StringTable.Get(711429));
            Name204 = (Namespace + StringTable.Get(711488));
            Name205 = (Namespace + StringTable.Get(711558));
            Name206 = (Namespace + StringTable.Get(711664));
            Name207 = (Namespace + StringTable.Get(711653));
            // From here to the end, the keys lie in the 729xxx to 733xxx ranges and are still out
            // of order, both within runs and between them, so the same care applies to each of
            // these lines.
            Name208 = (Namespace + StringTable.Get(730172));
            Name209 = (Namespace + StringTable.Get(730153));
            Name210 = (Namespace + StringTable.Get(730132));
            Name211 = (Namespace + StringTable.Get(730117));
            Name212 = (Namespace + StringTable.Get(730243));
            Name213 = (Namespace + StringTable.Get(730326));
            Name214 = (Namespace + StringTable.Get(730308));
            Name215 = (Namespace + StringTable.Get(730400));
            Name216 = (Namespace + StringTable.Get(730458));
            Name217 = (Namespace + StringTable.Get(730514));
            Name218 = (Namespace + StringTable.Get(730510));
            Name219 = (Namespace + StringTable.Get(730601));
            Name220 = (Namespace + StringTable.Get(730583));
            Name221 = (Namespace + StringTable.Get(730682));
            Name222 = (Namespace + StringTable.Get(730645));
            Name223 = (Namespace + StringTable.Get(730630));
            Name224 = (Namespace + StringTable.Get(730724));
            Name225 = (Namespace + StringTable.Get(730691));
            Name226 = (Namespace + StringTable.Get(730810));
            Name227 = (Namespace + StringTable.Get(730793));
            Name228 = (Namespace + StringTable.Get(730779));
            Name229 = (Namespace + StringTable.Get(730764));
            Name230 = (Namespace + StringTable.Get(730878));
            Name231 = (Namespace + StringTable.Get(730824));
            Name232 = (Namespace + StringTable.Get(730896));
            Name233 = (Namespace + StringTable.Get(730999));
            Name234 = (Namespace + StringTable.Get(730986));
            Name235 = (Namespace + StringTable.Get(730954));
            Name236 = (Namespace + StringTable.Get(731112));
            Name237 = (Namespace + StringTable.Get(731098));
            Name238 = (Namespace + StringTable.Get(731075));
            Name239 = (Namespace + StringTable.Get(729137));
            Name240 = (Namespace + StringTable.Get(729120));
            Name241 = (Namespace + StringTable.Get(729208));
            Name242 = (Namespace + StringTable.Get(729196));
            Name243 = (Namespace + StringTable.Get(729257));
            Name244 = (Namespace + StringTable.Get(729218));
            Name245 = (Namespace + StringTable.Get(729225));
            Name246 = (Namespace + StringTable.Get(729328));
            Name247 = (Namespace + StringTable.Get(729340));
            Name248 = (Namespace + StringTable.Get(729323));
            Name249 = (Namespace + StringTable.Get(729307));
            Name250 = (Namespace + StringTable.Get(729310));
            Name251 = (Namespace + StringTable.Get(729282));
            Name252 = (Namespace + StringTable.Get(729295));
            Name253 = (Namespace + StringTable.Get(729396));
            Name254 = (Namespace + StringTable.Get(729379));
            Name255 = (Namespace + StringTable.Get(729383));
            Name256 = (Namespace + StringTable.Get(729371));
            Name257 = (Namespace + StringTable.Get(729358));
            Name258 = (Namespace + StringTable.Get(729433));
            Name259 = (Namespace + StringTable.Get(729416));
            Name260 = (Namespace + StringTable.Get(729522));
            Name261 = (Namespace + StringTable.Get(729527));
            Name262 = (Namespace + StringTable.Get(729506));
            Name263 = (Namespace + StringTable.Get(729474));
            Name264 = (Namespace + StringTable.Get(729483));
            Name265 = (Namespace + StringTable.Get(729599));
            Name266 = (Namespace + StringTable.Get(729577));
            Name267 = (Namespace + StringTable.Get(729556));
            Name268 = (Namespace + StringTable.Get(729551));
            Name269 = (Namespace + StringTable.Get(729642));
            Name270 = (Namespace + StringTable.Get(729604));
            Name271 = (Namespace + StringTable.Get(729697));
            Name272 = (Namespace + StringTable.Get(729681));
            Name273 = (Namespace + StringTable.Get(729693));
            Name274 = (Namespace + StringTable.Get(729679));
            Name275 = (Namespace + StringTable.Get(729769));
            Name276 = (Namespace + StringTable.Get(729748));
            Name277 = (Namespace + StringTable.Get(729845));
            Name278 = (Namespace + StringTable.Get(729825));
            Name279 = (Namespace + StringTable.Get(729809));
            Name280 = (Namespace + StringTable.Get(729804));
            Name281 = (Namespace + StringTable.Get(729907));
            Name282 = (Namespace + StringTable.Get(729892));
            Name283 = (Namespace + StringTable.Get(729952));
            Name284 = (Namespace + StringTable.Get(729940));
            Name285 = (Namespace + StringTable.Get(729921));
            Name286 = (Namespace + StringTable.Get(730038));
            Name287 = (Namespace + StringTable.Get(730029));
            Name288 = (Namespace + StringTable.Get(729986));
            Name289 = (Namespace + StringTable.Get(729998));
            Name290 = (Namespace + StringTable.Get(730080));
            Name291 = (Namespace + StringTable.Get(730078));
            Name292 = (Namespace + StringTable.Get(730063));
            Name293 = (Namespace + StringTable.Get(732193));
            Name294 = (Namespace + StringTable.Get(732187));
            Name295 = (Namespace + StringTable.Get(732173));
            Name296 = (Namespace + StringTable.Get(732258));
            Name297 = (Namespace + StringTable.Get(732250));
            Name298 = (Namespace + StringTable.Get(732226));
            Name299 = (Namespace + StringTable.Get(732338));
            Name300 = (Namespace + StringTable.Get(732321));
            Name301 = (Namespace + StringTable.Get(732311));
            Name302 = (Namespace + StringTable.Get(732401));
            Name303 = (Namespace + StringTable.Get(732393));
            Name304 = (Namespace + StringTable.Get(732379));
            Name305 = (Namespace + StringTable.Get(732470));
            Name306 = (Namespace + StringTable.Get(732461));
            Name307 = (Namespace + StringTable.Get(732429));
            Name308 = (Namespace + StringTable.Get(732541));
            Name309 = (Namespace + StringTable.Get(732502));
            Name310 = (Namespace + StringTable.Get(732481));
            Name311 = (Namespace + StringTable.Get(732598));
            Name312 = (Namespace + StringTable.Get(732606));
            Name313 = (Namespace + StringTable.Get(732589));
            Name314 = (Namespace + StringTable.Get(732551));
            Name315 = (Namespace + StringTable.Get(732643));
            Name316 = (Namespace + StringTable.Get(732653));
            Name317 = (Namespace + StringTable.Get(732622));
            Name318 = (Namespace + StringTable.Get(732705));
            Name319 = (Namespace + StringTable.Get(732697));
            Name320 = (Namespace + StringTable.Get(732769));
            Name321 = (Namespace + StringTable.Get(732766));
            Name322 = (Namespace + StringTable.Get(732856));
            Name323 = (Namespace + StringTable.Get(732822));
            Name324 = (Namespace + StringTable.Get(732806));
            Name325 = (Namespace + StringTable.Get(732905));
            Name326 = (Namespace + StringTable.Get(732868));
            Name327 = (Namespace + StringTable.Get(732963));
            Name328 = (Namespace + StringTable.Get(732944));
            Name329 = (Namespace + StringTable.Get(732939));
            Name330 = (Namespace + StringTable.Get(733029));
            Name331 = (Namespace + StringTable.Get(733022));
            Name332 = (Namespace + StringTable.Get(733108));
            Name333 = (Namespace + StringTable.Get(733099));
            Name334 = (Namespace + StringTable.Get(733087));
            Name335 = (Namespace + StringTable.Get(733152));
            Name336 = (Namespace + StringTable.Get(733165));
            Name337 = (Namespace + StringTable.Get(733143));
            Name338 = (Namespace + StringTable.Get(733128));
            Name339 = (Namespace + StringTable.Get(731184));
            Name340 = (Namespace + StringTable.Get(731175));
            Name341 = (Namespace + StringTable.Get(731155));
            Name342 = (Namespace + StringTable.Get(731137));
            Name343 = (Namespace + StringTable.Get(731262));
            Name344 = (Namespace + StringTable.Get(731216));
            Name345 = (Namespace + StringTable.Get(731313));
            Name346 = (Namespace + StringTable.Get(731325));
            Name347 = (Namespace + StringTable.Get(731310));
            Name348 = (Namespace + StringTable.Get(731276));
            Name349 = (Namespace + StringTable.Get(731372));
            Name350 = (Namespace + StringTable.Get(731342));
            Name351 = (Namespace + StringTable.Get(731439));
            Name352 = (Namespace + StringTable.Get(731404));
            Name353 = (Namespace + StringTable.Get(731503));
            Name354 = (Namespace + StringTable.Get(731463));
            Name355 = (Namespace + StringTable.Get(731581));
            Name356 = (Namespace + StringTable.Get(731550));
            Name357 = (Namespace + StringTable.Get(731637));
            Name358 = (Namespace + StringTable.Get(731619));
            Name359 = (Namespace + StringTable.Get(731608));
            Name360 = (Namespace + StringTable.Get(731590));
            Name361 = (Namespace + StringTable.Get(731696));
            Name362 = (Namespace + StringTable.Get(731688));
            // This is the last assignment, so once it completes, Namespace and all 363 Name fields
            // are set. Because the fields are readonly, no other code can assign them afterwards.
            // A new name's assignment must go inside this constructor, before the closing brace,
            // or the field stays null.
            Name363 = (Namespace + StringTable.Get(731676));
        }
    }
}
