/*
 * Provides an XML namespace and 216 names in that namespace as static read-only XName values. Each
 * name joins a local name from ffqpte.aciswh onto Ns. The runtime runs every initializer once, in
 * declaration order, when the class is first initialized, and after that the fields are only read.
 * XName values are immutable and the runtime runs the type initializer under its own lock, so
 * several threads can read the fields without more locking.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// No static constructor is declared, so the runtime may run the field initializers at any
    /// point before the first field read. All 217 lookups happen together at that point. If any one
    /// of them throws, that read fails with a TypeInitializationException, and every later use of
    /// the class fails the same way for the rest of the run.
    /// </summary>
    internal static class XNamesB
    {
        /// <summary>
        /// This has to stay first. Initializers run top to bottom, and the + operator below throws
        /// ArgumentNullException if Ns has not been assigned yet. Changing this one value moves all
        /// 216 names into a different namespace.
        /// </summary>
        public static readonly XNamespace Ns = ffqpte.aciswh(713800);
        /// <summary>
        /// XNamespace + string does the same as Ns.GetName(localName). Names are atomized, so the
        /// same namespace and local name always give the same XName instance, which can be compared
        /// with == against an element's or attribute's Name.
        /// </summary>
        public static readonly XName Name1 = Ns + ffqpte.aciswh(713843);
        public static readonly XName Name2 = Ns + ffqpte.aciswh(713862);
        public static readonly XName Name3 = Ns + ffqpte.aciswh(713883);
        public static readonly XName Name4 = Ns + ffqpte.aciswh(713900);
        /// <summary>
        /// Keys are not ascending within a run (713888 here is below Name4's 713900). Moving or
        /// sorting lines must keep each field with the literal it passes.
        /// </summary>
        public static readonly XName Name5 = Ns + ffqpte.aciswh(713888);
        public static readonly XName Name6 = Ns + ffqpte.aciswh(713910);
        public static readonly XName Name7 = Ns + ffqpte.aciswh(713907);
        public static readonly XName Name8 = Ns + ffqpte.aciswh(713920);
        public static readonly XName Name9 = Ns + ffqpte.aciswh(713943);
        public static readonly XName Name10 = Ns + ffqpte.aciswh(713936);
        public static readonly XName Name11 = Ns + ffqpte.aciswh(713962);
        public static readonly XName Name12 = Ns + ffqpte.aciswh(713955);
        public static readonly XName Name13 = Ns + ffqpte.aciswh(713976);
        public static readonly XName Name14 = Ns + ffqpte.aciswh(713968);
        public static readonly XName Name15 = Ns + ffqpte.aciswh(713993);
        public static readonly XName Name16 = Ns + ffqpte.aciswh(714012);
        public static readonly XName Name17 = Ns + ffqpte.aciswh(714005);
        public static readonly XName Name18 = Ns + ffqpte.aciswh(714028);
        /// <summary>
        /// Swapped pairs like this one (714028 then 714017) appear all through the class. They have
        /// no effect, because each initializer stands alone and reads only Ns.
        /// </summary>
        public static readonly XName Name19 = Ns + ffqpte.aciswh(714017);
        public static readonly XName Name20 = Ns + ffqpte.aciswh(714038);
        public static readonly XName Name21 = Ns + ffqpte.aciswh(714058);
        public static readonly XName Name22 = Ns + ffqpte.aciswh(714078);
        public static readonly XName Name23 = Ns + ffqpte.aciswh(714069);
        public static readonly XName Name24 = Ns + ffqpte.aciswh(714089);
        public static readonly XName Name25 = Ns + ffqpte.aciswh(714085);
        public static readonly XName Name26 = Ns + ffqpte.aciswh(714111);
        public static readonly XName Name27 = Ns + ffqpte.aciswh(714105);
        public static readonly XName Name28 = Ns + ffqpte.aciswh(714125);
        public static readonly XName Name29 = Ns + ffqpte.aciswh(714112);
        public static readonly XName Name30 = Ns + ffqpte.aciswh(714134);
        public static readonly XName Name31 = Ns + ffqpte.aciswh(714158);
        public static readonly XName Name32 = Ns + ffqpte.aciswh(714147);
        public static readonly XName Name33 = Ns + ffqpte.aciswh(714171);
        public static readonly XName Name34 = Ns + ffqpte.aciswh(714161);
        public static readonly XName Name35 = Ns + ffqpte.aciswh(714183);
        public static readonly XName Name36 = Ns + ffqpte.aciswh(714204);
        public static readonly XName Name37 = Ns + ffqpte.aciswh(714201);
        public static readonly XName Name38 = Ns + ffqpte.aciswh(714222);
        public static readonly XName Name39 = Ns + ffqpte.aciswh(714217);
        /// <summary>
        /// Name38 to Name40 run downward (714222, 714217, 714208). The initializers still run in
        /// field order, not key order.
        /// </summary>
        public static readonly XName Name40 = Ns + ffqpte.aciswh(714208);
        public static readonly XName Name41 = Ns + ffqpte.aciswh(714229);
        /// <summary>
        /// The keys jump here from the 713843–714229 run to a 715265–715762 run that lasts to
        /// Name97. No code here depends on these runs, since each field calls the lookup with its
        /// own literal.
        /// </summary>
        public static readonly XName Name42 = Ns + ffqpte.aciswh(715270);
        public static readonly XName Name43 = Ns + ffqpte.aciswh(715265);
        public static readonly XName Name44 = Ns + ffqpte.aciswh(715286);
        public static readonly XName Name45 = Ns + ffqpte.aciswh(715308);
        public static readonly XName Name46 = Ns + ffqpte.aciswh(715297);
        public static readonly XName Name47 = Ns + ffqpte.aciswh(715322);
        public static readonly XName Name48 = Ns + ffqpte.aciswh(715314);
        public static readonly XName Name49 = Ns + ffqpte.aciswh(715340);
        public static readonly XName Name50 = Ns + ffqpte.aciswh(715358);
        public static readonly XName Name51 = Ns + ffqpte.aciswh(715351);
        public static readonly XName Name52 = Ns + ffqpte.aciswh(715347);
        /// <summary>
        /// Each name is qualified by Ns. Passing it to XContainer.Element or Elements matches only
        /// elements in that namespace, so an element with the same local name in no namespace, or
        /// in another namespace, is not found.
        /// </summary>
        public static readonly XName Name53 = Ns + ffqpte.aciswh(715369);
        public static readonly XName Name54 = Ns + ffqpte.aciswh(715360);
        public static readonly XName Name55 = Ns + ffqpte.aciswh(715384);
        public static readonly XName Name56 = Ns + ffqpte.aciswh(715407);
        public static readonly XName Name57 = Ns + ffqpte.aciswh(715398);
        public static readonly XName Name58 = Ns + ffqpte.aciswh(715421);
        public static readonly XName Name59 = Ns + ffqpte.aciswh(715411);
        public static readonly XName Name60 = Ns + ffqpte.aciswh(715439);
        public static readonly XName Name61 = Ns + ffqpte.aciswh(715424);
        public static readonly XName Name62 = Ns + ffqpte.aciswh(715451);
        public static readonly XName Name63 = Ns + ffqpte.aciswh(715449);
        public static readonly XName Name64 = Ns + ffqpte.aciswh(715467);
        public static readonly XName Name65 = Ns + ffqpte.aciswh(715461);
        public static readonly XName Name66 = Ns + ffqpte.aciswh(715487);
        public static readonly XName Name67 = Ns + ffqpte.aciswh(715474);
        public static readonly XName Name68 = Ns + ffqpte.aciswh(715497);
        public static readonly XName Name69 = Ns + ffqpte.aciswh(715489);
        public static readonly XName Name70 = Ns + ffqpte.aciswh(715510);
        public static readonly XName Name71 = Ns + ffqpte.aciswh(715535);
        public static readonly XName Name72 = Ns + ffqpte.aciswh(715524);
        /// <summary>
        /// XName.Get("{namespace}local") returns the very instance stored in a field here when the
        /// namespace and local name match, because of atomization.
        /// </summary>
        public static readonly XName Name73 = Ns + ffqpte.aciswh(715522);
        public static readonly XName Name74 = Ns + ffqpte.aciswh(715543);
        public static readonly XName Name75 = Ns + ffqpte.aciswh(715562);
        public static readonly XName Name76 = Ns + ffqpte.aciswh(715556);
        public static readonly XName Name77 = Ns + ffqpte.aciswh(715581);
        public static readonly XName Name78 = Ns + ffqpte.aciswh(715570);
        public static readonly XName Name79 = Ns + ffqpte.aciswh(715598);
        public static readonly XName Name80 = Ns + ffqpte.aciswh(715588);
        public static readonly XName Name81 = Ns + ffqpte.aciswh(715605);
        public static readonly XName Name82 = Ns + ffqpte.aciswh(715630);
        public static readonly XName Name83 = Ns + ffqpte.aciswh(715625);
        public static readonly XName Name84 = Ns + ffqpte.aciswh(715642);
        public static readonly XName Name85 = Ns + ffqpte.aciswh(715634);
        public static readonly XName Name86 = Ns + ffqpte.aciswh(715656);
        public static readonly XName Name87 = Ns + ffqpte.aciswh(715676);
        /// <summary>
        /// If two fields ever used the same key, they would hold one shared XName instance, and a
        /// == test could not tell them apart.
        /// </summary>
        public static readonly XName Name88 = Ns + ffqpte.aciswh(715671);
        public static readonly XName Name89 = Ns + ffqpte.aciswh(715691);
        public static readonly XName Name90 = Ns + ffqpte.aciswh(715681);
        public static readonly XName Name91 = Ns + ffqpte.aciswh(715701);
        public static readonly XName Name92 = Ns + ffqpte.aciswh(715723);
        public static readonly XName Name93 = Ns + ffqpte.aciswh(715715);
        public static readonly XName Name94 = Ns + ffqpte.aciswh(715743);
        public static readonly XName Name95 = Ns + ffqpte.aciswh(715758);
        public static readonly XName Name96 = Ns + ffqpte.aciswh(715744);
        public static readonly XName Name97 = Ns + ffqpte.aciswh(715762);
        /// <summary>
        /// Keys drop back here to a 714760–715263 run that lasts to Name149. This run sits just
        /// above the keys used by XNamesA, so a key number alone does not tell which class uses it.
        /// </summary>
        public static readonly XName Name98 = Ns + ffqpte.aciswh(714760);
        public static readonly XName Name99 = Ns + ffqpte.aciswh(714781);
        public static readonly XName Name100 = Ns + ffqpte.aciswh(714772);
        public static readonly XName Name101 = Ns + ffqpte.aciswh(714768);
        public static readonly XName Name102 = Ns + ffqpte.aciswh(714796);
        public static readonly XName Name103 = Ns + ffqpte.aciswh(714815);
        public static readonly XName Name104 = Ns + ffqpte.aciswh(714801);
        public static readonly XName Name105 = Ns + ffqpte.aciswh(714819);
        public static readonly XName Name106 = Ns + ffqpte.aciswh(714841);
        public static readonly XName Name107 = Ns + ffqpte.aciswh(714835);
        public static readonly XName Name108 = Ns + ffqpte.aciswh(714848);
        public static readonly XName Name109 = Ns + ffqpte.aciswh(714867);
        public static readonly XName Name110 = Ns + ffqpte.aciswh(714892);
        public static readonly XName Name111 = Ns + ffqpte.aciswh(714885);
        public static readonly XName Name112 = Ns + ffqpte.aciswh(714903);
        public static readonly XName Name113 = Ns + ffqpte.aciswh(714924);
        public static readonly XName Name114 = Ns + ffqpte.aciswh(714919);
        public static readonly XName Name115 = Ns + ffqpte.aciswh(714942);
        public static readonly XName Name116 = Ns + ffqpte.aciswh(714937);
        public static readonly XName Name117 = Ns + ffqpte.aciswh(714959);
        public static readonly XName Name118 = Ns + ffqpte.aciswh(714949);
        public static readonly XName Name119 = Ns + ffqpte.aciswh(714968);
        public static readonly XName Name120 = Ns + ffqpte.aciswh(714990);
        public static readonly XName Name121 = Ns + ffqpte.aciswh(714984);
        public static readonly XName Name122 = Ns + ffqpte.aciswh(715004);
        /// <summary>
        /// Name122 and Name123 swap key order again (715004 then 714996). Callers use the field
        /// number, which has no relation to the key.
        /// </summary>
        public static readonly XName Name123 = Ns + ffqpte.aciswh(714996);
        public static readonly XName Name124 = Ns + ffqpte.aciswh(715020);
        public static readonly XName Name125 = Ns + ffqpte.aciswh(715008);
        public static readonly XName Name126 = Ns + ffqpte.aciswh(715030);
        public static readonly XName Name127 = Ns + ffqpte.aciswh(715025);
        public static readonly XName Name128 = Ns + ffqpte.aciswh(715045);
        public static readonly XName Name129 = Ns + ffqpte.aciswh(715063);
        public static readonly XName Name130 = Ns + ffqpte.aciswh(715078);
        public static readonly XName Name131 = Ns + ffqpte.aciswh(715095);
        public static readonly XName Name132 = Ns + ffqpte.aciswh(715114);
        public static readonly XName Name133 = Ns + ffqpte.aciswh(715107);
        public static readonly XName Name134 = Ns + ffqpte.aciswh(715128);
        public static readonly XName Name135 = Ns + ffqpte.aciswh(715150);
        /// <summary>
        /// XAttribute names use the same XName type, so a field here may serve for elements or
        /// attributes. Nothing in this class marks which.
        /// </summary>
        public static readonly XName Name136 = Ns + ffqpte.aciswh(715138);
        public static readonly XName Name137 = Ns + ffqpte.aciswh(715163);
        public static readonly XName Name138 = Ns + ffqpte.aciswh(715183);
        public static readonly XName Name139 = Ns + ffqpte.aciswh(715176);
        public static readonly XName Name140 = Ns + ffqpte.aciswh(715194);
        public static readonly XName Name141 = Ns + ffqpte.aciswh(715185);
        public static readonly XName Name142 = Ns + ffqpte.aciswh(715212);
        public static readonly XName Name143 = Ns + ffqpte.aciswh(715204);
        public static readonly XName Name144 = Ns + ffqpte.aciswh(715227);
        public static readonly XName Name145 = Ns + ffqpte.aciswh(715246);
        public static readonly XName Name146 = Ns + ffqpte.aciswh(715241);
        public static readonly XName Name147 = Ns + ffqpte.aciswh(715234);
        public static readonly XName Name148 = Ns + ffqpte.aciswh(715263);
        public static readonly XName Name149 = Ns + ffqpte.aciswh(715256);
        /// <summary>
        /// From Name150 to Name198 the keys come from a 716291–716788 run, the highest keys in
        /// either class.
        /// </summary>
        public static readonly XName Name150 = Ns + ffqpte.aciswh(716299);
        public static readonly XName Name151 = Ns + ffqpte.aciswh(716291);
        public static readonly XName Name152 = Ns + ffqpte.aciswh(716308);
        public static readonly XName Name153 = Ns + ffqpte.aciswh(716329);
        public static readonly XName Name154 = Ns + ffqpte.aciswh(716349);
        public static readonly XName Name155 = Ns + ffqpte.aciswh(716367);
        public static readonly XName Name156 = Ns + ffqpte.aciswh(716357);
        public static readonly XName Name157 = Ns + ffqpte.aciswh(716379);
        public static readonly XName Name158 = Ns + ffqpte.aciswh(716375);
        public static readonly XName Name159 = Ns + ffqpte.aciswh(716369);
        public static readonly XName Name160 = Ns + ffqpte.aciswh(716390);
        public static readonly XName Name161 = Ns + ffqpte.aciswh(716384);
        public static readonly XName Name162 = Ns + ffqpte.aciswh(716403);
        public static readonly XName Name163 = Ns + ffqpte.aciswh(716423);
        public static readonly XName Name164 = Ns + ffqpte.aciswh(716436);
        public static readonly XName Name165 = Ns + ffqpte.aciswh(716455);
        public static readonly XName Name166 = Ns + ffqpte.aciswh(716476);
        public static readonly XName Name167 = Ns + ffqpte.aciswh(716492);
        public static readonly XName Name168 = Ns + ffqpte.aciswh(716510);
        public static readonly XName Name169 = Ns + ffqpte.aciswh(716497);
        public static readonly XName Name170 = Ns + ffqpte.aciswh(716517);
        public static readonly XName Name171 = Ns + ffqpte.aciswh(716537);
        public static readonly XName Name172 = Ns + ffqpte.aciswh(716557);
        public static readonly XName Name173 = Ns + ffqpte.aciswh(716549);
        public static readonly XName Name174 = Ns + ffqpte.aciswh(716564);
        public static readonly XName Name175 = Ns + ffqpte.aciswh(716589);
        public static readonly XName Name176 = Ns + ffqpte.aciswh(716582);
        public static readonly XName Name177 = Ns + ffqpte.aciswh(716601);
        public static readonly XName Name178 = Ns + ffqpte.aciswh(716592);
        public static readonly XName Name179 = Ns + ffqpte.aciswh(716617);
        public static readonly XName Name180 = Ns + ffqpte.aciswh(716639);
        public static readonly XName Name181 = Ns + ffqpte.aciswh(716632);
        public static readonly XName Name182 = Ns + ffqpte.aciswh(716655);
        /// <summary>
        /// Once initialized, reading one of these fields is a plain static field load. No further
        /// call to ffqpte.aciswh happens, however often a name is used.
        /// </summary>
        public static readonly XName Name183 = Ns + ffqpte.aciswh(716644);
        public static readonly XName Name184 = Ns + ffqpte.aciswh(716671);
        public static readonly XName Name185 = Ns + ffqpte.aciswh(716662);
        public static readonly XName Name186 = Ns + ffqpte.aciswh(716656);
        public static readonly XName Name187 = Ns + ffqpte.aciswh(716675);
        public static readonly XName Name188 = Ns + ffqpte.aciswh(716692);
        public static readonly XName Name189 = Ns + ffqpte.aciswh(716719);
        public static readonly XName Name190 = Ns + ffqpte.aciswh(716709);
        public static readonly XName Name191 = Ns + ffqpte.aciswh(716728);
        public static readonly XName Name192 = Ns + ffqpte.aciswh(716748);
        public static readonly XName Name193 = Ns + ffqpte.aciswh(716737);
        public static readonly XName Name194 = Ns + ffqpte.aciswh(716763);
        public static readonly XName Name195 = Ns + ffqpte.aciswh(716753);
        public static readonly XName Name196 = Ns + ffqpte.aciswh(716770);
        public static readonly XName Name197 = Ns + ffqpte.aciswh(716788);
        /// <summary>
        /// Name198's key, 716787, is one below Name197's. Distinct keys that close together occur
        /// here and are not a duplicate.
        /// </summary>
        public static readonly XName Name198 = Ns + ffqpte.aciswh(716787);
        /// <summary>
        /// Keys return to a 715783–715900 run for the last 18 names. This run lies between the
        /// Name97 run and the Name150 run.
        /// </summary>
        public static readonly XName Name199 = Ns + ffqpte.aciswh(715788);
        public static readonly XName Name200 = Ns + ffqpte.aciswh(715783);
        public static readonly XName Name201 = Ns + ffqpte.aciswh(715802);
        public static readonly XName Name202 = Ns + ffqpte.aciswh(715820);
        public static readonly XName Name203 = Ns + ffqpte.aciswh(715811);
        public static readonly XName Name204 = Ns + ffqpte.aciswh(715809);
        public static readonly XName Name205 = Ns + ffqpte.aciswh(715837);
        public static readonly XName Name206 = Ns + ffqpte.aciswh(715831);
        public static readonly XName Name207 = Ns + ffqpte.aciswh(715850);
        public static readonly XName Name208 = Ns + ffqpte.aciswh(715845);
        /// <summary>
        /// Name207 to Name209 and Name210 to Name212 each run downward by small steps (715850,
        /// 715845, 715843 and 715865, 715859, 715857). Field order alone decides when each lookup
        /// runs.
        /// </summary>
        public static readonly XName Name209 = Ns + ffqpte.aciswh(715843);
        public static readonly XName Name210 = Ns + ffqpte.aciswh(715865);
        public static readonly XName Name211 = Ns + ffqpte.aciswh(715859);
        public static readonly XName Name212 = Ns + ffqpte.aciswh(715857);
        public static readonly XName Name213 = Ns + ffqpte.aciswh(715883);
        public static readonly XName Name214 = Ns + ffqpte.aciswh(715876);
        public static readonly XName Name215 = Ns + ffqpte.aciswh(715874);
        /// <summary>
        /// This is the last field. A new name can be appended after it with its own key; it joins
        /// the same single pass of initializers, adding one more lookup the first time the class is
        /// touched.
        /// </summary>
        public static readonly XName Name216 = Ns + ffqpte.aciswh(715900);
    }
}
