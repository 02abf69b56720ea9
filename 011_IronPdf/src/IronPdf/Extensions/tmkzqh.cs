/*
 * Holds a font index, subtype, size, color and mode, and writes them to a stream as a run of byte
 * tables. The run is a prefix chosen by mode and subtype, a font-name table picked by index, a
 * separator, the size, another separator, the color, and then whatever the inherited igfpce
 * writes. One constructor builds the values from a float size and an optional color. The other
 * copies them from an existing instance under a new mode. The byte tables are static and filled
 * once by the type initializer, so all instances share them.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
	internal sealed class tmkzqh : tmkzpv
	{
		protected internal const int igfpde = 8;

		protected internal const int igfpdf = 15;

		protected internal const int igfpdg = 2;

		protected internal const int igfpdh = 32;

		protected internal const int igfpdi = 1;

		protected internal const int igfpdj = 0;

		protected internal const int igfpdk = 4;

		protected internal const int igfpdl = 1;

		protected internal const int igfpdm = 2;

		protected internal const int igfpdn = 16;

		/// <summary>
		/// The 25 public constants below take each value from 0 to 24 exactly once, the same range
		/// GetFontNameBytes switches on, so any of them passed as a font index selects a table
		/// entry.
		/// </summary>
		public const int igfpdo = 5;

		public const int igfpdp = 8;

		public const int igfpdq = 9;

		public const int igfpdr = 4;

		public const int igfpds = 7;

		public const int igfpdt = 2;

		public const int igfpdu = 21;

		public const int igfpdv = 23;

		public const int igfpdw = 24;

		public const int igfpdx = 6;

		public const int igfpdy = 0;

		public const int igfpdz = 3;

		public const int igfpea = 1;

		public const int igfpeb = 22;

		public const int igfpec = 11;

		public const int igfped = 17;

		public const int igfpee = 14;

		public const int igfpef = 12;

		public const int igfpeg = 18;

		public const int igfpeh = 15;

		public const int igfpei = 13;

		public const int igfpej = 19;

		public const int igfpek = 16;

		public const int igfpel = 10;

		public const int igfpem = 20;

		protected internal static readonly byte[] igfpen;

		protected internal static readonly byte[] igfpeo;

		protected internal static readonly byte[] igfpep;

		protected internal static readonly byte[] igfpeq;

		protected internal static readonly byte[] igfper;

		protected internal static readonly byte[] igfpes;

		protected internal static readonly byte[] igfpet;

		protected internal static readonly byte[] igfpeu;

		protected internal static readonly byte[] igfpev;

		protected internal static readonly byte[] igfpew;

		protected internal static readonly byte[] igfpex;

		protected internal static readonly byte[] igfpey;

		protected internal static readonly byte[] igfpez;

		protected internal static readonly byte[] igfpfa;

		protected internal static readonly byte[] igfpfb;

		protected internal static readonly byte[] igfpfc;

		protected internal static readonly byte[] igfpfd;

		protected internal static readonly byte[] igfpfe;

		protected internal static readonly byte[] igfpff;

		protected internal static readonly byte[] igfpfg;

		protected internal static readonly byte[] igfpfh;

		protected internal static readonly byte[] igfpfi;

		protected internal static readonly byte[] igfpfj;

		protected internal static readonly byte[] igfpfk;

		protected internal static readonly byte[] igfpfl;

		protected internal static readonly byte[] igfpfm;

		protected internal static readonly byte[] igfpfn;

		protected internal static readonly byte[] igfpfo;

		protected internal static readonly byte[] igfpfp;

		protected internal static readonly byte[] igfpfq;

		protected internal static readonly byte[] igfpfr;

		protected internal static readonly byte[] igfpfs;

		protected internal static readonly byte[] igfpft;

		protected internal static readonly byte[] igfpfu;

		protected internal static readonly byte[] igfpfv;

		protected internal static readonly byte[] igfpfw;

		private readonly tmkzqm color;

		private readonly int subtype;

		private readonly int fontIndex;

		private readonly int size = tmless.cilcdv(46);

		private readonly int mode = tmless.cilcdv(2);

		/// <summary>
		/// Copies color, size, subtype and font index from source but takes the mode from the
		/// argument. Source must not be null, since each getter is called on it. The color is
		/// rewrapped in a new tmkzqm built with this instance's igfpce rather than reusing source's
		/// wrapper.
		/// </summary>
		protected internal tmkzqh(tmkzsn document, int appearanceMode, tmkzqh source)
			: base(document)
		{
			mode = appearanceMode;
			color = new tmkzqm(igfpce, source.GetColor());
			size = source.GetSize();
			subtype = source.GetSubtype();
			fontIndex = source.GetFontIndex();
		}

		protected internal tmkzqh(tmkzsn document, int appearanceMode, int appearanceSubtype, int appearanceFontIndex, float fontSize, tmkzmv colorValue)
			: base(document)
		{
			mode = appearanceMode;
			subtype = appearanceSubtype;
			fontIndex = appearanceFontIndex;
			// Scales fontSize by tmless.cilcdy(94)'s companion factor tmless.cilcdy(93), caps the
			// product at tmless.cilcdy(94), then truncates toward zero, so a product of 0.7
			// becomes 0.
			size = (int)Math.Min(fontSize * tmless.cilcdy(93), tmless.cilcdy(94));
			// A truncated size of zero also resets the font index, and yvsver writes nothing when
			// either is zero.
			if (size == 0)
			{
				fontIndex = tmless.cilcdv(0);
			}
			// Without a color value, a three-component tmkzmv built from tmless.cilcdv(0) is used
			// instead, so color is never null when yvsver calls hyejlo on it.
			if (colorValue != null)
			{
				color = new tmkzqm(igfpce, colorValue);
			}
			else
			{
				color = new tmkzqm(igfpce, new tmkzmv(tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0)));
			}
		}

		/// <summary>
		/// Out-of-range indices fall back to the same table as index 1, and index 0 yields a fresh
		/// array sized by tmless.cilcdv(0). Every other case returns the shared static array
		/// itself, so callers must not modify it.
		/// </summary>
		private byte[] GetFontNameBytes()
		{
			switch (fontIndex)
			{
			case 0:
				return new byte[tmless.cilcdv(0)];
			case 1:
				return igfpez;
			case 2:
				return igfpet;
			case 3:
				return igfpey;
			case 4:
				return igfper;
			case 5:
				return igfpeo;
			case 6:
				return igfpex;
			case 7:
				return igfpes;
			case 8:
				return igfpep;
			case 9:
				return igfpeq;
			case 10:
				return igfpfk;
			case 11:
				return igfpfb;
			case 12:
				return igfpfe;
			case 13:
				return igfpfh;
			case 14:
				return igfpfd;
			case 15:
				return igfpfg;
			case 16:
				return igfpfj;
			case 17:
				return igfpfc;
			case 18:
				return igfpff;
			case 19:
				return igfpfi;
			case 20:
				return igfpfl;
			case 21:
				return igfpeu;
			case 22:
				return igfpfa;
			case 23:
				return igfpev;
			case 24:
				return igfpew;
			default:
				return igfpez;
			}
		}

		/// <summary>
		/// The copy constructor reads another instance's state through these getters.
		/// </summary>
		protected tmkzqm GetColor()
		{
			return color;
		}

		protected int GetSubtype()
		{
			return subtype;
		}

		protected int GetFontIndex()
		{
			return fontIndex;
		}

		protected int GetMode()
		{
			return mode;
		}

		protected int GetSize()
		{
			return size;
		}

		/// <summary>
		/// Writes in a fixed order: prefix, font name, igfpfm, size bytes, igfpen, color bytes,
		/// then igfpce.gfbtcw. Every return happens before the first write, so this method writes
		/// either the whole sequence or nothing.
		/// </summary>
		public override void yvsver(Stream output)
		{
			// Each of the three is compared with literal 0, so a zero in any one of them
			// suppresses all output.
			if (fontIndex == 0 || subtype == 0 || size == 0)
			{
				return;
			}
			int kind = subtype;
			// Mode tmless.cilcdv(2) accepts subtypes up to tmless.cilcdv(7), plus
			// tmless.cilcdv(36) and tmless.cilcdv(37), each with its own prefix. Modes other than
			// this one and tmless.cilcdv(4) write nothing.
			if (mode == tmless.cilcdv(2))
			{
				if (kind <= tmless.cilcdv(7))
				{
					// Cases are offsets from tmless.cilcdv(2). For example, kind equal to
					// tmless.cilcdv(2) plus 3 writes igfpfu, and offset 2 writes nothing. Any
					// other offset, including a negative one, writes only when kind equals
					// tmless.cilcdv(7).
					switch (kind - tmless.cilcdv(2))
					{
					case 0:
						output.Write(igfpft, tmless.cilcdv(0), igfpft.Length);
						break;
					case 1:
						output.Write(igfpfv, tmless.cilcdv(0), igfpfv.Length);
						break;
					case 2:
						return;
					case 3:
						output.Write(igfpfu, tmless.cilcdv(0), igfpfu.Length);
						break;
					default:
						if (kind != tmless.cilcdv(7))
						{
							return;
						}
						output.Write(igfpfr, tmless.cilcdv(0), igfpfr.Length);
						break;
					}
				}
				else if (kind == tmless.cilcdv(36))
				{
					output.Write(igfpfw, tmless.cilcdv(0), igfpfw.Length);
				}
				else if (kind == tmless.cilcdv(37))
				{
					output.Write(igfpfs, tmless.cilcdv(0), igfpfs.Length);
				}
				else
				{
					return;
				}
			}
			else if (mode == tmless.cilcdv(4))
			{
				// Uses the same offset layout with its own prefix tables. It has no branch for
				// tmless.cilcdv(36) or tmless.cilcdv(37), so those values fall into the default
				// case.
				switch (kind - tmless.cilcdv(2))
				{
				case 0:
					output.Write(igfpfo, tmless.cilcdv(0), igfpfo.Length);
					break;
				case 1:
					output.Write(igfpfq, tmless.cilcdv(0), igfpfq.Length);
					break;
				case 2:
					return;
				case 3:
					output.Write(igfpfp, tmless.cilcdv(0), igfpfp.Length);
					break;
				default:
					if (kind != tmless.cilcdv(7))
					{
						return;
					}
					output.Write(igfpfn, tmless.cilcdv(0), igfpfn.Length);
					break;
				}
			}
			else
			{
				return;
			}
			// Reached only after a prefix has been written.
			byte[] fontName = GetFontNameBytes();
			output.Write(fontName, tmless.cilcdv(0), fontName.Length);
			output.Write(igfpfm, tmless.cilcdv(0), igfpfm.Length);
			// Size and color are turned into bytes by the inherited xcnefm. The color value comes
			// from hyejlo on the stored tmkzqm.
			byte[] sizeBytes = xcnefm(size);
			output.Write(sizeBytes, tmless.cilcdv(0), sizeBytes.Length);
			output.Write(igfpen, tmless.cilcdv(0), igfpen.Length);
			byte[] colorBytes = xcnefm(color.hyejlo());
			output.Write(colorBytes, tmless.cilcdv(0), colorBytes.Length);
			// igfpce, the same object every color wrapper here is built with, writes last.
			igfpce.gfbtcw(output);
		}

		/// <summary>
		/// Fills the 36 static byte tables once, before the type is first used, each from a
		/// numbered lookup converted by tmkznc.xjvbhw. yvsver and GetFontNameBytes only read these
		/// arrays afterwards.
		/// </summary>
		static tmkzqh()
		{
			igfpen = tmkznc.xjvbhw(tmlesr.cilcds(459811));
			igfpfs = tmkznc.xjvbhw(tmlesr.cilcds(459819));
			igfpft = tmkznc.xjvbhw(tmlesr.cilcds(460252));
			igfpfa = tmkznc.xjvbhw(tmlesr.cilcds(460229));
			igfpfb = tmkznc.xjvbhw(tmlesr.cilcds(460277));
			igfpfg = tmkznc.xjvbhw(tmlesr.cilcds(460281));
			igfpfh = tmkznc.xjvbhw(tmlesr.cilcds(460269));
			igfpey = tmkznc.xjvbhw(tmlesr.cilcds(460179));
			igfpez = tmkznc.xjvbhw(tmlesr.cilcds(460187));
			igfpeq = tmkznc.xjvbhw(tmlesr.cilcds(460162));
			igfper = tmkznc.xjvbhw(tmlesr.cilcds(460214));
			igfpfk = tmkznc.xjvbhw(tmlesr.cilcds(460223));
			igfpfl = tmkznc.xjvbhw(tmlesr.cilcds(460195));
			igfpfe = tmkznc.xjvbhw(tmlesr.cilcds(460117));
			igfpff = tmkznc.xjvbhw(tmlesr.cilcds(460121));
			igfpeu = tmkznc.xjvbhw(tmlesr.cilcds(460109));
			igfpev = tmkznc.xjvbhw(tmlesr.cilcds(460145));
			igfpfm = tmkznc.xjvbhw(tmlesr.cilcds(460133));
			igfpfn = tmkznc.xjvbhw(tmlesr.cilcds(460140));
			igfpew = tmkznc.xjvbhw(tmlesr.cilcds(460053));
			igfpex = tmkznc.xjvbhw(tmlesr.cilcds(460058));
			igfpfq = tmkznc.xjvbhw(tmlesr.cilcds(460044));
			igfpfr = tmkznc.xjvbhw(tmlesr.cilcds(460085));
			igfpfo = tmkznc.xjvbhw(tmlesr.cilcds(460094));
			igfpfp = tmkznc.xjvbhw(tmlesr.cilcds(460071));
			igfpeo = tmkznc.xjvbhw(tmlesr.cilcds(460072));
			igfpep = tmkznc.xjvbhw(tmlesr.cilcds(490194));
			igfpfu = tmkznc.xjvbhw(tmlesr.cilcds(490181));
			igfpfv = tmkznc.xjvbhw(tmlesr.cilcds(490190));
			igfpes = tmkznc.xjvbhw(tmlesr.cilcds(490231));
			igfpet = tmkznc.xjvbhw(tmlesr.cilcds(490239));
			igfpfc = tmkznc.xjvbhw(tmlesr.cilcds(490215));
			igfpfd = tmkznc.xjvbhw(tmlesr.cilcds(490219));
			igfpfi = tmkznc.xjvbhw(tmlesr.cilcds(490143));
			igfpfj = tmkznc.xjvbhw(tmlesr.cilcds(490125));
			igfpfw = tmkznc.xjvbhw(tmlesr.cilcds(490163));
		}
	}
}
