/*
 * Builds, once per application domain, a shared set of namespace-qualified XML names for LINQ to
 * XML code to use when finding or creating elements and attributes. A static constructor first
 * resolves one namespace from a numeric key through pbwwgt.bsxpjy. It then appends each further
 * resolved local name to that namespace and stores the results in 198 read-only fields. Every name
 * therefore shares that single namespace, so the namespace must be assigned before any of them.
 * Callers only read the fields, and the runtime makes sure the constructor has completed before
 * the first such read.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// With no access modifier the class is internal, so its public fields can be reached only from
    /// inside this assembly. Being static, it has no instances, and all of its state lives in the
    /// fields below.
    /// </summary>
    static class XmlNames
    {
        /// <summary>
        /// Holds the namespace shared by every name in this class. Combining an XNamespace with a
        /// local name yields an XName in that namespace, which is why this field is assigned before
        /// all the others.
        /// </summary>
        public static readonly XNamespace Namespace;
        /// <summary>
        /// LINQ to XML atomizes XName values: combining the same namespace and local name again
        /// returns the same instance. These fields can therefore be compared against an element's
        /// or attribute's Name with == and no string comparison.
        /// </summary>
        public static readonly XName Name001, Name002, Name003, Name004, Name005, Name006, Name007, Name008, Name009, Name010, Name011, Name012, Name013, Name014, Name015, Name016, Name017, Name018, Name019, Name020, Name021, Name022, Name023, Name024, Name025, Name026, Name027, Name028, Name029, Name030, Name031, Name032, Name033, Name034, Name035, Name036, Name037, Name038, Name039, Name040, Name041, Name042, Name043, Name044, Name045, Name046, Name047, Name048, Name049, Name050, Name051, Name052, Name053, Name054, Name055, Name056, Name057, Name058, Name059, Name060, Name061, Name062, Name063;
        /// <summary>
        /// Because these fields are readonly, they can be set only in the static constructor. After
        /// type initialization they never change, and any thread can read them without locking.
        /// </summary>
        public static readonly XName Name064, Name065, Name066, Name067, Name068, Name069, Name070, Name071, Name072, Name073, Name074, Name075, Name076, Name077, Name078, Name079, Name080, Name081, Name082, Name083, Name084, Name085, Name086, Name087, Name088, Name089, Name090, Name091, Name092, Name093, Name094, Name095, Name096, Name097, Name098, Name099, Name100, Name101, Name102, Name103, Name104, Name105, Name106, Name107, Name108, Name109, Name110, Name111, Name112, Name113, Name114, Name115;
        /// <summary>
        /// Each field here is null only until the static constructor runs. The runtime runs that
        /// constructor before any field is read, so readers never see an unassigned name.
        /// </summary>
        public static readonly XName Name116, Name117, Name118, Name119, Name120, Name121, Name122, Name123, Name124, Name125, Name126, Name127, Name128, Name129, Name130, Name131, Name132, Name133, Name134, Name135, Name136, Name137, Name138, Name139, Name140, Name141, Name142, Name143, Name144, Name145, Name146, Name147, Name148, Name149, Name150, Name151, Name152, Name153, Name154, Name155, Name156, Name157, Name158, Name159, Name160, Name161, Name162, Name163, Name164, Name165, Name166, Name167;
        /// <summary>
        /// Splitting the fields across four declarations changes nothing at runtime; all 198 belong
        /// to one class and are filled by one constructor.
        /// </summary>
        public static readonly XName Name168, Name169, Name170, Name171, Name172, Name173, Name174, Name175, Name176, Name177, Name178, Name179, Name180, Name181, Name182, Name183, Name184, Name185, Name186, Name187, Name188, Name189, Name190, Name191, Name192, Name193, Name194, Name195, Name196, Name197, Name198;

        /// <summary>
        /// The runtime invokes this constructor at most once, before the first access to any
        /// member, and makes concurrent first readers wait until it finishes. If any call inside it
        /// throws, type initialization fails. Every later access to the class then throws
        /// TypeInitializationException, so one failure here disables all of these names for the
        /// lifetime of the application domain.
        /// </summary>
        static XmlNames()
        {
            // The value returned for this key is converted to an XNamespace, which is itself
            // atomized, so every name built from it below refers to the same namespace object.
            // This assignment must stay first: the lines below read Namespace, and moving any of
            // them above it would combine a local name with a null namespace.
            Namespace = (XNamespace)pbwwgt.bsxpjy(767943);
            // Each assignment resolves a local name from its own key and appends it to Namespace
            // through XNamespace's + operator, giving an expanded name of the form
            // {namespace}local. A caller who passes only the bare local name as a string gets an
            // XName with no namespace, which does not equal any of these fields.
            Name001 = Namespace + pbwwgt.bsxpjy(766978);
            Name002 = Namespace + pbwwgt.bsxpjy(766983);
            Name003 = Namespace + pbwwgt.bsxpjy(767007);
            Name004 = Namespace + pbwwgt.bsxpjy(767018);
            Name005 = Namespace + pbwwgt.bsxpjy(767009);
            Name006 = Namespace + pbwwgt.bsxpjy(767033);
            Name007 = Namespace + pbwwgt.bsxpjy(767031);
            Name008 = Namespace + pbwwgt.bsxpjy(767052);
            Name009 = Namespace + pbwwgt.bsxpjy(767064);
            Name010 = Namespace + pbwwgt.bsxpjy(767058);
            Name011 = Namespace + pbwwgt.bsxpjy(767057);
            Name012 = Namespace + pbwwgt.bsxpjy(767082);
            Name013 = Namespace + pbwwgt.bsxpjy(767084);
            Name014 = Namespace + pbwwgt.bsxpjy(767077);
            Name015 = Namespace + pbwwgt.bsxpjy(767100);
            Name016 = Namespace + pbwwgt.bsxpjy(767115);
            Name017 = Namespace + pbwwgt.bsxpjy(767106);
            Name018 = Namespace + pbwwgt.bsxpjy(767134);
            Name019 = Namespace + pbwwgt.bsxpjy(767123);
            Name020 = Namespace + pbwwgt.bsxpjy(767146);
            Name021 = Namespace + pbwwgt.bsxpjy(767149);
            Name022 = Namespace + pbwwgt.bsxpjy(767162);
            Name023 = Namespace + pbwwgt.bsxpjy(767152);
            Name024 = Namespace + pbwwgt.bsxpjy(767157);
            Name025 = Namespace + pbwwgt.bsxpjy(767168);
            Name026 = Namespace + pbwwgt.bsxpjy(767192);
            Name027 = Namespace + pbwwgt.bsxpjy(767199);
            Name028 = Namespace + pbwwgt.bsxpjy(767185);
            Name029 = Namespace + pbwwgt.bsxpjy(767208);
            Name030 = Namespace + pbwwgt.bsxpjy(767200);
            Name031 = Namespace + pbwwgt.bsxpjy(767231);
            Name032 = Namespace + pbwwgt.bsxpjy(767222);
            Name033 = Namespace + pbwwgt.bsxpjy(767241);
            Name034 = Namespace + pbwwgt.bsxpjy(767239);
            Name035 = Namespace + pbwwgt.bsxpjy(767262);
            Name036 = Namespace + pbwwgt.bsxpjy(767261);
            Name037 = Namespace + pbwwgt.bsxpjy(767274);
            Name038 = Namespace + pbwwgt.bsxpjy(767270);
            Name039 = Namespace + pbwwgt.bsxpjy(767290);
            Name040 = Namespace + pbwwgt.bsxpjy(767281);
            Name041 = Namespace + pbwwgt.bsxpjy(767307);
            Name042 = Namespace + pbwwgt.bsxpjy(767302);
            Name043 = Namespace + pbwwgt.bsxpjy(767316);
            Name044 = Namespace + pbwwgt.bsxpjy(767331);
            Name045 = Namespace + pbwwgt.bsxpjy(767352);
            Name046 = Namespace + pbwwgt.bsxpjy(767346);
            Name047 = Namespace + pbwwgt.bsxpjy(767370);
            Name048 = Namespace + pbwwgt.bsxpjy(767375);
            Name049 = Namespace + pbwwgt.bsxpjy(767360);
            Name050 = Namespace + pbwwgt.bsxpjy(767388);
            Name051 = Namespace + pbwwgt.bsxpjy(767380);
            Name052 = Namespace + pbwwgt.bsxpjy(767405);
            Name053 = Namespace + pbwwgt.bsxpjy(767399);
            Name054 = Namespace + pbwwgt.bsxpjy(767416);
            Name055 = Namespace + pbwwgt.bsxpjy(767415);
            Name056 = Namespace + pbwwgt.bsxpjy(767435);
            Name057 = Namespace + pbwwgt.bsxpjy(767424);
            Name058 = Namespace + pbwwgt.bsxpjy(767452);
            Name059 = Namespace + pbwwgt.bsxpjy(767445);
            Name060 = Namespace + pbwwgt.bsxpjy(767457);
            Name061 = Namespace + pbwwgt.bsxpjy(767461);
            Name062 = Namespace + pbwwgt.bsxpjy(767485);
            Name063 = Namespace + pbwwgt.bsxpjy(767479);
            // Field order and key order need not match. Each assignment uses only Namespace and
            // its own key, so reordering these lines or inserting new ones does not change any
            // other field's value.
            Name064 = Namespace + pbwwgt.bsxpjy(766468);
            Name065 = Namespace + pbwwgt.bsxpjy(766492);
            Name066 = Namespace + pbwwgt.bsxpjy(766485);
            Name067 = Namespace + pbwwgt.bsxpjy(766511);
            Name068 = Namespace + pbwwgt.bsxpjy(766520);
            Name069 = Namespace + pbwwgt.bsxpjy(766536);
            Name070 = Namespace + pbwwgt.bsxpjy(766535);
            Name071 = Namespace + pbwwgt.bsxpjy(766558);
            Name072 = Namespace + pbwwgt.bsxpjy(766550);
            Name073 = Namespace + pbwwgt.bsxpjy(766570);
            Name074 = Namespace + pbwwgt.bsxpjy(766567);
            Name075 = Namespace + pbwwgt.bsxpjy(766590);
            Name076 = Namespace + pbwwgt.bsxpjy(766579);
            Name077 = Namespace + pbwwgt.bsxpjy(766602);
            Name078 = Namespace + pbwwgt.bsxpjy(766607);
            Name079 = Namespace + pbwwgt.bsxpjy(766592);
            Name080 = Namespace + pbwwgt.bsxpjy(766622);
            Name081 = Namespace + pbwwgt.bsxpjy(766635);
            Name082 = Namespace + pbwwgt.bsxpjy(766631);
            Name083 = Namespace + pbwwgt.bsxpjy(766649);
            Name084 = Namespace + pbwwgt.bsxpjy(766641);
            Name085 = Namespace + pbwwgt.bsxpjy(766667);
            Name086 = Namespace + pbwwgt.bsxpjy(766656);
            Name087 = Namespace + pbwwgt.bsxpjy(766674);
            Name088 = Namespace + pbwwgt.bsxpjy(766690);
            Name089 = Namespace + pbwwgt.bsxpjy(766705);
            Name090 = Namespace + pbwwgt.bsxpjy(766708);
            Name091 = Namespace + pbwwgt.bsxpjy(766728);
            Name092 = Namespace + pbwwgt.bsxpjy(766723);
            Name093 = Namespace + pbwwgt.bsxpjy(766746);
            Name094 = Namespace + pbwwgt.bsxpjy(766738);
            Name095 = Namespace + pbwwgt.bsxpjy(766762);
            Name096 = Namespace + pbwwgt.bsxpjy(766767);
            Name097 = Namespace + pbwwgt.bsxpjy(766782);
            Name098 = Namespace + pbwwgt.bsxpjy(766772);
            Name099 = Namespace + pbwwgt.bsxpjy(766784);
            Name100 = Namespace + pbwwgt.bsxpjy(766813);
            Name101 = Namespace + pbwwgt.bsxpjy(766807);
            Name102 = Namespace + pbwwgt.bsxpjy(766819);
            Name103 = Namespace + pbwwgt.bsxpjy(766845);
            Name104 = Namespace + pbwwgt.bsxpjy(766850);
            Name105 = Namespace + pbwwgt.bsxpjy(766873);
            Name106 = Namespace + pbwwgt.bsxpjy(766865);
            Name107 = Namespace + pbwwgt.bsxpjy(766881);
            Name108 = Namespace + pbwwgt.bsxpjy(766909);
            Name109 = Namespace + pbwwgt.bsxpjy(766923);
            Name110 = Namespace + pbwwgt.bsxpjy(766936);
            Name111 = Namespace + pbwwgt.bsxpjy(766934);
            Name112 = Namespace + pbwwgt.bsxpjy(766958);
            Name113 = Namespace + pbwwgt.bsxpjy(766947);
            Name114 = Namespace + pbwwgt.bsxpjy(766970);
            Name115 = Namespace + pbwwgt.bsxpjy(766961);
            // If two keys resolved to the same local name, the two fields would hold the same
            // atomized instance and compare equal. Nothing in this constructor checks for or
            // prevents that.
            Name116 = Namespace + pbwwgt.bsxpjy(765960);
            Name117 = Namespace + pbwwgt.bsxpjy(765955);
            Name118 = Namespace + pbwwgt.bsxpjy(765982);
            Name119 = Namespace + pbwwgt.bsxpjy(765992);
            Name120 = Namespace + pbwwgt.bsxpjy(765996);
            Name121 = Namespace + pbwwgt.bsxpjy(765987);
            Name122 = Namespace + pbwwgt.bsxpjy(766014);
            Name123 = Namespace + pbwwgt.bsxpjy(766002);
            Name124 = Namespace + pbwwgt.bsxpjy(766007);
            Name125 = Namespace + pbwwgt.bsxpjy(766027);
            Name126 = Namespace + pbwwgt.bsxpjy(766020);
            Name127 = Namespace + pbwwgt.bsxpjy(766032);
            Name128 = Namespace + pbwwgt.bsxpjy(766036);
            Name129 = Namespace + pbwwgt.bsxpjy(766057);
            Name130 = Namespace + pbwwgt.bsxpjy(766050);
            Name131 = Namespace + pbwwgt.bsxpjy(766053);
            Name132 = Namespace + pbwwgt.bsxpjy(766067);
            Name133 = Namespace + pbwwgt.bsxpjy(766068);
            Name134 = Namespace + pbwwgt.bsxpjy(766092);
            Name135 = Namespace + pbwwgt.bsxpjy(766105);
            Name136 = Namespace + pbwwgt.bsxpjy(766101);
            Name137 = Namespace + pbwwgt.bsxpjy(766121);
            Name138 = Namespace + pbwwgt.bsxpjy(766125);
            Name139 = Namespace + pbwwgt.bsxpjy(766119);
            Name140 = Namespace + pbwwgt.bsxpjy(766139);
            Name141 = Namespace + pbwwgt.bsxpjy(766143);
            Name142 = Namespace + pbwwgt.bsxpjy(766131);
            Name143 = Namespace + pbwwgt.bsxpjy(766133);
            Name144 = Namespace + pbwwgt.bsxpjy(766146);
            Name145 = Namespace + pbwwgt.bsxpjy(766168);
            Name146 = Namespace + pbwwgt.bsxpjy(766164);
            Name147 = Namespace + pbwwgt.bsxpjy(766183);
            Name148 = Namespace + pbwwgt.bsxpjy(766206);
            Name149 = Namespace + pbwwgt.bsxpjy(766196);
            Name150 = Namespace + pbwwgt.bsxpjy(766208);
            Name151 = Namespace + pbwwgt.bsxpjy(766227);
            Name152 = Namespace + pbwwgt.bsxpjy(766249);
            Name153 = Namespace + pbwwgt.bsxpjy(766243);
            Name154 = Namespace + pbwwgt.bsxpjy(766266);
            Name155 = Namespace + pbwwgt.bsxpjy(766262);
            Name156 = Namespace + pbwwgt.bsxpjy(766282);
            Name157 = Namespace + pbwwgt.bsxpjy(766284);
            Name158 = Namespace + pbwwgt.bsxpjy(766279);
            Name159 = Namespace + pbwwgt.bsxpjy(766288);
            Name160 = Namespace + pbwwgt.bsxpjy(766295);
            Name161 = Namespace + pbwwgt.bsxpjy(766313);
            Name162 = Namespace + pbwwgt.bsxpjy(766306);
            Name163 = Namespace + pbwwgt.bsxpjy(766308);
            Name164 = Namespace + pbwwgt.bsxpjy(766335);
            Name165 = Namespace + pbwwgt.bsxpjy(766325);
            Name166 = Namespace + pbwwgt.bsxpjy(766348);
            Name167 = Namespace + pbwwgt.bsxpjy(766343);
            // Adding a name means declaring a field above and assigning it in this constructor. A
            // declared field that is never assigned stays null, and comparing an element's name
            // against it never matches.
            Name168 = Namespace + pbwwgt.bsxpjy(766361);
            Name169 = Namespace + pbwwgt.bsxpjy(766355);
            Name170 = Namespace + pbwwgt.bsxpjy(766357);
            Name171 = Namespace + pbwwgt.bsxpjy(766370);
            Name172 = Namespace + pbwwgt.bsxpjy(766374);
            Name173 = Namespace + pbwwgt.bsxpjy(766393);
            Name174 = Namespace + pbwwgt.bsxpjy(766386);
            Name175 = Namespace + pbwwgt.bsxpjy(766390);
            Name176 = Namespace + pbwwgt.bsxpjy(766409);
            Name177 = Namespace + pbwwgt.bsxpjy(766402);
            Name178 = Namespace + pbwwgt.bsxpjy(766404);
            Name179 = Namespace + pbwwgt.bsxpjy(766431);
            Name180 = Namespace + pbwwgt.bsxpjy(766442);
            Name181 = Namespace + pbwwgt.bsxpjy(766444);
            Name182 = Namespace + pbwwgt.bsxpjy(766438);
            Name183 = Namespace + pbwwgt.bsxpjy(766459);
            Name184 = Namespace + pbwwgt.bsxpjy(766451);
            Name185 = Namespace + pbwwgt.bsxpjy(766454);
            Name186 = Namespace + pbwwgt.bsxpjy(769544);
            Name187 = Namespace + pbwwgt.bsxpjy(769551);
            Name188 = Namespace + pbwwgt.bsxpjy(769562);
            Name189 = Namespace + pbwwgt.bsxpjy(769565);
            Name190 = Namespace + pbwwgt.bsxpjy(769558);
            Name191 = Namespace + pbwwgt.bsxpjy(769583);
            Name192 = Namespace + pbwwgt.bsxpjy(769571);
            Name193 = Namespace + pbwwgt.bsxpjy(769573);
            Name194 = Namespace + pbwwgt.bsxpjy(769596);
            Name195 = Namespace + pbwwgt.bsxpjy(769590);
            Name196 = Namespace + pbwwgt.bsxpjy(769608);
            Name197 = Namespace + pbwwgt.bsxpjy(769613);
            // This is the last assignment; once it returns, type initialization is complete and
            // every field holds its final value.
            Name198 = Namespace + pbwwgt.bsxpjy(769606);
        }
    }
}
