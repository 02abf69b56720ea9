/*
 * Holds one border's kind, side, style, width and color, and writes it to a stream as a sequence
 * of byte arrays. An instance is built either from explicit values or by copying another instance
 * under a new kind, and both paths store the color wrapped in a vswoqi tied to the inherited
 * tospbw. yakeie first checks that style, side and width are all non-zero. It then picks a side
 * prefix from the kind and side, writes the style bytes, the width and the color, and finally lets
 * tospbw write its own output. All byte arrays are static and are filled once per type.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class vswoqd : vswopr
	{
		protected internal const int tospcw = 8;

		protected internal const int tospcx = 15;

		protected internal const int tospcy = 2;

		protected internal const int tospcz = 32;

		protected internal const int tospda = 1;

		protected internal const int tospdb = 0;

		protected internal const int tospdc = 4;

		protected internal const int tospdd = 1;

		protected internal const int tospde = 2;

		protected internal const int tospdf = 16;

		/// <summary>
		/// The public constants take every value from 0 to 24 exactly once, which is the same range
		/// the switch in GetStyleBytes covers.
		/// </summary>
		public const int tospdg = 5;

		public const int tospdh = 8;

		public const int tospdi = 9;

		public const int tospdj = 4;

		public const int tospdk = 7;

		public const int tospdl = 2;

		public const int tospdm = 21;

		public const int tospdn = 23;

		public const int tospdo = 24;

		public const int tospdp = 6;

		public const int tospdq = 0;

		public const int tospdr = 3;

		public const int tospds = 1;

		public const int tospdt = 22;

		public const int tospdu = 11;

		public const int tospdv = 17;

		public const int tospdw = 14;

		public const int tospdx = 12;

		public const int tospdy = 18;

		public const int tospdz = 15;

		public const int tospea = 13;

		public const int tospeb = 19;

		public const int tospec = 16;

		public const int tosped = 10;

		public const int tospee = 20;

		/// <summary>
		/// Static fields with inline initializers are set before the static constructor body runs,
		/// and the remaining arrays are filled there.
		/// </summary>
		protected internal static readonly byte[] tospef = vswomy.kcgeka(vswqqi.ymnhmw("", 62657));

		protected internal static readonly byte[] tospeg;

		protected internal static readonly byte[] tospeh;

		protected internal static readonly byte[] tospei;

		protected internal static readonly byte[] tospej;

		protected internal static readonly byte[] tospek;

		protected internal static readonly byte[] tospel;

		protected internal static readonly byte[] tospem;

		protected internal static readonly byte[] tospen;

		protected internal static readonly byte[] tospeo;

		protected internal static readonly byte[] tospep;

		protected internal static readonly byte[] tospeq;

		protected internal static readonly byte[] tosper;

		protected internal static readonly byte[] tospes;

		protected internal static readonly byte[] tospet;

		protected internal static readonly byte[] tospeu;

		protected internal static readonly byte[] tospev;

		protected internal static readonly byte[] tospew;

		protected internal static readonly byte[] tospex;

		protected internal static readonly byte[] tospey;

		protected internal static readonly byte[] tospez;

		protected internal static readonly byte[] tospfa;

		protected internal static readonly byte[] tospfb;

		protected internal static readonly byte[] tospfc;

		protected internal static readonly byte[] tospfd;

		protected internal static readonly byte[] tospfe = vswomy.kcgeka(vswqqi.ymnhmw("", 59576));

		protected internal static readonly byte[] tospff = vswomy.kcgeka(vswqqi.ymnhmw("", 63711));

		protected internal static readonly byte[] tospfg = vswomy.kcgeka(vswqqi.ymnhmw("", 60164));

		protected internal static readonly byte[] tospfh = vswomy.kcgeka(vswqqi.ymnhmw("", 62981));

		protected internal static readonly byte[] tospfi;

		protected internal static readonly byte[] tospfj;

		protected internal static readonly byte[] tospfk;

		protected internal static readonly byte[] tospfl;

		protected internal static readonly byte[] tospfm;

		protected internal static readonly byte[] tospfn;

		protected internal static readonly byte[] tospfo;

		private readonly vswoqi color;

		/// <summary>
		/// Both constructors assign width and kind, so these initial values are always replaced.
		/// </summary>
		private readonly int width = vswqqf.ymnhmm(49);

		private readonly int side;

		private readonly int style;

		private readonly int kind = vswqqf.ymnhmm(1);

		/// <summary>
		/// Copies side, style and width from source but takes kind from the argument, and wraps
		/// source's color in a new vswoqi built with this instance's tospbw.
		/// </summary>
		protected internal vswoqd(vswosj document, int borderKind, vswoqd source)
			: base(document)
		{
			kind = borderKind;
			side = source.GetSide();
			style = source.GetStyle();
			width = source.GetWidth();
			color = new vswoqi(tospbw, source.GetColor());
		}

		protected internal vswoqd(vswosj document, int borderKind, int borderSide, int borderStyle, float size, vswomr borderColor)
			: base(document)
		{
			kind = borderKind;
			side = borderSide;
			style = borderStyle;
			// Scales size, caps it, and truncates toward zero with the int cast, so a scaled value
			// of 0.7 becomes width 0.
			width = (int)Math.Min(size * vswqqf.ymnhmp(94), vswqqf.ymnhmp(95));
			// A zero width resets style through ymnhmm(0); yakeie also returns early on a zero
			// width, so such a border writes nothing.
			if (width == 0)
			{
				style = vswqqf.ymnhmm(0);
			}
			// A null borderColor falls back to a color built from three ymnhmm(0) components, so
			// color is never null after this constructor.
			if (borderColor != null)
			{
				color = new vswoqi(tospbw, borderColor);
				return;
			}
			color = new vswoqi(tospbw, new vswomr(vswqqf.ymnhmm(0), vswqqf.ymnhmm(0), vswqqf.ymnhmm(0)));
		}

		/// <summary>
		/// Maps style to its static byte array: 0 gives a new empty array, so nothing is written
		/// for it, and any value outside 0 to 24 falls back to the same array as style 1. The case
		/// order does not follow the field order, so check the switch when adding a style.
		/// </summary>
		private byte[] GetStyleBytes()
		{
			switch (style)
			{
			case 0:
				return new byte[vswqqf.ymnhmm(0)];
			case 1:
				return tosper;
			case 2:
				return tospel;
			case 3:
				return tospeq;
			case 4:
				return tospej;
			case 5:
				return tospeg;
			case 6:
				return tospep;
			case 7:
				return tospek;
			case 8:
				return tospeh;
			case 9:
				return tospei;
			case 10:
				return tospfc;
			case 11:
				return tospet;
			case 12:
				return tospew;
			case 13:
				return tospez;
			case 14:
				return tospev;
			case 15:
				return tospey;
			case 16:
				return tospfb;
			case 17:
				return tospeu;
			case 18:
				return tospex;
			case 19:
				return tospfa;
			case 20:
				return tospfd;
			case 21:
				return tospem;
			case 22:
				return tospes;
			case 23:
				return tospen;
			case 24:
				return tospeo;
			default:
				return tosper;
			}
		}

		protected vswoqi GetColor()
		{
			return color;
		}

		protected int GetSide()
		{
			return side;
		}

		protected int GetStyle()
		{
			return style;
		}

		protected int GetKind()
		{
			return kind;
		}

		protected int GetWidth()
		{
			return width;
		}

		/// <summary>
		/// Writes nothing when style, side or width is 0, when kind matches neither accepted value,
		/// or when the side has no prefix for that kind; otherwise every part is written in a fixed
		/// order.
		/// </summary>
		public override void yakeie(Stream stream)
		{
			if (style == 0 || side == 0 || width == 0)
			{
				return;
			}
			byte[] sideBytes;
			// For this kind the switch is on side minus ymnhmm(1): cases 0, 1 and 3 pick a prefix,
			// case 2 writes nothing, and any other value passes only when side equals ymnhmm(8).
			// Only this kind also accepts sides ymnhmm(37) and ymnhmm(38).
			if (kind == vswqqf.ymnhmm(1))
			{
				if (side <= vswqqf.ymnhmm(8))
				{
					switch (side - vswqqf.ymnhmm(1))
					{
					case 0:
						sideBytes = tospfl;
						break;
					case 1:
						sideBytes = tospfn;
						break;
					case 3:
						sideBytes = tospfm;
						break;
					case 2:
						return;
					default:
						if (side != vswqqf.ymnhmm(8))
						{
							return;
						}
						sideBytes = tospfj;
						break;
					}
				}
				else if (side == vswqqf.ymnhmm(37))
				{
					sideBytes = tospfo;
				}
				else if (side == vswqqf.ymnhmm(38))
				{
					sideBytes = tospfk;
				}
				else
				{
					return;
				}
			}
			else if (kind == vswqqf.ymnhmm(6))
			{
				switch (side - vswqqf.ymnhmm(1))
				{
				case 0:
					sideBytes = tospfg;
					break;
				case 1:
					sideBytes = tospfi;
					break;
				case 3:
					sideBytes = tospfh;
					break;
				case 2:
					return;
				default:
					if (side != vswqqf.ymnhmm(8))
					{
						return;
					}
					sideBytes = tospff;
					break;
				}
			}
			else
			{
				return;
			}
			// From here output is unconditional: side prefix, style bytes, the tospfe bytes,
			// width, the tospef bytes, the color value, then tospbw's output. Reordering these
			// writes changes the written form.
			stream.Write(sideBytes, vswqqf.ymnhmm(0), sideBytes.Length);
			byte[] styleBytes = GetStyleBytes();
			stream.Write(styleBytes, vswqqf.ymnhmm(0), styleBytes.Length);
			stream.Write(tospfe, vswqqf.ymnhmm(0), tospfe.Length);
			// Both width and the value from color.jruwbv() go through vleurw to become bytes
			// before they are written.
			byte[] widthBytes = vleurw(width);
			stream.Write(widthBytes, vswqqf.ymnhmm(0), widthBytes.Length);
			stream.Write(tospef, vswqqf.ymnhmm(0), tospef.Length);
			byte[] colorBytes = vleurw(color.jruwbv());
			stream.Write(colorBytes, vswqqf.ymnhmm(0), colorBytes.Length);
			// Hands the stream to tospbw last; this is the same object each color wrapper was
			// built with.
			tospbw.hlsdou(stream);
		}

		/// <summary>
		/// GetStyleBytes and yakeie use these shared instances rather than copies, so changing the
		/// contents of one array would affect every border.
		/// </summary>
		static vswoqd()
		{
			tospeg = vswomy.kcgeka(vswqqi.ymnhmw("", 59773));
			tospeh = vswomy.kcgeka(vswqqi.ymnhmw("", 63036));
			tospei = vswomy.kcgeka(vswqqi.ymnhmw("", 60235));
			tospej = vswomy.kcgeka(vswqqi.ymnhmw("", 58038));
			tospek = vswomy.kcgeka(vswqqi.ymnhmw("", 61303));
			tospel = vswomy.kcgeka(vswqqi.ymnhmw("", 63741));
			tospem = vswomy.kcgeka(vswqqi.ymnhmw("", 58635));
			tospen = vswomy.kcgeka(vswqqi.ymnhmw("", 57838));
			tospeo = vswomy.kcgeka(vswqqi.ymnhmw("", 63448));
			tospep = vswomy.kcgeka(vswqqi.ymnhmw("", 63388));
			tospeq = vswomy.kcgeka(vswqqi.ymnhmw("", 58794));
			tosper = vswomy.kcgeka(vswqqi.ymnhmw("", 61640));
			tospes = vswomy.kcgeka(vswqqi.ymnhmw("", 62262));
			tospet = vswomy.kcgeka(vswqqi.ymnhmw("", 62441));
			tospeu = vswomy.kcgeka(vswqqi.ymnhmw("", 59328));
			tospev = vswomy.kcgeka(vswqqi.ymnhmw("", 62924));
			tospew = vswomy.kcgeka(vswqqi.ymnhmw("", 63480));
			tospex = vswomy.kcgeka(vswqqi.ymnhmw("", 59694));
			tospey = vswomy.kcgeka(vswqqi.ymnhmw("", 58326));
			tospez = vswomy.kcgeka(vswqqi.ymnhmw("", 61614));
			tospfa = vswomy.kcgeka(vswqqi.ymnhmw("", 62088));
			tospfb = vswomy.kcgeka(vswqqi.ymnhmw("", 63407));
			tospfc = vswomy.kcgeka(vswqqi.ymnhmw("", 63469));
			tospfd = vswomy.kcgeka(vswqqi.ymnhmw("", 57646));
			tospfi = vswomy.kcgeka(vswqqi.ymnhmw("", 60084));
			tospfj = vswomy.kcgeka(vswqqi.ymnhmw("", 62273));
			tospfk = vswomy.kcgeka(vswqqi.ymnhmw("", 61427));
			tospfl = vswomy.kcgeka(vswqqi.ymnhmw("", 60890));
			tospfm = vswomy.kcgeka(vswqqi.ymnhmw("", 61043));
			tospfn = vswomy.kcgeka(vswqqi.ymnhmw("", 57998));
			tospfo = vswomy.kcgeka(vswqqi.ymnhmw("", 61576));
		}
	}
}
