/*
 * Describes a font for text layout. tmlbfk exposes many static properties, and each one builds a
 * tmlbfi from a tmlbeg value. tmlbfm stores a family name, em size, style flags and options, then
 * loads everything else inside its constructor. LoadFont resolves a tmlbfs source through
 * tmlbfs.vktpyu and then calls LoadMetrics, which fetches a tmlbcq from tmlbca.qsalbc and copies
 * four of its values into ascent, descent, line spacing and leethf. Every field LoadFont reads
 * must be assigned before it runs, and pvsgji and the properties built on it depend on the values
 * LoadMetrics stores.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Every getter here is expression-bodied, so each read constructs a new tmlbfi; callers never
	/// share an instance through these properties, and cilcdv is called again on every access.
	/// </summary>
	internal static class tmlbfk
	{
		/// <summary>
		/// The only member that casts a literal 0 directly instead of passing an argument through
		/// tmless.cilcdv.
		/// </summary>
		public static tmlbfi jglqvk => new tmlbfi((tmlbeg)0);
		public static tmlbfi jglqvl => new tmlbfi((tmlbeg)tmless.cilcdv(2));
		public static tmlbfi jglqvm => new tmlbfi((tmlbeg)tmless.cilcdv(4));
		public static tmlbfi jglqvn => new tmlbfi((tmlbeg)tmless.cilcdv(5));
		public static tmlbfi jglqvo => new tmlbfi((tmlbeg)tmless.cilcdv(1));
		public static tmlbfi jglqvp => new tmlbfi((tmlbeg)tmless.cilcdv(3));
		public static tmlbfi jglqvq => new tmlbfi((tmlbeg)tmless.cilcdv(33));
		public static tmlbfi jglqvr => new tmlbfi((tmlbeg)tmless.cilcdv(34));
		public static tmlbfi jglqvs => new tmlbfi((tmlbeg)tmless.cilcdv(7));
		public static tmlbfi jglqvt => new tmlbfi((tmlbeg)tmless.cilcdv(32));
		public static tmlbfi jglqvu => new tmlbfi((tmlbeg)tmless.cilcdv(16));
		public static tmlbfi jglqvv => new tmlbfi((tmlbeg)tmless.cilcdv(71));
		public static tmlbfi jglqvw => new tmlbfi((tmlbeg)tmless.cilcdv(72));
		public static tmlbfi jglqvx => new tmlbfi((tmlbeg)tmless.cilcdv(73));
		public static tmlbfi jglqvy => new tmlbfi((tmlbeg)tmless.cilcdv(74));
		public static tmlbfi jglqvz => new tmlbfi((tmlbeg)tmless.cilcdv(42));
		public static tmlbfi jglqwa => new tmlbfi((tmlbeg)tmless.cilcdv(36));
		public static tmlbfi jglqwb => new tmlbfi((tmlbeg)tmless.cilcdv(75));
		public static tmlbfi jglqwc => new tmlbfi((tmlbeg)tmless.cilcdv(76));
		public static tmlbfi jglqwd => new tmlbfi((tmlbeg)tmless.cilcdv(77));
		public static tmlbfi jglqwe => new tmlbfi((tmlbeg)tmless.cilcdv(46));
		public static tmlbfi jglqwf => new tmlbfi((tmlbeg)tmless.cilcdv(78));
		public static tmlbfi jglqwg => new tmlbfi((tmlbeg)tmless.cilcdv(79));
		public static tmlbfi jglqwh => new tmlbfi((tmlbeg)tmless.cilcdv(80));
		public static tmlbfi jglqwi => new tmlbfi((tmlbeg)tmless.cilcdv(81));
		public static tmlbfi jglqwj => new tmlbfi((tmlbeg)tmless.cilcdv(82));
		public static tmlbfi jglqwk => new tmlbfi((tmlbeg)tmless.cilcdv(83));
		public static tmlbfi jglqwl => new tmlbfi((tmlbeg)tmless.cilcdv(84));
		public static tmlbfi jglqwm => new tmlbfi((tmlbeg)tmless.cilcdv(85));
		public static tmlbfi jglqwn => new tmlbfi((tmlbeg)tmless.cilcdv(86));
		public static tmlbfi jglqwo => new tmlbfi((tmlbeg)tmless.cilcdv(87));
		public static tmlbfi jglqwp => new tmlbfi((tmlbeg)tmless.cilcdv(88));
		public static tmlbfi jglqwq => new tmlbfi((tmlbeg)tmless.cilcdv(37));
		public static tmlbfi jglqwr => new tmlbfi((tmlbeg)tmless.cilcdv(47));
		public static tmlbfi jglqws => new tmlbfi((tmlbeg)tmless.cilcdv(41));
		public static tmlbfi jglqwt => new tmlbfi((tmlbeg)tmless.cilcdv(89));
		public static tmlbfi jglqwu => new tmlbfi((tmlbeg)tmless.cilcdv(90));
		public static tmlbfi jglqwv => new tmlbfi((tmlbeg)tmless.cilcdv(91));
		public static tmlbfi jglqww => new tmlbfi((tmlbeg)tmless.cilcdv(92));
		public static tmlbfi jglqwx => new tmlbfi((tmlbeg)tmless.cilcdv(40));
		public static tmlbfi jglqwy => new tmlbfi((tmlbeg)tmless.cilcdv(93));
		public static tmlbfi jglqwz => new tmlbfi((tmlbeg)tmless.cilcdv(94));
		public static tmlbfi jglqxa => new tmlbfi((tmlbeg)tmless.cilcdv(15));
		public static tmlbfi jglqxb => new tmlbfi((tmlbeg)tmless.cilcdv(95));
		public static tmlbfi jglqxc => new tmlbfi((tmlbeg)tmless.cilcdv(43));
		public static tmlbfi jglqxd => new tmlbfi((tmlbeg)tmless.cilcdv(96));
		public static tmlbfi jglqxe => new tmlbfi((tmlbeg)tmless.cilcdv(6));
		public static tmlbfi jglqxf => new tmlbfi((tmlbeg)tmless.cilcdv(97));
		public static tmlbfi jglqxg => new tmlbfi((tmlbeg)tmless.cilcdv(98));
		public static tmlbfi jglqxh => new tmlbfi((tmlbeg)tmless.cilcdv(99));
		public static tmlbfi jglqxi => new tmlbfi((tmlbeg)tmless.cilcdv(100));
		public static tmlbfi jglqxj => new tmlbfi((tmlbeg)tmless.cilcdv(101));
		public static tmlbfi jglqxk => new tmlbfi((tmlbeg)tmless.cilcdv(102));
		public static tmlbfi jglqxl => new tmlbfi((tmlbeg)tmless.cilcdv(103));
		public static tmlbfi jglqxm => new tmlbfi((tmlbeg)tmless.cilcdv(104));
		public static tmlbfi jglqxn => new tmlbfi((tmlbeg)tmless.cilcdv(105));
		public static tmlbfi jglqxo => new tmlbfi((tmlbeg)tmless.cilcdv(106));
		public static tmlbfi jglqxp => new tmlbfi((tmlbeg)tmless.cilcdv(107));
		public static tmlbfi jglqxq => new tmlbfi((tmlbeg)tmless.cilcdv(61));
		public static tmlbfi jglqxr => new tmlbfi((tmlbeg)tmless.cilcdv(62));
		public static tmlbfi jglqxs => new tmlbfi((tmlbeg)tmless.cilcdv(63));
		public static tmlbfi jglqxt => new tmlbfi((tmlbeg)tmless.cilcdv(108));
		public static tmlbfi jglqxu => new tmlbfi((tmlbeg)tmless.cilcdv(109));
		public static tmlbfi jglqxv => new tmlbfi((tmlbeg)tmless.cilcdv(110));
		public static tmlbfi jglqxw => new tmlbfi((tmlbeg)tmless.cilcdv(57));
		public static tmlbfi jglqxx => new tmlbfi((tmlbeg)tmless.cilcdv(111));
		public static tmlbfi jglqxy => new tmlbfi((tmlbeg)tmless.cilcdv(112));
		public static tmlbfi jglqxz => new tmlbfi((tmlbeg)tmless.cilcdv(113));
		public static tmlbfi jglqya => new tmlbfi((tmlbeg)tmless.cilcdv(114));
		public static tmlbfi jglqyb => new tmlbfi((tmlbeg)tmless.cilcdv(115));
		public static tmlbfi jglqyc => new tmlbfi((tmlbeg)tmless.cilcdv(116));
		public static tmlbfi jglqyd => new tmlbfi((tmlbeg)tmless.cilcdv(117));
		public static tmlbfi jglqye => new tmlbfi((tmlbeg)tmless.cilcdv(44));
		public static tmlbfi jglqyf => new tmlbfi((tmlbeg)tmless.cilcdv(118));
		public static tmlbfi jglqyg => new tmlbfi((tmlbeg)tmless.cilcdv(119));
		public static tmlbfi jglqyh => new tmlbfi((tmlbeg)tmless.cilcdv(120));
		public static tmlbfi jglqyi => new tmlbfi((tmlbeg)tmless.cilcdv(121));
		public static tmlbfi jglqyj => new tmlbfi((tmlbeg)tmless.cilcdv(122));
		public static tmlbfi jglqyk => new tmlbfi((tmlbeg)tmless.cilcdv(123));
		public static tmlbfi jglqyl => new tmlbfi((tmlbeg)tmless.cilcdv(124));
		public static tmlbfi jglqym => new tmlbfi((tmlbeg)tmless.cilcdv(125));
		public static tmlbfi jglqyn => new tmlbfi((tmlbeg)tmless.cilcdv(126));
		public static tmlbfi jglqyo => new tmlbfi((tmlbeg)tmless.cilcdv(127));
		public static tmlbfi jglqyp => new tmlbfi((tmlbeg)tmless.cilcdv(128));
		public static tmlbfi jglqyq => new tmlbfi((tmlbeg)tmless.cilcdv(129));
		public static tmlbfi jglqyr => new tmlbfi((tmlbeg)tmless.cilcdv(130));
		public static tmlbfi jglqys => new tmlbfi((tmlbeg)tmless.cilcdv(131));
		public static tmlbfi jglqyt => new tmlbfi((tmlbeg)tmless.cilcdv(132));
		public static tmlbfi jglqyu => new tmlbfi((tmlbeg)tmless.cilcdv(133));
		public static tmlbfi jglqyv => new tmlbfi((tmlbeg)tmless.cilcdv(134));
		public static tmlbfi jglqyw => new tmlbfi((tmlbeg)tmless.cilcdv(52));
		public static tmlbfi jglqyx => new tmlbfi((tmlbeg)tmless.cilcdv(135));
		public static tmlbfi jglqyy => new tmlbfi((tmlbeg)tmless.cilcdv(136));
		public static tmlbfi jglqyz => new tmlbfi((tmlbeg)tmless.cilcdv(137));
		public static tmlbfi jglqza => new tmlbfi((tmlbeg)tmless.cilcdv(138));
		public static tmlbfi jglqzb => new tmlbfi((tmlbeg)tmless.cilcdv(139));
		public static tmlbfi jglqzc => new tmlbfi((tmlbeg)tmless.cilcdv(140));
		public static tmlbfi jglqzd => new tmlbfi((tmlbeg)tmless.cilcdv(141));
		public static tmlbfi jglqze => new tmlbfi((tmlbeg)tmless.cilcdv(142));
		public static tmlbfi jglqzf => new tmlbfi((tmlbeg)tmless.cilcdv(143));
		public static tmlbfi jglqzg => new tmlbfi((tmlbeg)tmless.cilcdv(45));
		public static tmlbfi jglqzh => new tmlbfi((tmlbeg)tmless.cilcdv(144));
		public static tmlbfi jglqzi => new tmlbfi((tmlbeg)tmless.cilcdv(145));
		public static tmlbfi jglqzj => new tmlbfi((tmlbeg)tmless.cilcdv(146));
		public static tmlbfi jglqzk => new tmlbfi((tmlbeg)tmless.cilcdv(147));
		public static tmlbfi jglqzl => new tmlbfi((tmlbeg)tmless.cilcdv(148));
		public static tmlbfi jglqzm => new tmlbfi((tmlbeg)tmless.cilcdv(48));
		public static tmlbfi jglqzn => new tmlbfi((tmlbeg)tmless.cilcdv(151));
		public static tmlbfi jglqzo => new tmlbfi((tmlbeg)tmless.cilcdv(65));
		public static tmlbfi jglqzp => new tmlbfi((tmlbeg)tmless.cilcdv(152));
		public static tmlbfi jglqzq => new tmlbfi((tmlbeg)tmless.cilcdv(153));
		public static tmlbfi jglqzr => new tmlbfi((tmlbeg)tmless.cilcdv(154));
		public static tmlbfi jglqzs => new tmlbfi((tmlbeg)tmless.cilcdv(155));
		public static tmlbfi jglqzt => new tmlbfi((tmlbeg)tmless.cilcdv(156));
		public static tmlbfi jglqzu => new tmlbfi((tmlbeg)tmless.cilcdv(157));
		public static tmlbfi jglqzv => new tmlbfi((tmlbeg)tmless.cilcdv(158));
		public static tmlbfi jglqzw => new tmlbfi((tmlbeg)tmless.cilcdv(159));
		public static tmlbfi jglqzx => new tmlbfi((tmlbeg)tmless.cilcdv(160));
		public static tmlbfi jglqzy => new tmlbfi((tmlbeg)tmless.cilcdv(161));
		public static tmlbfi jglqzz => new tmlbfi((tmlbeg)tmless.cilcdv(526));
		public static tmlbfi jglraa => new tmlbfi((tmlbeg)tmless.cilcdv(67));
		public static tmlbfi jglrab => new tmlbfi((tmlbeg)tmless.cilcdv(529));
		public static tmlbfi jglrac => new tmlbfi((tmlbeg)tmless.cilcdv(658));
		public static tmlbfi jglrad => new tmlbfi((tmlbeg)tmless.cilcdv(64));
		public static tmlbfi jglrae => new tmlbfi((tmlbeg)tmless.cilcdv(528));
		public static tmlbfi jglraf => new tmlbfi((tmlbeg)tmless.cilcdv(66));
		public static tmlbfi jglrag => new tmlbfi((tmlbeg)tmless.cilcdv(400));
		public static tmlbfi jglrah => new tmlbfi((tmlbeg)tmless.cilcdv(401));
		public static tmlbfi jglrai => new tmlbfi((tmlbeg)tmless.cilcdv(60));
		public static tmlbfi jglraj => new tmlbfi((tmlbeg)tmless.cilcdv(621));
		public static tmlbfi jglrak => new tmlbfi((tmlbeg)tmless.cilcdv(710));
		public static tmlbfi jglral => new tmlbfi((tmlbeg)tmless.cilcdv(660));
		public static tmlbfi jglram => new tmlbfi((tmlbeg)tmless.cilcdv(719));
		public static tmlbfi jglran => new tmlbfi((tmlbeg)tmless.cilcdv(652));
		public static tmlbfi jglrao => new tmlbfi((tmlbeg)tmless.cilcdv(12));
		public static tmlbfi jglrap => new tmlbfi((tmlbeg)tmless.cilcdv(657));
		public static tmlbfi jglraq => new tmlbfi((tmlbeg)tmless.cilcdv(656));
		public static tmlbfi jglrar => new tmlbfi((tmlbeg)tmless.cilcdv(653));
		public static tmlbfi jglras => new tmlbfi((tmlbeg)tmless.cilcdv(736));
		public static tmlbfi jglrat => new tmlbfi((tmlbeg)tmless.cilcdv(718));
		public static tmlbfi jglrau => new tmlbfi((tmlbeg)tmless.cilcdv(767));
	}

	/// <summary>
	/// The attribute names the private DebuggerDisplay property by string, so renaming that
	/// property silently breaks the debugger view.
	/// </summary>
	[DebuggerDisplay("{DebuggerDisplay}")]
	internal sealed class tmlbfm
	{
		/// <summary>
		/// ascent, descent and lineSpacing are written by LoadMetrics during construction and
		/// afterwards only through the internal setters of llmqmc, llmqmd and llmqme.
		/// </summary>
		private int ascent;

		private int descent;

		private int lineSpacing;

		/// <summary>
		/// Assigned by LoadMetrics from tmlbca.qsalbc(this) through an explicit cast, which throws
		/// InvalidCastException if that call returns another type.
		/// </summary>
		private tmlbcq fontMetrics;

		/// <summary>
		/// Readonly and set only by the constructors; it is the multiplier in pvsgji and is
		/// returned unchanged by llmqmk.
		/// </summary>
		private readonly double size;

		private string familyName;

		private tmlbfo fontInfo;

		private tmlbfs fontSource;

		/// <summary>
		/// marked and tag are only stored and returned through llmqlx and llmqly; nothing else in
		/// this class reads them.
		/// </summary>
		private bool marked;

		/// <summary>
		/// Can stay null when a caller passes null; llmqlz tests for that, and llmqmj replaces null
		/// with a new tmlbez on first read.
		/// </summary>
		private tmlbez options;

		private string tag;

		private readonly tmlbeb style;

		/// <summary>
		/// Exposed both directly and through llmqma; LoadMetrics fills it from iyxspy, and pvsgji
		/// divides by it.
		/// </summary>
		internal int leethf;

		/// <summary>
		/// Decides which tmlbcd constructor LoadFont uses. Only the five-argument constructor sets
		/// it; every other path leaves it at the default false.
		/// </summary>
		internal bool leethg;

		/// <summary>
		/// Passed into the tmlbcd request only when leethg is true.
		/// </summary>
		internal tmlbeo leethh;

		/// <summary>
		/// Formats Name and the em size with the invariant culture, using a format string looked up
		/// through tmlesr.cilcds.
		/// </summary>
		private string DebuggerDisplay => string.Format(System.Globalization.CultureInfo.InvariantCulture, tmlesr.cilcds(614255), Name, llmqmk);

		internal tmlbcq llmqlt
		{
			get
			{
				return fontMetrics;
			}
			private set
			{
				fontMetrics = value;
			}
		}

		internal string llmqlu => fontSource.gwyxuq;

		internal string llmqlv => familyName;

		internal tmlbfs llmqlw => fontSource;

		internal bool llmqlx
		{
			get
			{
				return marked;
			}
			set
			{
				marked = value;
			}
		}

		internal string llmqly
		{
			get
			{
				return tag;
			}
			set
			{
				tag = value;
			}
		}

		/// <summary>
		/// False when options is null; otherwise true only when options.rreqtx equals 2. Comparing
		/// with == null uses any operator overload tmlbez defines.
		/// </summary>
		internal bool llmqlz => !(options == null) && options.rreqtx == (byte)2;

		internal int llmqma
		{
			get
			{
				return leethf;
			}
			private set
			{
				leethf = value;
			}
		}

		/// <summary>
		/// Every field LoadFont reads (familyName, style, leethg, leethh) is assigned before the
		/// LoadFont call. Moving that call earlier would build the request from default values.
		/// </summary>
		internal tmlbfm(string name, double emSize, tmlbeb fontStyle, tmlbez fontOptions, tmlbeo fontSettings)
		{
			familyName = name;
			style = fontStyle;
			options = fontOptions;
			size = emSize;
			leethh = fontSettings;
			leethg = tmless.cilcdv(2) != 0;
			LoadFont();
		}

		/// <summary>
		/// Chains to the four-argument public constructor, not the internal one, so leethg stays
		/// false and leethh stays null.
		/// </summary>
		public tmlbfm(string name, double emSize)
			: this(name, emSize, (tmlbeb)0, new tmlbez(tmlbcf.ddtdde))
		{
		}

		/// <summary>
		/// Same chain as the two-argument form, but passes the caller's style.
		/// </summary>
		public tmlbfm(string name, double emSize, tmlbeb fontStyle)
			: this(name, emSize, fontStyle, new tmlbez(tmlbcf.ddtdde))
		{
		}

		/// <summary>
		/// Leaves leethg and leethh at their defaults, so LoadFont always builds the style-only
		/// request on this path.
		/// </summary>
		public tmlbfm(string name, double emSize, tmlbeb fontStyle, tmlbez fontOptions)
		{
			familyName = name;
			size = emSize;
			style = fontStyle;
			options = fontOptions;
			LoadFont();
		}

		/// <summary>
		/// Passes this while the object is still being constructed: fontSource is set at that
		/// point, but fontInfo and the four metric values are not yet.
		/// </summary>
		private void LoadMetrics()
		{
			fontMetrics = (tmlbcq)tmlbca.qsalbc(this);
			// Builds fontInfo from twelve of the metric values plus three literal false flags, in
			// this fixed argument order.
			tmlbfo tmlbfo = new tmlbfo(fontMetrics.iyxspn, fontMetrics.iyxspy, fontMetrics.iyxspi, fontMetrics.iyxspk, fontMetrics.iyxspr, fontMetrics.iyxsps, fontMetrics.iyxspj, fontMetrics.iyxsqb, fontMetrics.iyxspt, iihsfq: false, nomkam: false, iogans: false, fontMetrics.iyxspw, fontMetrics.iyxspx, fontMetrics.iyxspu, fontMetrics.iyxspv);
			fontInfo = tmlbfo;
			// Only four of the metric values are copied into fields of this object; everything
			// else stays reachable through llmqlt and llmqmi.
			llmqma = fontMetrics.iyxspy;
			llmqmc = fontMetrics.iyxspi;
			llmqmd = fontMetrics.iyxspk;
			llmqme = fontMetrics.iyxsps;
		}

		/// <summary>
		/// Resolves the source first and loads metrics second, so fontSource is already assigned by
		/// the time LoadMetrics hands this to tmlbca.qsalbc.
		/// </summary>
		private void LoadFont()
		{
			bool flag = leethg;
			tmlbcd request;
			if (!flag)
			{
				request = new tmlbcd(style);
			}
			else
			{
				request = new tmlbcd(style, leethh);
			}
			// The source is looked up by the requested family name; the resolved name exposed by
			// Name comes from this result.
			fontSource = tmlbfs.vktpyu(familyName, request);
			LoadMetrics();
		}

		/// <summary>
		/// Multiplies line spacing by the em size and divides by leethf. The int-times-double
		/// product is a double, so nothing is truncated: lineSpacing 2355, size 12 and leethf 2048
		/// give 28260 / 2048 ≈ 13.80. If leethf is 0, the result is infinity (NaN when the
		/// numerator is also 0) rather than an exception.
		/// </summary>
		public double pvsgji()
		{
			return llmqme * size / llmqma;
		}

		/// <summary>
		/// True only when every bit of the mask from tmless.cilcdv(2) is set in style. llmqmh,
		/// llmqml and llmqmn test their own masks the same way.
		/// </summary>
		public bool llmqmb => ((int)style & tmless.cilcdv(2)) == tmless.cilcdv(2);

		public int llmqmc
		{
			get
			{
				return ascent;
			}
			internal set
			{
				ascent = value;
			}
		}

		public int llmqmd
		{
			get
			{
				return descent;
			}
			internal set
			{
				descent = value;
			}
		}

		public int llmqme
		{
			get
			{
				return lineSpacing;
			}
			internal set
			{
				lineSpacing = value;
			}
		}

		/// <summary>
		/// Returns the tmlbfs object's gwyxuu; Name reads the same object.
		/// </summary>
		[tmlasq(false)]
		public tmlbfn llmqmf => fontSource.gwyxuu;

		/// <summary>
		/// Rounds pvsgji up to a whole number, so 13.80 becomes 14. The cast to int applies after
		/// Math.Ceiling.
		/// </summary>
		[tmlasq(false)]
		public int llmqmg => (int)Math.Ceiling(pvsgji());

		public bool llmqmh => ((int)style & tmless.cilcdv(4)) == tmless.cilcdv(4);

		public tmlbfo llmqmi => fontInfo;

		/// <summary>
		/// Reads the resolved source's name, not familyName, so it shows what tmlbfs.vktpyu
		/// returned; llmqlv still returns the name the caller asked for.
		/// </summary>
		public string Name => fontSource.gwyxuu.Name;

		/// <summary>
		/// The getter writes a new default tmlbez into options when it is null. After the first
		/// read, options is no longer null and llmqlz compares rreqtx on that new instance.
		/// </summary>
		public tmlbez llmqmj => options ?? (options = new tmlbez());

		public double llmqmk => size;

		public bool llmqml => ((int)style & tmless.cilcdv(7)) == tmless.cilcdv(7);

		/// <summary>
		/// Returns the raw style flags that the four bitmask properties test.
		/// </summary>
		[tmlasq(false)]
		public tmlbeb llmqmm => style;

		public bool llmqmn => ((int)style & tmless.cilcdv(1)) == tmless.cilcdv(1);
	}
}
