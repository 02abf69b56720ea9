/*
 * Keeps one set of values for a document: a type number, a colour space, a filter index, an
 * integer intensity and a colour entry. The first constructor copies these values from another
 * instance through its getters. The second builds them from raw arguments, scaling and capping the
 * level and filling in a fallback colour. GetFilterBytes turns the filter index into one of the
 * static byte arrays, which the static constructor fills once before the class is first used.
 */
using System;
#pragma warning disable CS1591

namespace IronPdf.Extensions
{
	internal sealed class oqlfty : oqlftm
	{
		protected internal const int cmwwxq = 8;
		protected internal const int cmwwxr = 15;
		protected internal const int cmwwxs = 2;
		protected internal const int cmwwxt = 32;
		protected internal const int cmwwxu = 1;
		protected internal const int cmwwxv = 0;
		protected internal const int cmwwxw = 4;
		protected internal const int cmwwxx = 1;
		protected internal const int cmwwxy = 2;
		protected internal const int cmwwxz = 16;
		/// <summary>
		/// These 25 public constants take each value from 0 to 24 exactly once, the same range that
		/// GetFilterBytes switches on.
		/// </summary>
		public const int cmwwya = 5;
		public const int cmwwyb = 8;
		public const int cmwwyc = 9;
		public const int cmwwyd = 4;
		public const int cmwwye = 7;
		public const int cmwwyf = 2;
		public const int cmwwyg = 21;
		public const int cmwwyh = 23;
		public const int cmwwyi = 24;
		public const int cmwwyj = 6;
		public const int cmwwyk = 0;
		public const int cmwwyl = 3;
		public const int cmwwym = 1;
		public const int cmwwyn = 22;
		public const int cmwwyo = 11;
		public const int cmwwyp = 17;
		public const int cmwwyq = 14;
		public const int cmwwyr = 12;
		public const int cmwwys = 18;
		public const int cmwwyt = 15;
		public const int cmwwyu = 13;
		public const int cmwwyv = 19;
		public const int cmwwyw = 16;
		public const int cmwwyx = 10;
		public const int cmwwyy = 20;
		/// <summary>
		/// Filled only by the static constructor, so a returned array is shared by every instance
		/// and caller rather than copied.
		/// </summary>
		protected internal static readonly byte[] cmwwyz;
		protected internal static readonly byte[] cmwwza;
		protected internal static readonly byte[] cmwwzb;
		protected internal static readonly byte[] cmwwzc;
		protected internal static readonly byte[] cmwwzd;
		protected internal static readonly byte[] cmwwze;
		protected internal static readonly byte[] cmwwzf;
		protected internal static readonly byte[] cmwwzg;
		protected internal static readonly byte[] cmwwzh;
		protected internal static readonly byte[] cmwwzi;
		protected internal static readonly byte[] cmwwzj;
		protected internal static readonly byte[] cmwwzk;
		protected internal static readonly byte[] cmwwzl;
		protected internal static readonly byte[] cmwwzm;
		protected internal static readonly byte[] cmwwzn;
		protected internal static readonly byte[] cmwwzo;
		protected internal static readonly byte[] cmwwzp;
		protected internal static readonly byte[] cmwwzq;
		protected internal static readonly byte[] cmwwzr;
		protected internal static readonly byte[] cmwwzs;
		protected internal static readonly byte[] cmwwzt;
		protected internal static readonly byte[] cmwwzu;
		protected internal static readonly byte[] cmwwzv;
		protected internal static readonly byte[] cmwwzw;
		protected internal static readonly byte[] cmwwzx;
		protected internal static readonly byte[] cmwwzy;
		protected internal static readonly byte[] cmwwzz;
		protected internal static readonly byte[] cmwxaa;
		protected internal static readonly byte[] cmwxab;
		protected internal static readonly byte[] cmwxac;
		protected internal static readonly byte[] cmwxad;
		protected internal static readonly byte[] cmwxae;
		protected internal static readonly byte[] cmwxaf;
		protected internal static readonly byte[] cmwxag;
		protected internal static readonly byte[] cmwxah;
		protected internal static readonly byte[] cmwxai;

		private readonly oqlfud colorEntry;

		/// <summary>
		/// Both constructors assign intensity and patternType, so these initial values are always
		/// replaced before construction finishes.
		/// </summary>
		private readonly int intensity = oqlkwl.mkhgyn(39);

		private readonly int colorSpace;

		private readonly int filterIndex;

		private readonly int patternType = oqlkwl.mkhgyn(1);

		/// <summary>
		/// Copy constructor: reads the other instance's protected getters, but takes patternType
		/// from the argument instead of from the source.
		/// </summary>
		protected internal oqlfty(oqlfwe document, int type, oqlfty source)
			: base(document)
		{
			patternType = type;
			colorSpace = source.GetColorSpace();
			filterIndex = source.GetFilterIndex();
			intensity = source.GetIntensity();
			// The source's colour entry is wrapped in a new oqlfud together with the inherited
			// cmwwwq, rather than being shared directly.
			colorEntry = new oqlfud(cmwwwq, source.GetColorEntry());
		}

		/// <summary>
		/// Builds the values from raw inputs; the intensity and filter index stored here can differ
		/// from the arguments passed in.
		/// </summary>
		protected internal oqlfty(oqlfwe document, int type, int space, int filter, float level, oqlfqm color)
			: base(document)
		{
			patternType = type;
			colorSpace = space;
			filterIndex = filter;
			// The scaled level is capped at the second value, then the cast to int truncates
			// toward zero, so any level that scales below 1 becomes 0.
			intensity = (int)System.Math.Min(level * oqlkwl.axbi(91), oqlkwl.axbi(92));
			// A zero intensity overrides whatever filter was passed, so the filter index always
			// depends on the computed intensity.
			if (intensity == 0)
				filterIndex = oqlkwl.mkhgyn(0);

			// A null colour is replaced by an oqlfqm built from three identical component values,
			// so colorEntry is never left unset.
			if (color == null)
			{
				colorEntry = new oqlfud(cmwwwq, new oqlfqm(oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(0)));
				return;
			}
			colorEntry = new oqlfud(cmwwwq, color);
		}

		/// <summary>
		/// Maps filterIndex to its byte array; the cases do not follow field name order, so each
		/// index must be checked against its own case.
		/// </summary>
		private byte[] GetFilterBytes()
		{
			switch (filterIndex)
			{
			// Index 0 returns a new array on every call, unlike the other cases, which return
			// shared static arrays.
			case 0:
				return new byte[oqlkwl.mkhgyn(0)];
			case 1:
				return cmwwzl;
			case 2:
				return cmwwzf;
			case 3:
				return cmwwzk;
			case 4:
				return cmwwzd;
			case 5:
				return cmwwza;
			case 6:
				return cmwwzj;
			case 7:
				return cmwwze;
			case 8:
				return cmwwzb;
			case 9:
				return cmwwzc;
			case 10:
				return cmwwzw;
			case 11:
				return cmwwzn;
			case 12:
				return cmwwzq;
			case 13:
				return cmwwzt;
			case 14:
				return cmwwzp;
			case 15:
				return cmwwzs;
			case 16:
				return cmwwzv;
			case 17:
				return cmwwzo;
			case 18:
				return cmwwzr;
			case 19:
				return cmwwzu;
			case 20:
				return cmwwzx;
			case 21:
				return cmwwzg;
			case 22:
				return cmwwzm;
			case 23:
				return cmwwzh;
			case 24:
				return cmwwzi;
			// Any index outside 0 to 24 falls back to the same array as index 1.
			default:
				return cmwwzl;
			}
		}

		/// <summary>
		/// These protected getters exist mainly so the copy constructor can read another instance's
		/// values.
		/// </summary>
		protected oqlfud GetColorEntry()
		{
			return colorEntry;
		}

		protected int GetColorSpace()
		{
			return colorSpace;
		}

		protected int GetFilterIndex()
		{
			return filterIndex;
		}

		protected int GetPatternType()
		{
			return patternType;
		}

		protected int GetIntensity()
		{
			return intensity;
		}

		/// <summary>
		/// Each array is produced by passing a value from oqlkwk.mkhgyn to oqlfqt.auxk; this runs
		/// once, before the first use of the class.
		/// </summary>
		static oqlfty()
		{
			cmwwyz = oqlfqt.auxk(oqlkwk.mkhgyn(253218));
			cmwwzy = oqlfqt.auxk(oqlkwk.mkhgyn(253210));
			cmwwzz = oqlfqt.auxk(oqlkwk.mkhgyn(253203));
			cmwwzm = oqlfqt.auxk(oqlkwk.mkhgyn(253194));
			cmwwzn = oqlfqt.auxk(oqlkwk.mkhgyn(253306));
			cmwwzu = oqlfqt.auxk(oqlkwk.mkhgyn(253294));
			cmwwzv = oqlfqt.auxk(oqlkwk.mkhgyn(253276));
			cmwwzc = oqlfqt.auxk(oqlkwk.mkhgyn(253266));
			cmwwzd = oqlfqt.auxk(oqlkwk.mkhgyn(253254));
			cmwwzw = oqlfqt.auxk(oqlkwk.mkhgyn(253369));
			cmwwzx = oqlfqt.auxk(oqlkwk.mkhgyn(253357));
			cmwwze = oqlfqt.auxk(oqlkwk.mkhgyn(253351));
			cmwwzf = oqlfqt.auxk(oqlkwk.mkhgyn(253343));
			cmwwzq = oqlfqt.auxk(oqlkwk.mkhgyn(253335));
			cmwwzr = oqlfqt.auxk(oqlkwk.mkhgyn(253323));
			cmwxaa = oqlfqt.auxk(oqlkwk.mkhgyn(253439));
			cmwxab = oqlfqt.auxk(oqlkwk.mkhgyn(253430));
			cmwwzk = oqlfqt.auxk(oqlkwk.mkhgyn(253417));
			cmwwzl = oqlfqt.auxk(oqlkwk.mkhgyn(253409));
			cmwwza = oqlfqt.auxk(oqlkwk.mkhgyn(253406));
			cmwwzb = oqlfqt.auxk(oqlkwk.mkhgyn(253392));
			cmwxag = oqlfqt.auxk(oqlkwk.mkhgyn(253381));
			cmwxah = oqlfqt.auxk(oqlkwk.mkhgyn(253500));
			cmwxac = oqlfqt.auxk(oqlkwk.mkhgyn(253495));
			cmwxad = oqlfqt.auxk(oqlkwk.mkhgyn(253486));
			cmwxae = oqlfqt.auxk(oqlkwk.mkhgyn(253473));
			cmwxaf = oqlfqt.auxk(oqlkwk.mkhgyn(253464));
			cmwwzs = oqlfqt.auxk(oqlkwk.mkhgyn(253459));
			cmwwzt = oqlfqt.auxk(oqlkwk.mkhgyn(253447));
			cmwwzg = oqlfqt.auxk(oqlkwk.mkhgyn(253557));
			cmwwzh = oqlfqt.auxk(oqlkwk.mkhgyn(253545));
			cmwwzo = oqlfqt.auxk(oqlkwk.mkhgyn(253533));
			cmwwzp = oqlfqt.auxk(oqlkwk.mkhgyn(253521));
			cmwwzi = oqlfqt.auxk(oqlkwk.mkhgyn(253509));
			cmwwzj = oqlfqt.auxk(oqlkwk.mkhgyn(253624));
			cmwxai = oqlfqt.auxk(oqlkwk.mkhgyn(253618));
		}
	}
}
