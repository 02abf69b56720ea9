/*
 * Writes one styled, sized, colored record to a stream, or nothing when the record is switched
 * off. A constructor fixes mode, style, variant, scaled size and color, either from raw arguments
 * or by copying them from another instance through its protected accessors. When xddftu runs, the
 * mode picks one of two prefix tables keyed by style. It then writes, in order, the prefix, the
 * variant's byte run, a separator, the encoded size, a second separator, the encoded color, and
 * finally qkwacx. All byte runs are static arrays built once in the static constructor.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal class ubeoao : ubeoac
	{
		protected internal const int qkwadx = 8;
		protected internal const int qkwady = 15;
		protected internal const int qkwadz = 2;
		protected internal const int qkwaea = 32;
		protected internal const int qkwaeb = 1;
		protected internal const int qkwaec = 0;
		protected internal const int qkwaed = 4;
		protected internal const int qkwaee = 1;
		protected internal const int qkwaef = 2;
		protected internal const int qkwaeg = 16;
		/// <summary>
		/// The 25 public constants from here to qkwaff take each value from 0 to 24 exactly once,
		/// the same range as the case labels in GetVariantBytes.
		/// </summary>
		public const int qkwaeh = 5;
		public const int qkwaei = 8;
		public const int qkwaej = 9;
		public const int qkwaek = 4;
		public const int qkwael = 7;
		public const int qkwaem = 2;
		public const int qkwaen = 21;
		public const int qkwaeo = 23;
		public const int qkwaep = 24;
		public const int qkwaeq = 6;
		public const int qkwaer = 0;
		public const int qkwaes = 3;
		public const int qkwaet = 1;
		public const int qkwaeu = 22;
		public const int qkwaev = 11;
		public const int qkwaew = 17;
		public const int qkwaex = 14;
		public const int qkwaey = 12;
		public const int qkwaez = 18;
		public const int qkwafa = 15;
		public const int qkwafb = 13;
		public const int qkwafc = 19;
		public const int qkwafd = 16;
		public const int qkwafe = 10;
		public const int qkwaff = 20;

		/// <summary>
		/// These arrays are shared by every instance and treated as read-only byte runs copied to
		/// the output. They are assigned only in the static constructor.
		/// </summary>
		protected internal static readonly byte[] qkwafg;
		protected internal static readonly byte[] qkwafh;
		protected internal static readonly byte[] qkwafi;
		protected internal static readonly byte[] qkwafj;
		protected internal static readonly byte[] qkwafk;
		protected internal static readonly byte[] qkwafl;
		protected internal static readonly byte[] qkwafm;
		protected internal static readonly byte[] qkwafn;
		protected internal static readonly byte[] qkwafo;
		protected internal static readonly byte[] qkwafp;
		protected internal static readonly byte[] qkwafq;
		protected internal static readonly byte[] qkwafr;
		protected internal static readonly byte[] qkwafs;
		protected internal static readonly byte[] qkwaft;
		protected internal static readonly byte[] qkwafu;
		protected internal static readonly byte[] qkwafv;
		protected internal static readonly byte[] qkwafw;
		protected internal static readonly byte[] qkwafx;
		protected internal static readonly byte[] qkwafy;
		protected internal static readonly byte[] qkwafz;
		protected internal static readonly byte[] qkwaga;
		protected internal static readonly byte[] qkwagb;
		protected internal static readonly byte[] qkwagc;
		protected internal static readonly byte[] qkwagd;
		protected internal static readonly byte[] qkwage;
		protected internal static readonly byte[] qkwagf;
		protected internal static readonly byte[] qkwagg;
		protected internal static readonly byte[] qkwagh;
		protected internal static readonly byte[] qkwagi;
		protected internal static readonly byte[] qkwagj;
		protected internal static readonly byte[] qkwagk;
		protected internal static readonly byte[] qkwagl;
		protected internal static readonly byte[] qkwagm;
		protected internal static readonly byte[] qkwagn;
		protected internal static readonly byte[] qkwago;
		protected internal static readonly byte[] qkwagp;

		private readonly ubeoat _color;
		private readonly int _style;
		private readonly int _variant;
		/// <summary>
		/// Both constructors assign _scaledSize and _mode, so these initializer values are always
		/// replaced.
		/// </summary>
		private readonly int _scaledSize = ubepde.sqfaer(41);
		private readonly int _mode = ubepde.sqfaer(1);

		/// <summary>
		/// Copies variant, scaled size, style and color from source but takes mode from the
		/// argument, so the same record can be re-emitted under another mode. The color is wrapped
		/// in a new ubeoat around qkwacx rather than reusing source's wrapper. Source must be
		/// non-null, since its accessors are called directly.
		/// </summary>
		protected internal ubeoao(ubeocu document, int mode, ubeoao source) : base(document)
		{
			_mode = mode;
			_color = new ubeoat(qkwacx, source.ykg());
			_variant = source.jnccev();
			_scaledSize = source.jnccex();
			_style = source.ykh();
		}

		protected internal ubeoao(ubeocu document, int mode, int style, int variant, float size, ubenxc color) : base(document)
		{
			_mode = mode;
			_style = style;
			_variant = variant;
			// Size is multiplied by a factor and capped at an upper bound, then truncated toward
			// zero by the cast. A small enough size therefore becomes 0 here.
			_scaledSize = (int)Math.Min(size * ubepde.zls(92), ubepde.zls(93));
			// A zero size forces the variant to ubepde.sqfaer(0), keeping size and variant in step
			// for the empty-output checks in xddftu.
			if (_scaledSize == 0)
			{
				_variant = ubepde.sqfaer(0);
			}
			// A null color falls back to an ubenxc built from three ubepde.sqfaer(0) components,
			// so _color is never left unset.
			if (color == null)
			{
				_color = new ubeoat(qkwacx, new ubenxc(ubepde.sqfaer(0), ubepde.sqfaer(0), ubepde.sqfaer(0)));
				return;
			}
			_color = new ubeoat(qkwacx, color);
		}

		private byte[] GetVariantBytes()
		{
			// Any variant outside 0 to 24 falls into the default branch and gets the same bytes as
			// variant 1.
			switch (_variant)
			{
			default:
				return qkwafs;
			case 0:
				// A fresh array of length ubepde.sqfaer(0) is returned on each call rather than a
				// shared static.
				return new byte[ubepde.sqfaer(0)];
			case 1:
				return qkwafs;
			case 2:
				return qkwafm;
			case 3:
				return qkwafr;
			case 4:
				return qkwafk;
			case 5:
				return qkwafh;
			case 6:
				return qkwafq;
			case 7:
				return qkwafl;
			case 8:
				return qkwafi;
			case 9:
				return qkwafj;
			case 10:
				return qkwagd;
			case 11:
				return qkwafu;
			case 12:
				return qkwafx;
			case 13:
				return qkwaga;
			case 14:
				return qkwafw;
			case 15:
				return qkwafz;
			case 16:
				return qkwagc;
			case 17:
				return qkwafv;
			case 18:
				return qkwafy;
			case 19:
				return qkwagb;
			case 20:
				return qkwage;
			case 21:
				return qkwafn;
			case 22:
				return qkwaft;
			case 23:
				return qkwafo;
			case 24:
				return qkwafp;
			}
		}

		protected ubeoat ykg()
		{
			return _color;
		}

		protected int ykh()
		{
			return _style;
		}

		protected int jnccev()
		{
			return _variant;
		}

		protected int jnccew()
		{
			return _mode;
		}

		protected int jnccex()
		{
			return _scaledSize;
		}

		/// <summary>
		/// The style is read as an offset from ubepde.sqfaer(1). Offsets 0, 1 and 3 select qkwagm,
		/// qkwago and qkwagn, and offset 2 returns null. Among styles not above ubepde.sqfaer(7),
		/// only ubepde.sqfaer(7) itself adds qkwagk. Above that bound, only ubepde.sqfaer(37) and
		/// ubepde.sqfaer(38) have prefixes.
		/// </summary>
		private byte[] GetFirstModePrefix()
		{
			int style = _style;
			if (style <= ubepde.sqfaer(7))
			{
				switch (style - ubepde.sqfaer(1))
				{
				case 0:
					return qkwagm;
				case 1:
					return qkwago;
				case 2:
					return null;
				case 3:
					return qkwagn;
				}
				if (style == ubepde.sqfaer(7))
				{
					return qkwagk;
				}
				return null;
			}
			if (style == ubepde.sqfaer(37))
			{
				return qkwagp;
			}
			if (style == ubepde.sqfaer(38))
			{
				return qkwagl;
			}
			return null;
		}

		/// <summary>
		/// Uses the same offset layout as GetFirstModePrefix with a different table, but has no
		/// branch for the styles ubepde.sqfaer(37) and ubepde.sqfaer(38). Those styles, like every
		/// other unmapped one, return null.
		/// </summary>
		private byte[] GetSecondModePrefix()
		{
			int style = _style;
			switch (style - ubepde.sqfaer(1))
			{
			case 0:
				return qkwagh;
			case 1:
				return qkwagj;
			case 2:
				return null;
			case 3:
				return qkwagi;
			default:
				if (style != ubepde.sqfaer(7))
				{
					return null;
				}
				return qkwagg;
			}
		}

		public override void xddftu(Stream output)
		{
			// A zero variant, style or size means nothing is written at all, not even the prefix.
			if (_variant == 0 || _style == 0 || _scaledSize == 0)
			{
				return;
			}
			byte[] prefix;
			if (_mode == ubepde.sqfaer(1))
			{
				prefix = GetFirstModePrefix();
			}
			else if (_mode == ubepde.sqfaer(2))
			{
				prefix = GetSecondModePrefix();
			}
			else
			{
				// A mode matching neither selector writes nothing.
				return;
			}
			// A null prefix marks a style with no entry in the chosen table, and the whole record
			// is skipped.
			if (prefix == null)
			{
				return;
			}
			// The write order is the record's layout, so any reordering changes the bytes
			// produced.
			output.Write(prefix, ubepde.sqfaer(0), prefix.Length);
			byte[] variantBytes = GetVariantBytes();
			output.Write(variantBytes, ubepde.sqfaer(0), variantBytes.Length);
			output.Write(qkwagf, ubepde.sqfaer(0), qkwagf.Length);
			// Size and color go through the same encoder etkiyc, each placed after its own
			// separator array.
			byte[] sizeBytes = etkiyc(_scaledSize);
			output.Write(sizeBytes, ubepde.sqfaer(0), sizeBytes.Length);
			output.Write(qkwafg, ubepde.sqfaer(0), qkwafg.Length);
			byte[] colorBytes = etkiyc(_color.itngfv());
			output.Write(colorBytes, ubepde.sqfaer(0), colorBytes.Length);
			// qkwacx writes itself last, after the encoded color value.
			qkwacx.rhmwkb(output);
		}

		/// <summary>
		/// Runs once before first use of the class, so every instance and the switch tables see
		/// fully built arrays.
		/// </summary>
		static ubeoao()
		{
			qkwafg = ubenxj.yiu(ubepdf.movqyv("", 61882));
			qkwafh = ubenxj.yiu(ubepdf.movqyv("", 58351));
			qkwafi = ubenxj.yiu(ubepdf.movqyv("", 59302));
			qkwafj = ubenxj.yiu(ubepdf.movqyv("", 63081));
			qkwafk = ubenxj.yiu(ubepdf.movqyv("", 57980));
			qkwafl = ubenxj.yiu(ubepdf.movqyv("", 61892));
			qkwafm = ubenxj.yiu(ubepdf.movqyv("", 62958));
			qkwafn = ubenxj.yiu(ubepdf.movqyv("", 57851));
			qkwafo = ubenxj.yiu(ubepdf.movqyv("", 59708));
			qkwafp = ubenxj.yiu(ubepdf.movqyv("", 57615));
			qkwafq = ubenxj.yiu(ubepdf.movqyv("", 57905));
			qkwafr = ubenxj.yiu(ubepdf.movqyv("", 60395));
			qkwafs = ubenxj.yiu(ubepdf.movqyv("", 61677));
			qkwaft = ubenxj.yiu(ubepdf.movqyv("", 63723));
			qkwafu = ubenxj.yiu(ubepdf.movqyv("", 63030));
			qkwafv = ubenxj.yiu(ubepdf.movqyv("", 61357));
			qkwafw = ubenxj.yiu(ubepdf.movqyv("", 57507));
			qkwafx = ubenxj.yiu(ubepdf.movqyv("", 63520));
			qkwafy = ubenxj.yiu(ubepdf.movqyv("", 60314));
			qkwafz = ubenxj.yiu(ubepdf.movqyv("", 57623));
			qkwaga = ubenxj.yiu(ubepdf.movqyv("", 57763));
			qkwagb = ubenxj.yiu(ubepdf.movqyv("", 63211));
			qkwagc = ubenxj.yiu(ubepdf.movqyv("", 57892));
			qkwagd = ubenxj.yiu(ubepdf.movqyv("", 58305));
			qkwage = ubenxj.yiu(ubepdf.movqyv("", 61419));
			qkwagf = ubenxj.yiu(ubepdf.movqyv("", 60937));
			qkwagg = ubenxj.yiu(ubepdf.movqyv("", 60961));
			qkwagh = ubenxj.yiu(ubepdf.movqyv("", 61615));
			qkwagi = ubenxj.yiu(ubepdf.movqyv("", 58534));
			qkwagj = ubenxj.yiu(ubepdf.movqyv("", 61273));
			qkwagk = ubenxj.yiu(ubepdf.movqyv("", 57393));
			qkwagl = ubenxj.yiu(ubepdf.movqyv("", 58995));
			qkwagm = ubenxj.yiu(ubepdf.movqyv("", 60602));
			qkwagn = ubenxj.yiu(ubepdf.movqyv("", 63106));
			qkwago = ubenxj.yiu(ubepdf.movqyv("", 57542));
			qkwagp = ubenxj.yiu(ubepdf.movqyv("", 57582));
		}
	}
}
