/*
 * Holds a fixed set of style values (mode, kind, pattern, width and a colour wrapper) and writes
 * them to a stream as a run of prebuilt byte fragments. Instances are built either by copying
 * another instance's values under a new mode or from raw values, with the width scaled and capped.
 * ytkdje picks a leading fragment from mode and kind. It then writes the pattern fragment, the
 * width, the colour value and finally the output of base.syuqnp. All fragments are shared static
 * arrays filled once by the static constructor.
 */
namespace IronPdf.Extensions {
	internal class newzwg : newzvu {
		/// <summary>
		/// These public constants take each value from 0 to 24 exactly once, the same set of values
		/// that GetPatternBytes switches on.
		/// </summary>
		public const int syuqoz = 5;

		public const int syuqpa = 8;

		public const int syuqpb = 9;

		public const int syuqpc = 4;

		public const int syuqpd = 7;

		public const int syuqpe = 2;

		public const int syuqpf = 21;

		public const int syuqpg = 23;

		public const int syuqph = 24;

		public const int syuqpi = 6;

		public const int syuqpj = 0;

		public const int syuqpk = 3;

		public const int syuqpl = 1;

		public const int syuqpm = 22;

		public const int syuqpn = 11;

		public const int syuqpo = 17;

		public const int syuqpp = 14;

		public const int syuqpq = 12;

		public const int syuqpr = 18;

		public const int syuqps = 15;

		public const int syuqpt = 13;

		public const int syuqpu = 19;

		public const int syuqpv = 16;

		public const int syuqpw = 10;

		public const int syuqpx = 20;

		protected internal const int syuqop = 8;

		protected internal const int syuqoq = 15;

		protected internal const int syuqor = 2;

		protected internal const int syuqos = 32;

		protected internal const int syuqot = 1;

		protected internal const int syuqou = 0;

		protected internal const int syuqov = 4;

		protected internal const int syuqow = 1;

		protected internal const int syuqox = 2;

		protected internal const int syuqoy = 16;

		/// <summary>
		/// Built in both constructors around this instance's base.syuqnp. ytkdje writes its
		/// inrhbo() value.
		/// </summary>
		private readonly newzwl color;

		private readonly int kind;

		private readonly int pattern;

		/// <summary>
		/// Both constructors assign width and mode again, so these initial values are replaced in
		/// every instance.
		/// </summary>
		private readonly int width = nexayw.uugero(41);

		private readonly int mode = nexayw.uugero(2);

		protected internal static readonly byte[] syuqpy;

		protected internal static readonly byte[] syuqpz;

		protected internal static readonly byte[] syuqqa;

		protected internal static readonly byte[] syuqqb;

		protected internal static readonly byte[] syuqqc;

		protected internal static readonly byte[] syuqqd;

		protected internal static readonly byte[] syuqqe;

		protected internal static readonly byte[] syuqqf;

		protected internal static readonly byte[] syuqqg;

		protected internal static readonly byte[] syuqqh;

		protected internal static readonly byte[] syuqqi;

		protected internal static readonly byte[] syuqqj;

		protected internal static readonly byte[] syuqqk;

		protected internal static readonly byte[] syuqql;

		protected internal static readonly byte[] syuqqm;

		protected internal static readonly byte[] syuqqn;

		protected internal static readonly byte[] syuqqo;

		protected internal static readonly byte[] syuqqp;

		protected internal static readonly byte[] syuqqq;

		protected internal static readonly byte[] syuqqr;

		protected internal static readonly byte[] syuqqs;

		protected internal static readonly byte[] syuqqt;

		protected internal static readonly byte[] syuqqu;

		protected internal static readonly byte[] syuqqv;

		protected internal static readonly byte[] syuqqw;

		protected internal static readonly byte[] syuqqx;

		protected internal static readonly byte[] syuqqy;

		protected internal static readonly byte[] syuqqz;

		protected internal static readonly byte[] syuqra;

		protected internal static readonly byte[] syuqrb;

		protected internal static readonly byte[] syuqrc;

		protected internal static readonly byte[] syuqrd;

		protected internal static readonly byte[] syuqre;

		protected internal static readonly byte[] syuqrf;

		protected internal static readonly byte[] syuqrg;

		protected internal static readonly byte[] syuqrh;

		protected internal newzwg(newzym parent, int modeValue, newzwg source)
			: base(parent) {
			mode = modeValue;
			pattern = source.ifklpw();
			// Width is copied as already stored, so it is not scaled or capped again.
			width = source.ifklpy();
			kind = source.ylc();
			// A new colour wrapper bound to this instance's base.syuqnp is built instead of
			// reusing source's wrapper.
			color = new newzwl(base.syuqnp, source.ylb());
		}

		protected internal newzwg(newzym parent, int modeValue, int kindValue, int patternValue, float lineWidth, newzsu colorValue)
			: base(parent) {
			mode = modeValue;
			kind = kindValue;
			pattern = patternValue;
			// lineWidth is multiplied by one factor, capped by a second value through Min, then
			// truncated by the int cast. A width that scales to below 1 therefore becomes 0.
			width = (int)System.Math.Min(lineWidth * nexayw.zmo(92), nexayw.zmo(93));
			// A zero width resets the pattern. ytkdje writes nothing in that case anyway.
			if (width == 0) {
				pattern = nexayw.uugero(0);
			}
			// A null colour is replaced by an newzsu whose three components all come from
			// nexayw.uugero(0).
			if (colorValue != null) {
				color = new newzwl(base.syuqnp, colorValue);
			} else {
				color = new newzwl(base.syuqnp, new newzsu(nexayw.uugero(0), nexayw.uugero(0), nexayw.uugero(0)));
			}
		}

		/// <summary>
		/// Case 0 allocates a new array each call, while every other case returns a shared static
		/// array that callers must not modify. Values outside 0–24 fall back to the same array as
		/// case 1. ytkdje returns before calling this when pattern is 0.
		/// </summary>
		private byte[] GetPatternBytes() {
			switch (pattern) {
			case 0:
				return new byte[nexayw.uugero(0)];
			case 1:
				return syuqqk;
			case 2:
				return syuqqe;
			case 3:
				return syuqqj;
			case 4:
				return syuqqc;
			case 5:
				return syuqpz;
			case 6:
				return syuqqi;
			case 7:
				return syuqqd;
			case 8:
				return syuqqa;
			case 9:
				return syuqqb;
			case 10:
				return syuqqv;
			case 11:
				return syuqqm;
			case 12:
				return syuqqp;
			case 13:
				return syuqqs;
			case 14:
				return syuqqo;
			case 15:
				return syuqqr;
			case 16:
				return syuqqu;
			case 17:
				return syuqqn;
			case 18:
				return syuqqq;
			case 19:
				return syuqqt;
			case 20:
				return syuqqw;
			case 21:
				return syuqqf;
			case 22:
				return syuqql;
			case 23:
				return syuqqg;
			case 24:
				return syuqqh;
			default:
				return syuqqk;
			}
		}

		/// <summary>
		/// These accessors let the copy constructor read another instance's values.
		/// </summary>
		protected newzwl ylb() {
			return color;
		}

		protected int ylc() {
			return kind;
		}

		protected int ifklpw() {
			return pattern;
		}

		protected int ifklpx() {
			return mode;
		}

		protected int ifklpy() {
			return width;
		}

		/// <summary>
		/// Writes nothing unless pattern, kind and width are all nonzero, mode matches one of the
		/// two handled values, and kind maps to a leading fragment. If any of these fails, the
		/// stream is left untouched.
		/// </summary>
		public override void ytkdje(System.IO.Stream stream) {
			if (pattern == 0 || kind == 0 || width == 0) {
				return;
			}
			if (mode == nexayw.uugero(2)) {
				// In this mode kind is offset by nexayw.uugero(2). One offset returns without
				// writing, and the default branch writes only when kind equals nexayw.uugero(6).
				if (kind <= nexayw.uugero(6)) {
					switch (kind - nexayw.uugero(2)) {
					case 0:
						stream.Write(syuqre, nexayw.uugero(0), syuqre.Length);
						break;
					case 1:
						stream.Write(syuqrg, nexayw.uugero(0), syuqrg.Length);
						break;
					case 2:
						return;
					case 3:
						stream.Write(syuqrf, nexayw.uugero(0), syuqrf.Length);
						break;
					default:
						if (kind != nexayw.uugero(6)) {
							return;
						}
						stream.Write(syuqrc, nexayw.uugero(0), syuqrc.Length);
						break;
					}
				} else if (kind == nexayw.uugero(37)) {
					stream.Write(syuqrh, nexayw.uugero(0), syuqrh.Length);
				} else if (kind == nexayw.uugero(38)) {
					stream.Write(syuqrd, nexayw.uugero(0), syuqrd.Length);
				} else {
					return;
				}
			} else if (mode == nexayw.uugero(5)) {
				switch (kind - nexayw.uugero(2)) {
				case 0:
					stream.Write(syuqqz, nexayw.uugero(0), syuqqz.Length);
					break;
				case 1:
					stream.Write(syuqrb, nexayw.uugero(0), syuqrb.Length);
					break;
				case 2:
					return;
				case 3:
					stream.Write(syuqra, nexayw.uugero(0), syuqra.Length);
					break;
				default:
					if (kind != nexayw.uugero(6)) {
						return;
					}
					stream.Write(syuqqy, nexayw.uugero(0), syuqqy.Length);
					break;
				}
			} else {
				return;
			}
			// After the leading fragment the order is fixed: pattern bytes, separator syuqqx,
			// width encoded by frvdxf, separator syuqpy, colour value encoded by frvdxf, and then
			// base.syuqnp writes its own part. Reordering these would change the byte layout that
			// is written.
			byte[] patternBytes = GetPatternBytes();
			stream.Write(patternBytes, nexayw.uugero(0), patternBytes.Length);
			stream.Write(syuqqx, nexayw.uugero(0), syuqqx.Length);
			byte[] widthBytes = frvdxf(width);
			stream.Write(widthBytes, nexayw.uugero(0), widthBytes.Length);
			stream.Write(syuqpy, nexayw.uugero(0), syuqpy.Length);
			byte[] colorBytes = frvdxf(color.inrhbo());
			stream.Write(colorBytes, nexayw.uugero(0), colorBytes.Length);
			base.syuqnp.bjrxbn(stream);
		}

		/// <summary>
		/// Runs once before first use of the class and fills every shared fragment, each produced
		/// by passing an nexayx.ecopfq result to newztb.yjq.
		/// </summary>
		static newzwg() {
			syuqpy = newztb.yjq(nexayx.ecopfq("", 58758));
			syuqpz = newztb.yjq(nexayx.ecopfq("", 59596));
			syuqqa = newztb.yjq(nexayx.ecopfq("", 61120));
			syuqqb = newztb.yjq(nexayx.ecopfq("", 60470));
			syuqqc = newztb.yjq(nexayx.ecopfq("", 58570));
			syuqqd = newztb.yjq(nexayx.ecopfq("", 60760));
			syuqqe = newztb.yjq(nexayx.ecopfq("", 62784));
			syuqqf = newztb.yjq(nexayx.ecopfq("", 58210));
			syuqqg = newztb.yjq(nexayx.ecopfq("", 59053));
			syuqqh = newztb.yjq(nexayx.ecopfq("", 58568));
			syuqqi = newztb.yjq(nexayx.ecopfq("", 63616));
			syuqqj = newztb.yjq(nexayx.ecopfq("", 61409));
			syuqqk = newztb.yjq(nexayx.ecopfq("", 60995));
			syuqql = newztb.yjq(nexayx.ecopfq("", 61894));
			syuqqm = newztb.yjq(nexayx.ecopfq("", 62698));
			syuqqn = newztb.yjq(nexayx.ecopfq("", 57922));
			syuqqo = newztb.yjq(nexayx.ecopfq("", 60897));
			syuqqp = newztb.yjq(nexayx.ecopfq("", 61556));
			syuqqq = newztb.yjq(nexayx.ecopfq("", 57847));
			syuqqr = newztb.yjq(nexayx.ecopfq("", 57449));
			syuqqs = newztb.yjq(nexayx.ecopfq("", 62020));
			syuqqt = newztb.yjq(nexayx.ecopfq("", 61825));
			syuqqu = newztb.yjq(nexayx.ecopfq("", 62231));
			syuqqv = newztb.yjq(nexayx.ecopfq("", 63303));
			syuqqw = newztb.yjq(nexayx.ecopfq("", 63555));
			syuqqx = newztb.yjq(nexayx.ecopfq("", 60927));
			syuqqy = newztb.yjq(nexayx.ecopfq("", 62737));
			syuqqz = newztb.yjq(nexayx.ecopfq("", 60273));
			syuqra = newztb.yjq(nexayx.ecopfq("", 60796));
			syuqrb = newztb.yjq(nexayx.ecopfq("", 59239));
			syuqrc = newztb.yjq(nexayx.ecopfq("", 58633));
			syuqrd = newztb.yjq(nexayx.ecopfq("", 59202));
			syuqre = newztb.yjq(nexayx.ecopfq("", 62360));
			syuqrf = newztb.yjq(nexayx.ecopfq("", 61558));
			syuqrg = newztb.yjq(nexayx.ecopfq("", 60107));
			syuqrh = newztb.yjq(nexayx.ecopfq("", 60613));
		}
	}
}
