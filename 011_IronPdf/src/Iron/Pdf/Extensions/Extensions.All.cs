/*
 * Builds a fixed set of 137 XML names for System.Xml.Linq code to use, each computed once and kept
 * in a public static field of one internal class. The static constructor assigns every field by
 * passing the string that mgvris.dtpexi returns for a numeric key to XName.Get. Reading any field
 * first causes that constructor to run, so the names are ready before the first read. XName.Get
 * atomizes names, so each field holds the same XName instance that any other XName.Get call with
 * the same text would return, and a comparison against an element's or attribute's Name with ==
 * works by reference.
 */
using System.Xml.Linq;

#pragma warning disable CS1591


namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Being static and internal, the class has no instances and only code in its own assembly can
    /// reach its fields. Its only state is the 137 fields declared below.
    /// </summary>
    internal static class XmlNames
    {
        /// <summary>
        /// An explicit static constructor means the runtime runs this body exactly once, under its
        /// own lock, just before the first access to any member. No field has an initializer, so
        /// every value comes from the assignments here. If any mgvris.dtpexi or XName.Get call
        /// throws, type initialization fails with a TypeInitializationException, and every later
        /// access to any field throws again, not just the field whose line failed.
        /// </summary>
        static XmlNames()
        {
            // Each assignment turns one numeric key into a string through mgvris.dtpexi, then into
            // an XName through XName.Get. XName.Get reads the text as an expanded name: "{urn:a}b"
            // gives namespace "urn:a" and local name "b", and text without braces gives a name
            // with no namespace. The keys do not rise with the field numbers; this key is 640687
            // and the next is 640679. To change what a field holds, edit the key on that field's
            // own assignment and do not count positions.
            Name001 = XName.Get(mgvris.dtpexi(640687));
            Name002 = XName.Get(mgvris.dtpexi(640679));
            Name003 = XName.Get(mgvris.dtpexi(640729));
            Name004 = XName.Get(mgvris.dtpexi(640726));
            Name005 = XName.Get(mgvris.dtpexi(640716));
            Name006 = XName.Get(mgvris.dtpexi(640767));
            Name007 = XName.Get(mgvris.dtpexi(640745));
            Name008 = XName.Get(mgvris.dtpexi(640528));
            Name009 = XName.Get(mgvris.dtpexi(640515));
            Name010 = XName.Get(mgvris.dtpexi(640517));
            Name011 = XName.Get(mgvris.dtpexi(640563));
            Name012 = XName.Get(mgvris.dtpexi(640557));
            Name013 = XName.Get(mgvris.dtpexi(640601));
            Name014 = XName.Get(mgvris.dtpexi(640596));
            Name015 = XName.Get(mgvris.dtpexi(640588));
            Name016 = XName.Get(mgvris.dtpexi(640632));
            Name017 = XName.Get(mgvris.dtpexi(640616));
            Name018 = XName.Get(mgvris.dtpexi(640408));
            Name019 = XName.Get(mgvris.dtpexi(640413));
            Name020 = XName.Get(mgvris.dtpexi(640404));
            Name021 = XName.Get(mgvris.dtpexi(640396));
            Name022 = XName.Get(mgvris.dtpexi(640441));
            Name023 = XName.Get(mgvris.dtpexi(640438));
            Name024 = XName.Get(mgvris.dtpexi(640428));
            Name025 = XName.Get(mgvris.dtpexi(640479));
            Name026 = XName.Get(mgvris.dtpexi(640463));
            Name027 = XName.Get(mgvris.dtpexi(640507));
            Name028 = XName.Get(mgvris.dtpexi(640500));
            Name029 = XName.Get(mgvris.dtpexi(640484));
            Name030 = XName.Get(mgvris.dtpexi(640280));
            Name031 = XName.Get(mgvris.dtpexi(640256));
            Name032 = XName.Get(mgvris.dtpexi(640306));
            Name033 = XName.Get(mgvris.dtpexi(640303));
            Name034 = XName.Get(mgvris.dtpexi(640350));
            Name035 = XName.Get(mgvris.dtpexi(640340));
            Name036 = XName.Get(mgvris.dtpexi(640325));
            Name037 = XName.Get(mgvris.dtpexi(640375));
            Name038 = XName.Get(mgvris.dtpexi(640358));
            Name039 = XName.Get(mgvris.dtpexi(640150));
            Name040 = XName.Get(mgvris.dtpexi(640189));
            Name041 = XName.Get(mgvris.dtpexi(640166));
            Name042 = XName.Get(mgvris.dtpexi(640212));
            Name043 = XName.Get(mgvris.dtpexi(640193));
            Name044 = XName.Get(mgvris.dtpexi(640245));
            // The keys here drop to 640025 after 640245 on the previous assignment, which again
            // shows that key order and field order are unrelated. Each field is paired only with
            // the key on its own line.
            Name045 = XName.Get(mgvris.dtpexi(640025));
            Name046 = XName.Get(mgvris.dtpexi(640014));
            Name047 = XName.Get(mgvris.dtpexi(640060));
            Name048 = XName.Get(mgvris.dtpexi(640054));
            Name049 = XName.Get(mgvris.dtpexi(640044));
            Name050 = XName.Get(mgvris.dtpexi(640039));
            Name051 = XName.Get(mgvris.dtpexi(640083));
            Name052 = XName.Get(mgvris.dtpexi(640066));
            Name053 = XName.Get(mgvris.dtpexi(640122));
            Name054 = XName.Get(mgvris.dtpexi(640119));
            Name055 = XName.Get(mgvris.dtpexi(641946));
            Name056 = XName.Get(mgvris.dtpexi(641940));
            Name057 = XName.Get(mgvris.dtpexi(641920));
            Name058 = XName.Get(mgvris.dtpexi(641977));
            Name059 = XName.Get(mgvris.dtpexi(641965));
            Name060 = XName.Get(mgvris.dtpexi(642002));
            Name061 = XName.Get(mgvris.dtpexi(641985));
            Name062 = XName.Get(mgvris.dtpexi(642034));
            Name063 = XName.Get(mgvris.dtpexi(642028));
            Name064 = XName.Get(mgvris.dtpexi(642020));
            Name065 = XName.Get(mgvris.dtpexi(641814));
            Name066 = XName.Get(mgvris.dtpexi(641854));
            Name067 = XName.Get(mgvris.dtpexi(641884));
            Name068 = XName.Get(mgvris.dtpexi(641916));
            Name069 = XName.Get(mgvris.dtpexi(641894));
            Name070 = XName.Get(mgvris.dtpexi(641684));
            Name071 = XName.Get(mgvris.dtpexi(641664));
            Name072 = XName.Get(mgvris.dtpexi(641724));
            Name073 = XName.Get(mgvris.dtpexi(641708));
            Name074 = XName.Get(mgvris.dtpexi(641757));
            Name075 = XName.Get(mgvris.dtpexi(641734));
            Name076 = XName.Get(mgvris.dtpexi(641782));
            Name077 = XName.Get(mgvris.dtpexi(641566));
            Name078 = XName.Get(mgvris.dtpexi(641542));
            Name079 = XName.Get(mgvris.dtpexi(641582));
            Name080 = XName.Get(mgvris.dtpexi(641626));
            // Every field from Name001 through Name137 has exactly one assignment in this
            // constructor, and no assignment writes the same field twice. An assignment moved to
            // the wrong field would go unnoticed at compile time, because every target has the
            // same XName type.
            Name081 = XName.Get(mgvris.dtpexi(641384));
            Name082 = XName.Get(mgvris.dtpexi(641166));
            Name083 = XName.Get(mgvris.dtpexi(641211));
            Name084 = XName.Get(mgvris.dtpexi(641192));
            Name085 = XName.Get(mgvris.dtpexi(641242));
            Name086 = XName.Get(mgvris.dtpexi(641230));
            Name087 = XName.Get(mgvris.dtpexi(641267));
            Name088 = XName.Get(mgvris.dtpexi(641051));
            Name089 = XName.Get(mgvris.dtpexi(641025));
            Name090 = XName.Get(mgvris.dtpexi(641082));
            Name091 = XName.Get(mgvris.dtpexi(641070));
            Name092 = XName.Get(mgvris.dtpexi(641110));
            Name093 = XName.Get(mgvris.dtpexi(641138));
            Name094 = XName.Get(mgvris.dtpexi(641120));
            Name095 = XName.Get(mgvris.dtpexi(642973));
            Name096 = XName.Get(mgvris.dtpexi(642949));
            Name097 = XName.Get(mgvris.dtpexi(642995));
            Name098 = XName.Get(mgvris.dtpexi(642981));
            Name099 = XName.Get(mgvris.dtpexi(643008));
            Name100 = XName.Get(mgvris.dtpexi(643058));
            Name101 = XName.Get(mgvris.dtpexi(643041));
            Name102 = XName.Get(mgvris.dtpexi(642829));
            Name103 = XName.Get(mgvris.dtpexi(642873));
            Name104 = XName.Get(mgvris.dtpexi(642869));
            Name105 = XName.Get(mgvris.dtpexi(642910));
            Name106 = XName.Get(mgvris.dtpexi(642937));
            Name107 = XName.Get(mgvris.dtpexi(642710));
            Name108 = XName.Get(mgvris.dtpexi(642740));
            Name109 = XName.Get(mgvris.dtpexi(642773));
            Name110 = XName.Get(mgvris.dtpexi(642767));
            Name111 = XName.Get(mgvris.dtpexi(642813));
            Name112 = XName.Get(mgvris.dtpexi(642789));
            Name113 = XName.Get(mgvris.dtpexi(642590));
            Name114 = XName.Get(mgvris.dtpexi(642583));
            Name115 = XName.Get(mgvris.dtpexi(642561));
            Name116 = XName.Get(mgvris.dtpexi(642603));
            Name117 = XName.Get(mgvris.dtpexi(642596));
            Name118 = XName.Get(mgvris.dtpexi(642654));
            Name119 = XName.Get(mgvris.dtpexi(642633));
            Name120 = XName.Get(mgvris.dtpexi(642629));
            Name121 = XName.Get(mgvris.dtpexi(642687));
            Name122 = XName.Get(mgvris.dtpexi(642677));
            Name123 = XName.Get(mgvris.dtpexi(642665));
            Name124 = XName.Get(mgvris.dtpexi(642658));
            Name125 = XName.Get(mgvris.dtpexi(642458));
            Name126 = XName.Get(mgvris.dtpexi(642444));
            Name127 = XName.Get(mgvris.dtpexi(642433));
            Name128 = XName.Get(mgvris.dtpexi(642437));
            Name129 = XName.Get(mgvris.dtpexi(642489));
            Name130 = XName.Get(mgvris.dtpexi(642483));
            Name131 = XName.Get(mgvris.dtpexi(642479));
            Name132 = XName.Get(mgvris.dtpexi(642465));
            Name133 = XName.Get(mgvris.dtpexi(642512));
            Name134 = XName.Get(mgvris.dtpexi(642508));
            Name135 = XName.Get(mgvris.dtpexi(642552));
            Name136 = XName.Get(mgvris.dtpexi(642544));
            // This is the last assignment. A field added below without a matching line here stays
            // null. Its first use in a lookup such as Element would then either find nothing or
            // throw, depending on the call. XName has no public constructor, so a new name must
            // come from XName.Get or from the implicit conversion from string.
            Name137 = XName.Get(mgvris.dtpexi(642531));
        }
        /// <summary>
        /// The fields are public and not readonly, so any code in the assembly can replace one
        /// after the constructor has run. Every later reader then sees the replacement, and cached
        /// comparisons against the old instance stop matching.
        /// </summary>
        public static XName Name001;



        public static XName Name002;



        public static XName Name003;



        public static XName Name004;



        public static XName Name005;



        public static XName Name006;



        public static XName Name007;



        public static XName Name008;



        public static XName Name009;



        public static XName Name010;



        public static XName Name011;



        public static XName Name012;



        public static XName Name013;



        public static XName Name014;



        public static XName Name015;



        public static XName Name016;



        public static XName Name017;



        public static XName Name018;



        public static XName Name019;



        public static XName Name020;



        public static XName Name021;



        public static XName Name022;



        public static XName Name023;



        public static XName Name024;



        public static XName Name025;



        public static XName Name026;



        public static XName Name027;



        public static XName Name028;



        public static XName Name029;



        public static XName Name030;



        public static XName Name031;



        public static XName Name032;



        public static XName Name033;



        public static XName Name034;



        public static XName Name035;



        public static XName Name036;



        public static XName Name037;



        public static XName Name038;



        public static XName Name039;



        public static XName Name040;



        public static XName Name041;



        public static XName Name042;



        public static XName Name043;



        public static XName Name044;



        public static XName Name045;



        public static XName Name046;



        public static XName Name047;



        public static XName Name048;



        public static XName Name049;



        /// <summary>
        /// Because the names are atomized, holding one of these fields gives no speed advantage in
        /// equality checks over calling XName.Get again with the same text. It only avoids
        /// repeating the key lookup and the string parsing on each use.
        /// </summary>
        public static XName Name050;



        public static XName Name051;



        public static XName Name052;



        public static XName Name053;



        public static XName Name054;



        public static XName Name055;



        public static XName Name056;



        public static XName Name057;



        public static XName Name058;



        public static XName Name059;



        public static XName Name060;



        public static XName Name061;



        public static XName Name062;



        public static XName Name063;



        public static XName Name064;



        public static XName Name065;



        public static XName Name066;



        public static XName Name067;



        public static XName Name068;



        public static XName Name069;



        public static XName Name070;



        public static XName Name071;



        public static XName Name072;



        public static XName Name073;



        public static XName Name074;



        public static XName Name075;



        public static XName Name076;



        public static XName Name077;



        public static XName Name078;



        public static XName Name079;



        public static XName Name080;



        public static XName Name081;



        public static XName Name082;



        public static XName Name083;



        public static XName Name084;



        public static XName Name085;



        public static XName Name086;



        public static XName Name087;



        public static XName Name088;



        public static XName Name089;



        public static XName Name090;



        public static XName Name091;



        public static XName Name092;



        public static XName Name093;



        public static XName Name094;



        public static XName Name095;



        public static XName Name096;



        public static XName Name097;



        public static XName Name098;



        public static XName Name099;



        /// <summary>
        /// Two fields whose keys produce the same expanded name would hold the same XName instance.
        /// A test with == could then not tell them apart, and code that branches on one of them
        /// would also match the other.
        /// </summary>
        public static XName Name100;



        public static XName Name101;



        public static XName Name102;



        public static XName Name103;



        public static XName Name104;



        public static XName Name105;



        public static XName Name106;



        public static XName Name107;



        public static XName Name108;



        public static XName Name109;



        public static XName Name110;



        public static XName Name111;



        public static XName Name112;



        public static XName Name113;



        public static XName Name114;



        public static XName Name115;



        public static XName Name116;



        public static XName Name117;



        public static XName Name118;



        public static XName Name119;



        public static XName Name120;



        public static XName Name121;



        public static XName Name122;



        public static XName Name123;



        public static XName Name124;



        public static XName Name125;



        public static XName Name126;



        public static XName Name127;



        public static XName Name128;



        public static XName Name129;



        public static XName Name130;



        public static XName Name131;



        public static XName Name132;



        public static XName Name133;



        public static XName Name134;



        public static XName Name135;



        public static XName Name136;



        /// <summary>
        /// This is the last field. It is assigned by the final statement of the static constructor,
        /// and like every other field it is null only before that constructor has run.
        /// </summary>
        public static XName Name137;
    }
}
