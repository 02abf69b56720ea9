/*
 * Builds, once per process, a static table that links each kind value to a size value, a numeric
 * id, a name and a localized name. Instances then read that table to turn kinds and sizes into
 * display text. The static constructor fills the table before any member can run. FindEntry does
 * the lookup by kind for the name method, and the size method relies on that name method.
 * Id-to-kind conversion goes through tmlbgc.vacyce rather than the table. The only per-instance
 * state is the culture chosen at construction, which decides which of the two stored names is
 * returned.
 */
using System;
using System.Globalization;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Sealed holder for the shared table plus a per-instance display culture. All table access is
    /// static; only name selection depends on the instance.
    /// </summary>
    internal sealed class tmlbfj
	{
		/// <summary>
		/// One table row. It is a value type, so reading a row from the array copies it, and
		/// changing that copy never changes the table.
		/// </summary>
		internal struct jpygoo
		{
			/// <summary>
			/// The kind this row describes; FindEntry and tiuqen read only this field.
			/// </summary>
			public tmlbeg swmdub;
			/// <summary>
			/// Size value stored alongside the kind; nothing in this class reads it back.
			/// </summary>
			public tmlbfi swmduc;
			/// <summary>
			/// Numeric id for the row; one row uses uint.MaxValue here instead of a value from
			/// tmless.cilcdv.
			/// </summary>
			public uint swmdud;
			/// <summary>
			/// Name returned by tiuqeo when the display culture's language does not match the
			/// stored language code.
			/// </summary>
			public string swmdue;
			/// <summary>
			/// Name returned by tiuqeo when the display culture's language matches the stored code;
			/// some rows store the same string in both name fields.
			/// </summary>
			public string swmduf;
			/// <summary>
			/// Copies the five arguments straight into the fields with no validation, so null names
			/// are accepted and surface later as null results from tiuqeo.
			/// </summary>
			public jpygoo(tmlbeg kind, tmlbfi size, uint id, string name, string localizedName)
			{
				swmdub = kind;
				swmduc = size;
				swmdud = id;
				swmdue = name;
				swmduf = localizedName;
			}
		}

		/// <summary>
		/// Shared lookup table read by FindEntry and tiuqen. It is assigned only at the end of the
		/// static constructor. A slot that no constructor line writes keeps default struct values:
		/// zero id and null names.
		/// </summary>
		internal static tmlbfj.jpygoo[] sabgpm;
        /// <summary>
        /// Culture captured at construction; later changes to the thread's UI culture do not affect
        /// an existing instance.
        /// </summary>
        private readonly CultureInfo displayCulture;
		/// <summary>
		/// The runtime runs this once, before the first use of the type, so every static and
		/// instance member sees a fully built table.
		/// </summary>
		static tmlbfj()
		{
			// The array length comes from the same helper that produces every index below. Each
			// index must fall inside this length, or the type initializer fails and the type
			// cannot be used at all.
			var entries = new jpygoo[tmless.cilcdv(718)];
			// Rows are written to computed indices rather than in order, so the row order that
			// FindEntry and tiuqen see is set by these index values, not by the order of these
			// lines.
			entries[tmless.cilcdv(0)] = new jpygoo((tmlbeg)tmless.cilcdv(652), tmlbfk.jglran, (uint)tmless.cilcdv(2136), tmlesr.cilcds(614654), tmlesr.cilcds(614654));
			entries[tmless.cilcdv(2)] = new jpygoo((tmlbeg)tmless.cilcdv(34), tmlbfk.jglqvr, (uint)tmless.cilcdv(1183), tmlesr.cilcds(614626), tmlesr.cilcds(614632));
			// This id value appears again in a later row, so one id can belong to two kinds; that
			// does not matter to tmlbgc.vacyce, which does not consult this table.
			entries[tmless.cilcdv(4)] = new jpygoo((tmlbeg)tmless.cilcdv(89), tmlbfk.jglqwt, (uint)tmless.cilcdv(4996), tmlesr.cilcds(614544), tmlesr.cilcds(614534));
			entries[tmless.cilcdv(5)] = new jpygoo((tmlbeg)tmless.cilcdv(66), tmlbfk.jglraf, (uint)tmless.cilcdv(4997), tmlesr.cilcds(614579), tmlesr.cilcds(614565));
			entries[tmless.cilcdv(1)] = new jpygoo((tmlbeg)tmless.cilcdv(118), tmlbfk.jglqyf, (uint)tmless.cilcdv(4998), tmlesr.cilcds(614570), tmlesr.cilcds(614489));
			entries[tmless.cilcdv(3)] = new jpygoo((tmlbeg)tmless.cilcdv(119), tmlbfk.jglqyg, (uint)tmless.cilcdv(4999), tmlesr.cilcds(614517), tmlesr.cilcds(614500));
			entries[tmless.cilcdv(33)] = new jpygoo((tmlbeg)tmless.cilcdv(93), tmlbfk.jglqwy, (uint)tmless.cilcdv(5000), tmlesr.cilcds(614421), tmlesr.cilcds(614429));
			entries[tmless.cilcdv(34)] = new jpygoo((tmlbeg)tmless.cilcdv(100), tmlbfk.jglqxi, (uint)tmless.cilcdv(5001), tmlesr.cilcds(614412), tmlesr.cilcds(614409));
			entries[tmless.cilcdv(7)] = new jpygoo((tmlbeg)tmless.cilcdv(81), tmlbfk.jglqwi, (uint)tmless.cilcdv(5002), tmlesr.cilcds(614454), tmlesr.cilcds(614463));
			entries[tmless.cilcdv(32)] = new jpygoo((tmlbeg)tmless.cilcdv(658), tmlbfk.jglrac, (uint)tmless.cilcdv(5003), tmlesr.cilcds(614434), tmlesr.cilcds(614441));
			entries[tmless.cilcdv(16)] = new jpygoo((tmlbeg)tmless.cilcdv(6), tmlbfk.jglqxe, (uint)tmless.cilcdv(5004), tmlesr.cilcds(614864), tmlesr.cilcds(614874));
			entries[tmless.cilcdv(71)] = new jpygoo((tmlbeg)tmless.cilcdv(736), tmlbfk.jglras, (uint)tmless.cilcdv(5005), tmlesr.cilcds(614858), tmlesr.cilcds(614909));
			entries[tmless.cilcdv(72)] = new jpygoo((tmlbeg)tmless.cilcdv(97), tmlbfk.jglqxf, (uint)tmless.cilcdv(5006), tmlesr.cilcds(614880), tmlesr.cilcds(614891));
			// The only row whose id is the maximum unsigned value rather than one produced by
			// tmless.cilcdv.
			entries[tmless.cilcdv(73)] = new jpygoo((tmlbeg)tmless.cilcdv(653), tmlbfk.jglrar, uint.MaxValue, tmlesr.cilcds(614809), tmlesr.cilcds(614791));
			entries[tmless.cilcdv(74)] = new jpygoo((tmlbeg)tmless.cilcdv(400), tmlbfk.jglrag, (uint)tmless.cilcdv(5007), tmlesr.cilcds(614797), tmlesr.cilcds(614794));
			entries[tmless.cilcdv(42)] = new jpygoo((tmlbeg)tmless.cilcdv(107), tmlbfk.jglqxp, (uint)tmless.cilcdv(521), tmlesr.cilcds(614846), tmlesr.cilcds(614820));
			entries[tmless.cilcdv(36)] = new jpygoo((tmlbeg)tmless.cilcdv(95), tmlbfk.jglqxb, (uint)tmless.cilcdv(5008), tmlesr.cilcds(614830), tmlesr.cilcds(614738));
			entries[tmless.cilcdv(75)] = new jpygoo((tmlbeg)tmless.cilcdv(67), tmlbfk.jglraa, (uint)tmless.cilcdv(5009), tmlesr.cilcds(614727), tmlesr.cilcds(614728));
			entries[tmless.cilcdv(76)] = new jpygoo((tmlbeg)tmless.cilcdv(140), tmlbfk.jglqzc, (uint)tmless.cilcdv(5010), tmlesr.cilcds(614768), tmlesr.cilcds(614776));
			entries[tmless.cilcdv(77)] = new jpygoo((tmlbeg)tmless.cilcdv(123), tmlbfk.jglqyk, (uint)tmless.cilcdv(5011), tmlesr.cilcds(614753), tmlesr.cilcds(614767));
			entries[tmless.cilcdv(46)] = new jpygoo((tmlbeg)tmless.cilcdv(2), tmlbfk.jglqvl, (uint)tmless.cilcdv(5012), tmlesr.cilcds(614678), tmlesr.cilcds(614683));
			entries[tmless.cilcdv(78)] = new jpygoo((tmlbeg)tmless.cilcdv(7), tmlbfk.jglqvs, (uint)tmless.cilcdv(5013), tmlesr.cilcds(614665), tmlesr.cilcds(614712));
			entries[tmless.cilcdv(79)] = new jpygoo((tmlbeg)tmless.cilcdv(48), tmlbfk.jglqzm, (uint)tmless.cilcdv(5014), tmlesr.cilcds(614700), tmlesr.cilcds(616151));
			// Name and localized name use the same string key here, so tiuqeo returns the same
			// text whatever the culture.
			entries[tmless.cilcdv(80)] = new jpygoo((tmlbeg)tmless.cilcdv(3), tmlbfk.jglqvp, (uint)tmless.cilcdv(5015), tmlesr.cilcds(616155), tmlesr.cilcds(616155));
			entries[tmless.cilcdv(81)] = new jpygoo((tmlbeg)tmless.cilcdv(76), tmlbfk.jglqwc, (uint)tmless.cilcdv(5016), tmlesr.cilcds(616129), tmlesr.cilcds(616138));
			entries[tmless.cilcdv(82)] = new jpygoo((tmlbeg)tmless.cilcdv(112), tmlbfk.jglqxy, (uint)tmless.cilcdv(5017), tmlesr.cilcds(616183), tmlesr.cilcds(616172));
			entries[tmless.cilcdv(83)] = new jpygoo((tmlbeg)tmless.cilcdv(120), tmlbfk.jglqyh, (uint)tmless.cilcdv(416), tmlesr.cilcds(616092), tmlesr.cilcds(616064));
			entries[tmless.cilcdv(84)] = new jpygoo((tmlbeg)tmless.cilcdv(109), tmlbfk.jglqxu, (uint)tmless.cilcdv(5018), tmlesr.cilcds(616073), tmlesr.cilcds(616126));
			entries[tmless.cilcdv(85)] = new jpygoo((tmlbeg)tmless.cilcdv(145), tmlbfk.jglqzi, (uint)tmless.cilcdv(5019), tmlesr.cilcds(616098), tmlesr.cilcds(616016));
			entries[tmless.cilcdv(86)] = new jpygoo((tmlbeg)tmless.cilcdv(61), tmlbfk.jglqxq, (uint)tmless.cilcdv(5020), tmlesr.cilcds(616001), tmlesr.cilcds(616001));
			entries[tmless.cilcdv(87)] = new jpygoo((tmlbeg)tmless.cilcdv(718), tmlbfk.jglrat, (uint)tmless.cilcdv(637), tmlesr.cilcds(616015), tmlesr.cilcds(616054));
			entries[tmless.cilcdv(88)] = new jpygoo((tmlbeg)tmless.cilcdv(98), tmlbfk.jglqxg, (uint)tmless.cilcdv(5021), tmlesr.cilcds(616051), tmlesr.cilcds(616051));
			entries[tmless.cilcdv(37)] = new jpygoo((tmlbeg)tmless.cilcdv(143), tmlbfk.jglqzf, (uint)tmless.cilcdv(5022), tmlesr.cilcds(616056), tmlesr.cilcds(616056));
			entries[tmless.cilcdv(47)] = new jpygoo((tmlbeg)tmless.cilcdv(86), tmlbfk.jglqwn, (uint)tmless.cilcdv(5023), tmlesr.cilcds(616039), tmlesr.cilcds(616042));
			entries[tmless.cilcdv(41)] = new jpygoo((tmlbeg)tmless.cilcdv(99), tmlbfk.jglqxh, (uint)tmless.cilcdv(5024), tmlesr.cilcds(615961), tmlesr.cilcds(615939));
			entries[tmless.cilcdv(89)] = new jpygoo((tmlbeg)tmless.cilcdv(80), tmlbfk.jglqwh, (uint)tmless.cilcdv(5025), tmlesr.cilcds(615988), tmlesr.cilcds(615994));
			entries[tmless.cilcdv(90)] = new jpygoo((tmlbeg)tmless.cilcdv(65), tmlbfk.jglqzo, (uint)tmless.cilcdv(5026), tmlesr.cilcds(615979), tmlesr.cilcds(615979));
			entries[tmless.cilcdv(91)] = new jpygoo((tmlbeg)tmless.cilcdv(42), tmlbfk.jglqvz, (uint)tmless.cilcdv(5027), tmlesr.cilcds(616400), tmlesr.cilcds(616410));
			entries[tmless.cilcdv(92)] = new jpygoo((tmlbeg)tmless.cilcdv(159), tmlbfk.jglqzw, (uint)tmless.cilcdv(5028), tmlesr.cilcds(616397), tmlesr.cilcds(616433));
			entries[tmless.cilcdv(40)] = new jpygoo((tmlbeg)tmless.cilcdv(529), tmlbfk.jglrab, (uint)tmless.cilcdv(5029), tmlesr.cilcds(616421), tmlesr.cilcds(616428));
			entries[tmless.cilcdv(93)] = new jpygoo((tmlbeg)tmless.cilcdv(71), tmlbfk.jglqvv, (uint)tmless.cilcdv(5030), tmlesr.cilcds(616426), tmlesr.cilcds(616336));
			entries[tmless.cilcdv(94)] = new jpygoo((tmlbeg)tmless.cilcdv(88), tmlbfk.jglqwp, (uint)tmless.cilcdv(5031), tmlesr.cilcds(616350), tmlesr.cilcds(616326));
			entries[tmless.cilcdv(15)] = new jpygoo((tmlbeg)tmless.cilcdv(125), tmlbfk.jglqym, (uint)tmless.cilcdv(5032), tmlesr.cilcds(616328), tmlesr.cilcds(616375));
			entries[tmless.cilcdv(95)] = new jpygoo((tmlbeg)tmless.cilcdv(147), tmlbfk.jglqzk, (uint)tmless.cilcdv(5033), tmlesr.cilcds(616358), tmlesr.cilcds(616276));
			entries[tmless.cilcdv(43)] = new jpygoo((tmlbeg)tmless.cilcdv(15), tmlbfk.jglqxa, (uint)tmless.cilcdv(5034), tmlesr.cilcds(616260), tmlesr.cilcds(616270));
			entries[tmless.cilcdv(96)] = new jpygoo((tmlbeg)tmless.cilcdv(105), tmlbfk.jglqxn, (uint)tmless.cilcdv(5035), tmlesr.cilcds(616309), tmlesr.cilcds(616319));
			entries[tmless.cilcdv(6)] = new jpygoo((tmlbeg)tmless.cilcdv(77), tmlbfk.jglqwd, (uint)tmless.cilcdv(5036), tmlesr.cilcds(616290), tmlesr.cilcds(616298));
			entries[tmless.cilcdv(97)] = new jpygoo((tmlbeg)tmless.cilcdv(156), tmlbfk.jglqzt, (uint)tmless.cilcdv(1246), tmlesr.cilcds(616222), tmlesr.cilcds(616218));
			entries[tmless.cilcdv(98)] = new jpygoo((tmlbeg)tmless.cilcdv(45), tmlbfk.jglqzg, (uint)tmless.cilcdv(5037), tmlesr.cilcds(616198), tmlesr.cilcds(616200));
			entries[tmless.cilcdv(99)] = new jpygoo((tmlbeg)tmless.cilcdv(719), tmlbfk.jglram, (uint)tmless.cilcdv(5038), tmlesr.cilcds(616242), tmlesr.cilcds(616249));
			entries[tmless.cilcdv(100)] = new jpygoo((tmlbeg)tmless.cilcdv(36), tmlbfk.jglqwa, (uint)tmless.cilcdv(5039), tmlesr.cilcds(616224), tmlesr.cilcds(616238));
			entries[tmless.cilcdv(101)] = new jpygoo((tmlbeg)tmless.cilcdv(160), tmlbfk.jglqzx, (uint)tmless.cilcdv(5040), tmlesr.cilcds(615638), tmlesr.cilcds(615645));
			entries[tmless.cilcdv(102)] = new jpygoo((tmlbeg)tmless.cilcdv(57), tmlbfk.jglqxw, (uint)tmless.cilcdv(5041), tmlesr.cilcds(615643), tmlesr.cilcds(615630));
			entries[tmless.cilcdv(103)] = new jpygoo((tmlbeg)tmless.cilcdv(37), tmlbfk.jglqwq, (uint)tmless.cilcdv(5042), tmlesr.cilcds(615673), tmlesr.cilcds(615660));
			entries[tmless.cilcdv(104)] = new jpygoo((tmlbeg)tmless.cilcdv(116), tmlbfk.jglqyc, (uint)tmless.cilcdv(5043), tmlesr.cilcds(615570), tmlesr.cilcds(615558));
			entries[tmless.cilcdv(105)] = new jpygoo((tmlbeg)tmless.cilcdv(161), tmlbfk.jglqzy, (uint)tmless.cilcdv(5044), tmlesr.cilcds(615563), tmlesr.cilcds(615614));
			entries[tmless.cilcdv(106)] = new jpygoo((tmlbeg)tmless.cilcdv(157), tmlbfk.jglqzu, (uint)tmless.cilcdv(5045), tmlesr.cilcds(615584), tmlesr.cilcds(615594));
			entries[tmless.cilcdv(107)] = new jpygoo((tmlbeg)tmless.cilcdv(621), tmlbfk.jglraj, (uint)tmless.cilcdv(5046), tmlesr.cilcds(615507), tmlesr.cilcds(615519));
			entries[tmless.cilcdv(61)] = new jpygoo((tmlbeg)tmless.cilcdv(72), tmlbfk.jglqvw, (uint)tmless.cilcdv(5047), tmlesr.cilcds(615489), tmlesr.cilcds(615499));
			entries[tmless.cilcdv(62)] = new jpygoo((tmlbeg)tmless.cilcdv(656), tmlbfk.jglraq, (uint)tmless.cilcdv(5048), tmlesr.cilcds(615520), tmlesr.cilcds(615534));
			entries[tmless.cilcdv(63)] = new jpygoo((tmlbeg)tmless.cilcdv(151), tmlbfk.jglqzn, (uint)tmless.cilcdv(5049), tmlesr.cilcds(615445), tmlesr.cilcds(615455));
			entries[tmless.cilcdv(108)] = new jpygoo((tmlbeg)tmless.cilcdv(138), tmlbfk.jglqza, (uint)tmless.cilcdv(5050), tmlesr.cilcds(615424), tmlesr.cilcds(615476));
			entries[tmless.cilcdv(109)] = new jpygoo((tmlbeg)tmless.cilcdv(33), tmlbfk.jglqvq, (uint)tmless.cilcdv(5051), tmlesr.cilcds(615480), tmlesr.cilcds(615463));
			entries[tmless.cilcdv(110)] = new jpygoo((tmlbeg)tmless.cilcdv(137), tmlbfk.jglqyz, (uint)tmless.cilcdv(5052), tmlesr.cilcds(615888), tmlesr.cilcds(615897));
			entries[tmless.cilcdv(57)] = new jpygoo((tmlbeg)tmless.cilcdv(63), tmlbfk.jglqxs, (uint)tmless.cilcdv(5053), tmlesr.cilcds(615874), tmlesr.cilcds(615920));
			entries[tmless.cilcdv(111)] = new jpygoo((tmlbeg)tmless.cilcdv(136), tmlbfk.jglqyy, (uint)tmless.cilcdv(5054), tmlesr.cilcds(615911), tmlesr.cilcds(615913));
			entries[tmless.cilcdv(112)] = new jpygoo((tmlbeg)tmless.cilcdv(152), tmlbfk.jglqzp, (uint)tmless.cilcdv(5055), tmlesr.cilcds(615825), tmlesr.cilcds(615838));
			entries[tmless.cilcdv(113)] = new jpygoo((tmlbeg)tmless.cilcdv(115), tmlbfk.jglqyb, (uint)tmless.cilcdv(5056), tmlesr.cilcds(615835), tmlesr.cilcds(615821));
			entries[tmless.cilcdv(114)] = new jpygoo((tmlbeg)tmless.cilcdv(104), tmlbfk.jglqxm, (uint)tmless.cilcdv(5057), tmlesr.cilcds(615862), tmlesr.cilcds(615870));
			entries[tmless.cilcdv(115)] = new jpygoo((tmlbeg)tmless.cilcdv(124), tmlbfk.jglqyl, (uint)tmless.cilcdv(5058), tmlesr.cilcds(615855), tmlesr.cilcds(615767));
			entries[tmless.cilcdv(116)] = new jpygoo((tmlbeg)tmless.cilcdv(92), tmlbfk.jglqww, (uint)tmless.cilcdv(5059), tmlesr.cilcds(615770), tmlesr.cilcds(615747));
			entries[tmless.cilcdv(117)] = new jpygoo((tmlbeg)tmless.cilcdv(134), tmlbfk.jglqyv, (uint)tmless.cilcdv(5060), tmlesr.cilcds(615796), tmlesr.cilcds(615780));
			entries[tmless.cilcdv(44)] = new jpygoo((tmlbeg)tmless.cilcdv(148), tmlbfk.jglqzl, (uint)tmless.cilcdv(5061), tmlesr.cilcds(615697), tmlesr.cilcds(615687));
			entries[tmless.cilcdv(118)] = new jpygoo((tmlbeg)tmless.cilcdv(153), tmlbfk.jglqzq, (uint)tmless.cilcdv(5062), tmlesr.cilcds(615730), tmlesr.cilcds(615743));
			entries[tmless.cilcdv(119)] = new jpygoo((tmlbeg)tmless.cilcdv(660), tmlbfk.jglral, (uint)tmless.cilcdv(5063), tmlesr.cilcds(615719), tmlesr.cilcds(615727));
			entries[tmless.cilcdv(120)] = new jpygoo((tmlbeg)tmless.cilcdv(62), tmlbfk.jglqxr, (uint)tmless.cilcdv(5064), tmlesr.cilcds(613078), tmlesr.cilcds(613087));
			entries[tmless.cilcdv(121)] = new jpygoo((tmlbeg)tmless.cilcdv(657), tmlbfk.jglrap, (uint)tmless.cilcdv(5065), tmlesr.cilcds(613056), tmlesr.cilcds(613071));
			entries[tmless.cilcdv(122)] = new jpygoo((tmlbeg)tmless.cilcdv(144), tmlbfk.jglqzh, (uint)tmless.cilcdv(5066), tmlesr.cilcds(613111), tmlesr.cilcds(613118));
			entries[tmless.cilcdv(123)] = new jpygoo((tmlbeg)tmless.cilcdv(84), tmlbfk.jglqwl, (uint)tmless.cilcdv(5067), tmlesr.cilcds(613095), tmlesr.cilcds(613099));
			entries[tmless.cilcdv(124)] = new jpygoo((tmlbeg)tmless.cilcdv(155), tmlbfk.jglqzs, (uint)tmless.cilcdv(5068), tmlesr.cilcds(612998), tmlesr.cilcds(613071));
			entries[tmless.cilcdv(125)] = new jpygoo((tmlbeg)tmless.cilcdv(106), tmlbfk.jglqxo, (uint)tmless.cilcdv(5069), tmlesr.cilcds(613005), tmlesr.cilcds(613005));
			entries[tmless.cilcdv(126)] = new jpygoo((tmlbeg)tmless.cilcdv(16), tmlbfk.jglqvu, (uint)tmless.cilcdv(5070), tmlesr.cilcds(613044), tmlesr.cilcds(613055));
			entries[tmless.cilcdv(127)] = new jpygoo((tmlbeg)tmless.cilcdv(91), tmlbfk.jglqwv, (uint)tmless.cilcdv(5071), tmlesr.cilcds(613027), tmlesr.cilcds(612950));
			entries[tmless.cilcdv(128)] = new jpygoo((tmlbeg)tmless.cilcdv(87), tmlbfk.jglqwo, (uint)tmless.cilcdv(5072), tmlesr.cilcds(612934), tmlesr.cilcds(612937));
			entries[tmless.cilcdv(129)] = new jpygoo((tmlbeg)tmless.cilcdv(129), tmlbfk.jglqyq, (uint)tmless.cilcdv(5073), tmlesr.cilcds(612985), tmlesr.cilcds(612974));
			entries[tmless.cilcdv(130)] = new jpygoo((tmlbeg)tmless.cilcdv(128), tmlbfk.jglqyp, (uint)tmless.cilcdv(5074), tmlesr.cilcds(612888), tmlesr.cilcds(612877));
			entries[tmless.cilcdv(131)] = new jpygoo((tmlbeg)tmless.cilcdv(131), tmlbfk.jglqys, (uint)tmless.cilcdv(5075), tmlesr.cilcds(612927), tmlesr.cilcds(612911));
			entries[tmless.cilcdv(132)] = new jpygoo((tmlbeg)tmless.cilcdv(528), tmlbfk.jglrae, (uint)tmless.cilcdv(5076), tmlesr.cilcds(613318), tmlesr.cilcds(613320));
			entries[tmless.cilcdv(133)] = new jpygoo((tmlbeg)tmless.cilcdv(41), tmlbfk.jglqws, (uint)tmless.cilcdv(5077), tmlesr.cilcds(613373), tmlesr.cilcds(614534));
			entries[tmless.cilcdv(134)] = new jpygoo((tmlbeg)tmless.cilcdv(52), tmlbfk.jglqyw, (uint)tmless.cilcdv(5078), tmlesr.cilcds(613347), tmlesr.cilcds(613264));
			entries[tmless.cilcdv(52)] = new jpygoo((tmlbeg)tmless.cilcdv(139), tmlbfk.jglqzb, (uint)tmless.cilcdv(5079), tmlesr.cilcds(613249), tmlesr.cilcds(613262));
			entries[tmless.cilcdv(135)] = new jpygoo((tmlbeg)tmless.cilcdv(78), tmlbfk.jglqwf, (uint)tmless.cilcdv(5080), tmlesr.cilcds(613297), tmlesr.cilcds(613306));
			entries[tmless.cilcdv(136)] = new jpygoo((tmlbeg)tmless.cilcdv(113), tmlbfk.jglqxz, (uint)tmless.cilcdv(5081), tmlesr.cilcds(613293), tmlesr.cilcds(613207));
			entries[tmless.cilcdv(137)] = new jpygoo((tmlbeg)tmless.cilcdv(127), tmlbfk.jglqyo, (uint)tmless.cilcdv(5082), tmlesr.cilcds(613208), tmlesr.cilcds(613187));
			entries[tmless.cilcdv(138)] = new jpygoo((tmlbeg)tmless.cilcdv(32), tmlbfk.jglqvt, (uint)tmless.cilcdv(5083), tmlesr.cilcds(613238), tmlesr.cilcds(613235));
			entries[tmless.cilcdv(139)] = new jpygoo((tmlbeg)tmless.cilcdv(158), tmlbfk.jglqzv, (uint)tmless.cilcdv(5084), tmlesr.cilcds(613240), tmlesr.cilcds(613218));
			entries[tmless.cilcdv(140)] = new jpygoo((tmlbeg)tmless.cilcdv(60), tmlbfk.jglrai, (uint)tmless.cilcdv(5085), tmlesr.cilcds(613142), tmlesr.cilcds(613144));
			entries[tmless.cilcdv(141)] = new jpygoo((tmlbeg)tmless.cilcdv(75), tmlbfk.jglqwb, (uint)tmless.cilcdv(5086), tmlesr.cilcds(613122), tmlesr.cilcds(613169));
			entries[tmless.cilcdv(142)] = new jpygoo((tmlbeg)tmless.cilcdv(94), tmlbfk.jglqwz, (uint)tmless.cilcdv(5087), tmlesr.cilcds(613152), tmlesr.cilcds(613163));
			entries[tmless.cilcdv(143)] = new jpygoo((tmlbeg)tmless.cilcdv(40), tmlbfk.jglqwx, (uint)tmless.cilcdv(5088), tmlesr.cilcds(612575), tmlesr.cilcds(612547));
			entries[tmless.cilcdv(45)] = new jpygoo((tmlbeg)tmless.cilcdv(44), tmlbfk.jglqye, (uint)tmless.cilcdv(5089), tmlesr.cilcds(612605), tmlesr.cilcds(612578));
			entries[tmless.cilcdv(144)] = new jpygoo((tmlbeg)tmless.cilcdv(64), tmlbfk.jglrad, (uint)tmless.cilcdv(5090), tmlesr.cilcds(612508), tmlesr.cilcds(612484));
			entries[tmless.cilcdv(145)] = new jpygoo((tmlbeg)tmless.cilcdv(110), tmlbfk.jglqxv, (uint)tmless.cilcdv(5091), tmlesr.cilcds(612495), tmlesr.cilcds(612529));
			entries[tmless.cilcdv(146)] = new jpygoo((tmlbeg)tmless.cilcdv(46), tmlbfk.jglqwe, (uint)tmless.cilcdv(5092), tmlesr.cilcds(612538), tmlesr.cilcds(612519));
			entries[tmless.cilcdv(147)] = new jpygoo((tmlbeg)tmless.cilcdv(154), tmlbfk.jglqzr, (uint)tmless.cilcdv(5093), tmlesr.cilcds(612524), tmlesr.cilcds(612439));
			entries[tmless.cilcdv(148)] = new jpygoo((tmlbeg)tmless.cilcdv(111), tmlbfk.jglqxx, (uint)tmless.cilcdv(5094), tmlesr.cilcds(612442), tmlesr.cilcds(612428));
			entries[tmless.cilcdv(48)] = new jpygoo((tmlbeg)tmless.cilcdv(0), tmlbfk.jglqvk, (uint)tmless.cilcdv(5095), tmlesr.cilcds(612476), tmlesr.cilcds(612454));
			entries[tmless.cilcdv(151)] = new jpygoo((tmlbeg)tmless.cilcdv(1), tmlbfk.jglqvo, (uint)tmless.cilcdv(5096), tmlesr.cilcds(612456), tmlesr.cilcds(612484));
			entries[tmless.cilcdv(65)] = new jpygoo((tmlbeg)tmless.cilcdv(135), tmlbfk.jglqyx, (uint)tmless.cilcdv(5097), tmlesr.cilcds(612374), tmlesr.cilcds(612376));
			entries[tmless.cilcdv(152)] = new jpygoo((tmlbeg)tmless.cilcdv(103), tmlbfk.jglqxl, (uint)tmless.cilcdv(5098), tmlesr.cilcds(612400), tmlesr.cilcds(612409));
			entries[tmless.cilcdv(153)] = new jpygoo((tmlbeg)tmless.cilcdv(5), tmlbfk.jglqvn, (uint)tmless.cilcdv(5099), tmlesr.cilcds(612397), tmlesr.cilcds(612816));
			entries[tmless.cilcdv(154)] = new jpygoo((tmlbeg)tmless.cilcdv(12), tmlbfk.jglrao, (uint)tmless.cilcdv(5100), tmlesr.cilcds(612806), tmlesr.cilcds(612808));
			entries[tmless.cilcdv(155)] = new jpygoo((tmlbeg)tmless.cilcdv(133), tmlbfk.jglqyu, (uint)tmless.cilcdv(5101), tmlesr.cilcds(612848), tmlesr.cilcds(612839));
			entries[tmless.cilcdv(156)] = new jpygoo((tmlbeg)tmless.cilcdv(90), tmlbfk.jglqwu, (uint)tmless.cilcdv(5102), tmlesr.cilcds(612753), tmlesr.cilcds(612743));
			entries[tmless.cilcdv(157)] = new jpygoo((tmlbeg)tmless.cilcdv(126), tmlbfk.jglqyn, (uint)tmless.cilcdv(5103), tmlesr.cilcds(612791), tmlesr.cilcds(612768));
			entries[tmless.cilcdv(158)] = new jpygoo((tmlbeg)tmless.cilcdv(117), tmlbfk.jglqyd, (uint)tmless.cilcdv(5104), tmlesr.cilcds(612696), tmlesr.cilcds(612686));
			entries[tmless.cilcdv(159)] = new jpygoo((tmlbeg)tmless.cilcdv(79), tmlbfk.jglqwg, (uint)tmless.cilcdv(5105), tmlesr.cilcds(612734), tmlesr.cilcds(612711));
			entries[tmless.cilcdv(160)] = new jpygoo((tmlbeg)tmless.cilcdv(710), tmlbfk.jglrak, (uint)tmless.cilcdv(5106), tmlesr.cilcds(612624), tmlesr.cilcds(612637));
			entries[tmless.cilcdv(161)] = new jpygoo((tmlbeg)tmless.cilcdv(73), tmlbfk.jglqvx, (uint)tmless.cilcdv(5107), tmlesr.cilcds(612615), tmlesr.cilcds(612617));
			entries[tmless.cilcdv(526)] = new jpygoo((tmlbeg)tmless.cilcdv(130), tmlbfk.jglqyr, (uint)tmless.cilcdv(5108), tmlesr.cilcds(612668), tmlesr.cilcds(612643));
			// Same id as an earlier row, paired with a different kind and different names.
			entries[tmless.cilcdv(67)] = new jpygoo((tmlbeg)tmless.cilcdv(47), tmlbfk.jglqwr, (uint)tmless.cilcdv(4996), tmlesr.cilcds(614110), tmlesr.cilcds(614083));
			entries[tmless.cilcdv(529)] = new jpygoo((tmlbeg)tmless.cilcdv(114), tmlbfk.jglqya, (uint)tmless.cilcdv(5109), tmlesr.cilcds(614140), tmlesr.cilcds(614119));
			entries[tmless.cilcdv(658)] = new jpygoo((tmlbeg)tmless.cilcdv(146), tmlbfk.jglqzj, (uint)tmless.cilcdv(5110), tmlesr.cilcds(614121), tmlesr.cilcds(614035));
			entries[tmless.cilcdv(64)] = new jpygoo((tmlbeg)tmless.cilcdv(132), tmlbfk.jglqyt, (uint)tmless.cilcdv(5111), tmlesr.cilcds(614022), tmlesr.cilcds(614064));
			entries[tmless.cilcdv(528)] = new jpygoo((tmlbeg)tmless.cilcdv(401), tmlbfk.jglrah, (uint)tmless.cilcdv(5112), tmlesr.cilcds(614058), tmlesr.cilcds(613982));
			entries[tmless.cilcdv(66)] = new jpygoo((tmlbeg)tmless.cilcdv(121), tmlbfk.jglqyi, (uint)tmless.cilcdv(5113), tmlesr.cilcds(613966), tmlesr.cilcds(613963));
			entries[tmless.cilcdv(400)] = new jpygoo((tmlbeg)tmless.cilcdv(122), tmlbfk.jglqyj, (uint)tmless.cilcdv(5114), tmlesr.cilcds(614009), tmlesr.cilcds(613987));
			entries[tmless.cilcdv(401)] = new jpygoo((tmlbeg)tmless.cilcdv(526), tmlbfk.jglqzz, (uint)tmless.cilcdv(5115), tmlesr.cilcds(613909), tmlesr.cilcds(613918));
			entries[tmless.cilcdv(60)] = new jpygoo((tmlbeg)tmless.cilcdv(43), tmlbfk.jglqxc, (uint)tmless.cilcdv(5116), tmlesr.cilcds(613895), tmlesr.cilcds(613899));
			entries[tmless.cilcdv(621)] = new jpygoo((tmlbeg)tmless.cilcdv(101), tmlbfk.jglqxj, (uint)tmless.cilcdv(5117), tmlesr.cilcds(613949), tmlesr.cilcds(613947));
			// Shares its id with the row just above, again with a different kind.
			entries[tmless.cilcdv(710)] = new jpygoo((tmlbeg)tmless.cilcdv(108), tmlbfk.jglqxt, (uint)tmless.cilcdv(5117), tmlesr.cilcds(613921), tmlesr.cilcds(613931));
			entries[tmless.cilcdv(660)] = new jpygoo((tmlbeg)tmless.cilcdv(82), tmlbfk.jglqwj, (uint)tmless.cilcdv(5118), tmlesr.cilcds(614365), tmlesr.cilcds(614343));
			entries[tmless.cilcdv(719)] = new jpygoo((tmlbeg)tmless.cilcdv(142), tmlbfk.jglqze, (uint)tmless.cilcdv(5119), tmlesr.cilcds(614347), tmlesr.cilcds(614397));
			entries[tmless.cilcdv(652)] = new jpygoo((tmlbeg)tmless.cilcdv(85), tmlbfk.jglqwm, (uint)tmless.cilcdv(5120), tmlesr.cilcds(614369), tmlesr.cilcds(614288));
			entries[tmless.cilcdv(12)] = new jpygoo((tmlbeg)tmless.cilcdv(141), tmlbfk.jglqzd, (uint)tmless.cilcdv(5121), tmlesr.cilcds(614274), tmlesr.cilcds(614280));
			entries[tmless.cilcdv(657)] = new jpygoo((tmlbeg)tmless.cilcdv(83), tmlbfk.jglqwk, (uint)tmless.cilcdv(5122), tmlesr.cilcds(614322), tmlesr.cilcds(614308));
			entries[tmless.cilcdv(656)] = new jpygoo((tmlbeg)tmless.cilcdv(767), tmlbfk.jglrau, (uint)tmless.cilcdv(5123), tmlesr.cilcds(614314), tmlesr.cilcds(613987));
			entries[tmless.cilcdv(653)] = new jpygoo((tmlbeg)tmless.cilcdv(74), tmlbfk.jglqvy, (uint)tmless.cilcdv(5124), tmlesr.cilcds(614238), tmlesr.cilcds(614119));
			entries[tmless.cilcdv(736)] = new jpygoo((tmlbeg)tmless.cilcdv(102), tmlbfk.jglqxk, (uint)tmless.cilcdv(5125), tmlesr.cilcds(614209), tmlesr.cilcds(614261));
			// The table is published only after every row is written, so no reader can observe a
			// partly filled array through this field.
			sabgpm = entries;
		}
		/// <summary>
		/// Uses the calling thread's current UI culture, read once at this moment.
		/// </summary>
		public tmlbfj() : this(CultureInfo.CurrentUICulture)
		{
		}
		/// <summary>
		/// Stores the culture as given. A null culture is accepted here and only fails later in
		/// tiuqeo, when its language name is read.
		/// </summary>
		public tmlbfj(CultureInfo culture)
		{
			displayCulture = culture;
		}
		/// <summary>
		/// Linear search over the table that returns the first row whose kind matches. If several
		/// rows shared a kind, the earlier-positioned one would win.
		/// </summary>
		private static tmlbfj.jpygoo FindEntry(tmlbeg kind)
		{
			// The start value and step both come from tmless.cilcdv. Changing either changes which
			// rows the search can reach.
			for (int i = tmless.cilcdv(0); i < sabgpm.Length; i += tmless.cilcdv(2))
			{
				tmlbfj.jpygoo entry = sabgpm[i];
				// Compares enum values directly; the size, id and name fields play no part in the
				// match.
				if (entry.swmdub == kind)
				{
					return entry;
				}
			}
			// A kind with no row in the table ends here with tmlate, not ArgumentException, so
			// callers of tiuqeo and tiuqep see this exception type.
			throw new tmlate(tmlesr.cilcds(615173));
		}
		/// <summary>
		/// Converts a numeric id to a kind through tmlbgc.vacyce and treats -1 as not found. The
		/// table's own id column is not searched.
		/// </summary>
		public static tmlbeg tiuqem(uint id)
		{
			tmlbeg result = tmlbgc.vacyce(id);
			// The -1 sentinel is the only failure signal checked; any other value, even one absent
			// from the table, is returned as is.
			if (result == (tmlbeg)(-1))
			{
				// Unknown ids are reported as ArgumentException, unlike unknown kinds, which
				// FindEntry reports with tmlate.
				throw new ArgumentException(tmlesr.cilcds(615225), tmlesr.cilcds(614619));
			}
			return result;
		}
		/// <summary>
		/// Returns the kind column of the table in table order, as a new array each call,
		/// optionally leaving out leading rows.
		/// </summary>
		public static tmlbeg[] tiuqen(bool includeFirst)
		{
			int num = sabgpm.Length;
			// The result is shorter than the table by exactly the number of skipped leading rows,
			// so the copy loop below never reads past the table's end.
			tmlbeg[] array = new tmlbeg[num - (includeFirst ? tmless.cilcdv(0) : tmless.cilcdv(2))];
			// The read position starts at the same offset that was subtracted from the length,
			// which keeps source and destination aligned.
			int num2 = includeFirst ? tmless.cilcdv(0) : tmless.cilcdv(2);
			// Destination and source indices move by the same step, so the output is the table's
			// kind column shifted by the offset.
			for (int i = tmless.cilcdv(0); i < array.Length; i += tmless.cilcdv(2))
			{
				// Only the kind is copied; an unfilled table slot would contribute its default
				// kind value here.
				array[i] = sabgpm[num2].swmdub;
				num2 += tmless.cilcdv(2);
			}
			return array;
		}
		/// <summary>
		/// Returns one of the two stored names for a kind, picking by the two-letter ISO language
		/// code of the culture chosen at construction.
		/// </summary>
		public string tiuqeo(tmlbeg kind)
		{
			// Throws tmlate when no row has this kind, before any culture check runs.
			tmlbfj.jpygoo entry = FindEntry(kind);
			// Plain string equality, which is ordinal and case-sensitive: the culture's two-letter
			// code must match the stored code exactly for the localized name to be chosen. Every
			// other language gets the default name.
			return displayCulture.TwoLetterISOLanguageName == tmlesr.cilcds(614592)
				? entry.swmduf
				: entry.swmdue;
		}
		/// <summary>
		/// Builds display text for a size. A standard size gets the name of its kind; a custom size
		/// gets text formatted from its own fields.
		/// </summary>
		public string tiuqep(tmlbfi size)
		{
			// This flag alone chooses the branch; the other size fields are read only by the
			// branch that needs them.
			bool isCustom = size.vwidbl;
			string result;
			if (!isCustom)
			{
				// Maps vwidbc to a kind without the -1 check that tiuqem performs, so an unmapped
				// value reaches FindEntry. Unless some row carries the -1 kind, that path throws
				// tmlate rather than ArgumentException.
				result = tiuqeo(tmlbgc.vacyce(size.vwidbc));
			}
			else
			{
				// The first argument scales vwidbe by a factor from tmless.cilcdy and casts the
				// product to int. If the product is fractional, such as 210.9, the cast drops the
				// fraction and 210 is printed. The other three fields are passed unchanged. No
				// format provider is given, so numbers are formatted with the thread's current
				// culture rather than the instance's display culture.
				result = string.Format(tmlesr.cilcds(614595), (int)(tmless.cilcdy(16) * size.vwidbe), size.vwidbo, size.vwidbi, size.vwidbf);
			}
			// Both branches end here with either a table name, which may be null if a row stored
			// none, or the formatted text.
			return result;
		}
	}
}
