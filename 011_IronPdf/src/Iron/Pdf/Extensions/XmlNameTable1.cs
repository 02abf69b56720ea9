/*
 * Builds a fixed table of 198 LINQ to XML names that all share one namespace, so other code can
 * match or create elements and attributes without building names again each time. The static
 * constructor first sets Namespace from ffqpte.aciswh and then forms every NameNNN field by
 * joining that namespace with a local name fetched the same way. Nothing in the class writes the
 * fields after the constructor, so callers only ever read them. Touching any single field builds
 * the whole table, all 198 names at once.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
	/// <summary>
	/// The class is static and internal, so there is no instance and the fields are visible only
	/// inside this assembly. All state lives in static readonly fields that only the static
	/// constructor assigns. The runtime runs that constructor at most once, even when several
	/// threads reach the type at the same moment.
	/// </summary>
	internal static class XmlNameTable1
	{
		/// <summary>
		/// This is the namespace shared by every name in this table. XNamespace values are
		/// atomized, which means one instance exists per namespace string. As a result, the
		/// Namespace property of any NameNNN field is this same object, and == against it is a
		/// reference test.
		/// </summary>
		public static readonly XNamespace Namespace;

		/// <summary>
		/// Like every NameNNN field, this is an XName that pairs Namespace with one local name.
		/// XName instances are atomized, so comparing this field with an element's Name using == is
		/// a cheap reference check. It is true only when both the namespace and the local name are
		/// equal. An element with the same local name in no namespace, or in another namespace,
		/// does not match.
		/// </summary>
		public static readonly XName Name001;

		/// <summary>
		/// The numeric suffix is only this field's position in the table. It says nothing about the
		/// local name, which comes solely from the key passed for it in the static constructor.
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

		/// <summary>
		/// Every field here is public static readonly, so other code in the assembly can read it
		/// but cannot reassign it. Only this class's static constructor writes these fields.
		/// </summary>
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
		/// The suffix is zero-padded to three digits, so for all 198 entries the text order and the
		/// numeric order are the same.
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

		/// <summary>
		/// Passing a name from this table to Attribute() or Attributes() matches only attributes
		/// that are written with a prefix bound to Namespace. An unprefixed attribute belongs to no
		/// namespace, so it never equals one of these names.
		/// </summary>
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
		/// This is the last entry. Adding a name needs both a new field and an assignment for it in
		/// the static constructor. A static readonly field that is never assigned stays null, and
		/// building an XElement or XAttribute from a null name throws ArgumentNullException.
		/// </summary>
		public static readonly XName Name198;

		/// <summary>
		/// Because the constructor is written out explicitly, the runtime runs it just before the
		/// first access to any field, not earlier. If any call inside it throws, the type is left
		/// unusable. Every later access to any of its fields then raises
		/// TypeInitializationException, not just access to the name that failed.
		/// </summary>
		static XmlNameTable1()
		{
			// This assignment must come before all the others. Each name below is Namespace plus a
			// local name, and the + operator throws when its namespace operand is still null.
			// Here, key 682289 is passed to ffqpte.aciswh and the result becomes the table's
			// single namespace.
			Namespace = ffqpte.aciswh(682289);
			// XNamespace + string goes through XNamespace.GetName, which returns the atomized
			// XName for that namespace and local name. The local name is checked as an XML NCName
			// at that point. So if a key yields text that is not a valid local name, the whole
			// static constructor throws, not just this one assignment.
			Name001 = Namespace + ffqpte.aciswh(682380);
			// Apart from Namespace coming first, these assignments do not depend on one another.
			// Reordering them changes no field's value, because each value comes only from its own
			// key.
			Name002 = Namespace + ffqpte.aciswh(682377);
			Name003 = Namespace + ffqpte.aciswh(682369);
			Name004 = Namespace + ffqpte.aciswh(682413);
			Name005 = Namespace + ffqpte.aciswh(682400);
			Name006 = Namespace + ffqpte.aciswh(682424);
			Name007 = Namespace + ffqpte.aciswh(682438);
			Name008 = Namespace + ffqpte.aciswh(682477);
			Name009 = Namespace + ffqpte.aciswh(682465);
			Name010 = Namespace + ffqpte.aciswh(682491);
			Name011 = Namespace + ffqpte.aciswh(682486);
			Name012 = Namespace + ffqpte.aciswh(682483);
			Name013 = Namespace + ffqpte.aciswh(683526);
			Name014 = Namespace + ffqpte.aciswh(683551);
			Name015 = Namespace + ffqpte.aciswh(683542);
			Name016 = Namespace + ffqpte.aciswh(683559);
			Name017 = Namespace + ffqpte.aciswh(683582);
			Name018 = Namespace + ffqpte.aciswh(683614);
			Name019 = Namespace + ffqpte.aciswh(683611);
			Name020 = Namespace + ffqpte.aciswh(683678);
			Name021 = Namespace + ffqpte.aciswh(683673);
			Name022 = Namespace + ffqpte.aciswh(683707);
			Name023 = Namespace + ffqpte.aciswh(683697);
			Name024 = Namespace + ffqpte.aciswh(683741);
			Name025 = Namespace + ffqpte.aciswh(683728);
			Name026 = Namespace + ffqpte.aciswh(683771);
			Name027 = Namespace + ffqpte.aciswh(683766);
			Name028 = Namespace + ffqpte.aciswh(683760);
			Name029 = Namespace + ffqpte.aciswh(683799);
			Name030 = Namespace + ffqpte.aciswh(683823);
			Name031 = Namespace + ffqpte.aciswh(683828);
			Name032 = Namespace + ffqpte.aciswh(683855);
			Name033 = Namespace + ffqpte.aciswh(683867);
			Name034 = Namespace + ffqpte.aciswh(683896);
			Name035 = Namespace + ffqpte.aciswh(683891);
			Name036 = Namespace + ffqpte.aciswh(683918);
			Name037 = Namespace + ffqpte.aciswh(683931);
			Name038 = Namespace + ffqpte.aciswh(683951);
			Name039 = Namespace + ffqpte.aciswh(683959);
			Name040 = Namespace + ffqpte.aciswh(683978);
			Name041 = Namespace + ffqpte.aciswh(683972);
			Name042 = Namespace + ffqpte.aciswh(683984);
			Name043 = Namespace + ffqpte.aciswh(684030);
			// The keys do not rise with the field number. For example, Name043 uses 684030 while
			// Name044 uses 683012. A key cannot be derived from its field's position, so each one
			// has to be read where it is written.
			Name044 = Namespace + ffqpte.aciswh(683012);
			Name045 = Namespace + ffqpte.aciswh(683037);
			Name046 = Namespace + ffqpte.aciswh(683045);
			Name047 = Namespace + ffqpte.aciswh(683069);
			Name048 = Namespace + ffqpte.aciswh(683062);
			Name049 = Namespace + ffqpte.aciswh(683082);
			Name050 = Namespace + ffqpte.aciswh(683091);
			Name051 = Namespace + ffqpte.aciswh(683115);
			Name052 = Namespace + ffqpte.aciswh(683128);
			Name053 = Namespace + ffqpte.aciswh(683122);
			Name054 = Namespace + ffqpte.aciswh(683136);
			Name055 = Namespace + ffqpte.aciswh(683159);
			Name056 = Namespace + ffqpte.aciswh(683169);
			Name057 = Namespace + ffqpte.aciswh(683190);
			Name058 = Namespace + ffqpte.aciswh(683229);
			Name059 = Namespace + ffqpte.aciswh(683242);
			Name060 = Namespace + ffqpte.aciswh(683262);
			Name061 = Namespace + ffqpte.aciswh(683249);
			Name062 = Namespace + ffqpte.aciswh(683273);
			Name063 = Namespace + ffqpte.aciswh(683288);
			Name064 = Namespace + ffqpte.aciswh(683305);
			Name065 = Namespace + ffqpte.aciswh(683315);
			Name066 = Namespace + ffqpte.aciswh(683336);
			Name067 = Namespace + ffqpte.aciswh(683330);
			Name068 = Namespace + ffqpte.aciswh(683351);
			Name069 = Namespace + ffqpte.aciswh(683386);
			Name070 = Namespace + ffqpte.aciswh(683377);
			Name071 = Namespace + ffqpte.aciswh(683414);
			Name072 = Namespace + ffqpte.aciswh(683454);
			Name073 = Namespace + ffqpte.aciswh(683441);
			Name074 = Namespace + ffqpte.aciswh(683478);
			Name075 = Namespace + ffqpte.aciswh(683473);
			Name076 = Namespace + ffqpte.aciswh(683492);
			Name077 = Namespace + ffqpte.aciswh(683519);
			Name078 = Namespace + ffqpte.aciswh(683512);
			// From this entry the keys move into a separate, higher range. A field's value still
			// depends only on its own key, not on its neighbours or its place in the list.
			Name079 = Namespace + ffqpte.aciswh(758276);
			Name080 = Namespace + ffqpte.aciswh(758298);
			Name081 = Namespace + ffqpte.aciswh(758319);
			Name082 = Namespace + ffqpte.aciswh(758329);
			Name083 = Namespace + ffqpte.aciswh(758345);
			Name084 = Namespace + ffqpte.aciswh(758337);
			Name085 = Namespace + ffqpte.aciswh(758363);
			Name086 = Namespace + ffqpte.aciswh(758352);
			Name087 = Namespace + ffqpte.aciswh(758393);
			Name088 = Namespace + ffqpte.aciswh(758409);
			Name089 = Namespace + ffqpte.aciswh(758420);
			Name090 = Namespace + ffqpte.aciswh(758438);
			Name091 = Namespace + ffqpte.aciswh(758434);
			Name092 = Namespace + ffqpte.aciswh(758461);
			Name093 = Namespace + ffqpte.aciswh(758452);
			Name094 = Namespace + ffqpte.aciswh(758476);
			Name095 = Namespace + ffqpte.aciswh(758468);
			Name096 = Namespace + ffqpte.aciswh(758495);
			Name097 = Namespace + ffqpte.aciswh(758500);
			Name098 = Namespace + ffqpte.aciswh(758542);
			Name099 = Namespace + ffqpte.aciswh(758550);
			Name100 = Namespace + ffqpte.aciswh(758571);
			Name101 = Namespace + ffqpte.aciswh(758565);
			Name102 = Namespace + ffqpte.aciswh(758607);
			Name103 = Namespace + ffqpte.aciswh(758615);
			Name104 = Namespace + ffqpte.aciswh(758625);
			Name105 = Namespace + ffqpte.aciswh(758670);
			Name106 = Namespace + ffqpte.aciswh(758684);
			Name107 = Namespace + ffqpte.aciswh(758700);
			Name108 = Namespace + ffqpte.aciswh(758710);
			Name109 = Namespace + ffqpte.aciswh(758750);
			Name110 = Namespace + ffqpte.aciswh(758767);
			Name111 = Namespace + ffqpte.aciswh(758757);
			Name112 = Namespace + ffqpte.aciswh(758771);
			// Here the keys drop below the previous entry again, from 758771 down to 757772. This
			// is further evidence that key order and field order are unrelated.
			Name113 = Namespace + ffqpte.aciswh(757772);
			Name114 = Namespace + ffqpte.aciswh(757763);
			Name115 = Namespace + ffqpte.aciswh(757807);
			Name116 = Namespace + ffqpte.aciswh(757795);
			Name117 = Namespace + ffqpte.aciswh(757815);
			Name118 = Namespace + ffqpte.aciswh(757828);
			Name119 = Namespace + ffqpte.aciswh(757887);
			Name120 = Namespace + ffqpte.aciswh(757883);
			Name121 = Namespace + ffqpte.aciswh(757900);
			Name122 = Namespace + ffqpte.aciswh(757916);
			Name123 = Namespace + ffqpte.aciswh(757912);
			Name124 = Namespace + ffqpte.aciswh(757931);
			Name125 = Namespace + ffqpte.aciswh(758004);
			Name126 = Namespace + ffqpte.aciswh(758050);
			Name127 = Namespace + ffqpte.aciswh(758117);
			Name128 = Namespace + ffqpte.aciswh(758113);
			Name129 = Namespace + ffqpte.aciswh(758157);
			Name130 = Namespace + ffqpte.aciswh(758251);
			Name131 = Namespace + ffqpte.aciswh(759432);
			Name132 = Namespace + ffqpte.aciswh(759441);
			Name133 = Namespace + ffqpte.aciswh(759485);
			Name134 = Namespace + ffqpte.aciswh(759541);
			Name135 = Namespace + ffqpte.aciswh(759554);
			Name136 = Namespace + ffqpte.aciswh(759629);
			Name137 = Namespace + ffqpte.aciswh(759625);
			Name138 = Namespace + ffqpte.aciswh(759621);
			Name139 = Namespace + ffqpte.aciswh(759635);
			Name140 = Namespace + ffqpte.aciswh(759663);
			Name141 = Namespace + ffqpte.aciswh(759659);
			Name142 = Namespace + ffqpte.aciswh(759655);
			Name143 = Namespace + ffqpte.aciswh(759649);
			Name144 = Namespace + ffqpte.aciswh(759698);
			Name145 = Namespace + ffqpte.aciswh(759781);
			Name146 = Namespace + ffqpte.aciswh(758853);
			Name147 = Namespace + ffqpte.aciswh(758882);
			Name148 = Namespace + ffqpte.aciswh(758909);
			Name149 = Namespace + ffqpte.aciswh(758899);
			Name150 = Namespace + ffqpte.aciswh(758949);
			Name151 = Namespace + ffqpte.aciswh(759035);
			Name152 = Namespace + ffqpte.aciswh(759069);
			Name153 = Namespace + ffqpte.aciswh(759063);
			Name154 = Namespace + ffqpte.aciswh(759086);
			Name155 = Namespace + ffqpte.aciswh(759074);
			Name156 = Namespace + ffqpte.aciswh(759102);
			Name157 = Namespace + ffqpte.aciswh(759096);
			Name158 = Namespace + ffqpte.aciswh(759091);
			Name159 = Namespace + ffqpte.aciswh(759108);
			Name160 = Namespace + ffqpte.aciswh(759152);
			Name161 = Namespace + ffqpte.aciswh(759195);
			Name162 = Namespace + ffqpte.aciswh(759184);
			Name163 = Namespace + ffqpte.aciswh(759224);
			Name164 = Namespace + ffqpte.aciswh(759282);
			Name165 = Namespace + ffqpte.aciswh(760718);
			Name166 = Namespace + ffqpte.aciswh(760062);
			Name167 = Namespace + ffqpte.aciswh(760057);
			Name168 = Namespace + ffqpte.aciswh(760051);
			Name169 = Namespace + ffqpte.aciswh(761545);
			Name170 = Namespace + ffqpte.aciswh(761006);
			Name171 = Namespace + ffqpte.aciswh(761009);
			Name172 = Namespace + ffqpte.aciswh(761037);
			Name173 = Namespace + ffqpte.aciswh(761024);
			Name174 = Namespace + ffqpte.aciswh(761067);
			Name175 = Namespace + ffqpte.aciswh(761126);
			// The keys fall back to a lower range here and stay there until the end of the list.
			// As before, nothing in this class relies on the keys being ordered.
			Name176 = Namespace + ffqpte.aciswh(754343);
			Name177 = Namespace + ffqpte.aciswh(753689);
			Name178 = Namespace + ffqpte.aciswh(754159);
			Name179 = Namespace + ffqpte.aciswh(755637);
			Name180 = Namespace + ffqpte.aciswh(755670);
			Name181 = Namespace + ffqpte.aciswh(755692);
			Name182 = Namespace + ffqpte.aciswh(755686);
			Name183 = Namespace + ffqpte.aciswh(755683);
			Name184 = Namespace + ffqpte.aciswh(755703);
			Name185 = Namespace + ffqpte.aciswh(754703);
			Name186 = Namespace + ffqpte.aciswh(754691);
			Name187 = Namespace + ffqpte.aciswh(754710);
			Name188 = Namespace + ffqpte.aciswh(754727);
			Name189 = Namespace + ffqpte.aciswh(754742);
			Name190 = Namespace + ffqpte.aciswh(754761);
			Name191 = Namespace + ffqpte.aciswh(754774);
			Name192 = Namespace + ffqpte.aciswh(754807);
			Name193 = Namespace + ffqpte.aciswh(754823);
			Name194 = Namespace + ffqpte.aciswh(754836);
			Name195 = Namespace + ffqpte.aciswh(754856);
			Name196 = Namespace + ffqpte.aciswh(754877);
			Name197 = Namespace + ffqpte.aciswh(754866);
			// After this last assignment every field in the table is non-null and stays fixed for
			// as long as the type is loaded. Any two fields whose local names turn out equal refer
			// to the very same XName instance, because names are atomized.
			Name198 = Namespace + ffqpte.aciswh(754887);
		}
	}
}
