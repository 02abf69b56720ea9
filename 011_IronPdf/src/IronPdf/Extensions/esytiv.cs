/*
 * Holds one styled entry attached to an esytlb owner, recording a kind, subtype, style number,
 * integer level and a color wrapped in esytja. Instances come from either a copy constructor or a
 * constructor that derives the level from a float amount and falls back to a default color when
 * none is given. GetStyleLabel turns the style number into one of the static byte arrays, which
 * the static constructor fills once per type by passing esyylf.vnctqi results through
 * esytfq.qfjegd.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class esytiv : global::esytij
	{
		protected internal const int ovfohs = 8;
		protected internal const int ovfoht = 15;
		protected internal const int ovfohu = 2;
		protected internal const int ovfohv = 32;
		protected internal const int ovfohw = 1;
		protected internal const int ovfohx = 0;
		protected internal const int ovfohy = 4;
		protected internal const int ovfohz = 1;
		protected internal const int ovfoia = 2;
		protected internal const int ovfoib = 16;
		/// <summary>
		/// The public constants take distinct values covering 0 through 24, the same range handled
		/// by the switch cases in GetStyleLabel.
		/// </summary>
		public const int ovfoic = 5;
		public const int ovfoid = 8;
		public const int ovfoie = 9;
		public const int ovfoif = 4;
		public const int ovfoig = 7;
		public const int ovfoih = 2;
		public const int ovfoii = 21;
		public const int ovfoij = 23;
		public const int ovfoik = 24;
		public const int ovfoil = 6;
		public const int ovfoim = 0;
		public const int ovfoin = 3;
		public const int ovfoio = 1;
		public const int ovfoip = 22;
		public const int ovfoiq = 11;
		public const int ovfoir = 17;
		public const int ovfois = 14;
		public const int ovfoit = 12;
		public const int ovfoiu = 18;
		public const int ovfoiv = 15;
		public const int ovfoiw = 13;
		public const int ovfoix = 19;
		public const int ovfoiy = 16;
		public const int ovfoiz = 10;
		public const int ovfoja = 20;

		/// <summary>
		/// Assigned only in the static constructor; GetStyleLabel returns these arrays by
		/// reference, so every instance shares them and a caller that writes into a returned array
		/// changes it for all.
		/// </summary>
		protected internal static readonly byte[] ovfojb;
		protected internal static readonly byte[] ovfojc;
		protected internal static readonly byte[] ovfojd;
		protected internal static readonly byte[] ovfoje;
		protected internal static readonly byte[] ovfojf;
		protected internal static readonly byte[] ovfojg;
		protected internal static readonly byte[] ovfojh;
		protected internal static readonly byte[] ovfoji;
		protected internal static readonly byte[] ovfojj;
		protected internal static readonly byte[] ovfojk;
		protected internal static readonly byte[] ovfojl;
		protected internal static readonly byte[] ovfojm;
		protected internal static readonly byte[] ovfojn;
		protected internal static readonly byte[] ovfojo;
		protected internal static readonly byte[] ovfojp;
		protected internal static readonly byte[] ovfojq;
		protected internal static readonly byte[] ovfojr;
		protected internal static readonly byte[] ovfojs;
		protected internal static readonly byte[] ovfojt;
		protected internal static readonly byte[] ovfoju;
		protected internal static readonly byte[] ovfojv;
		protected internal static readonly byte[] ovfojw;
		protected internal static readonly byte[] ovfojx;
		protected internal static readonly byte[] ovfojy;
		protected internal static readonly byte[] ovfojz;
		protected internal static readonly byte[] ovfoka;
		protected internal static readonly byte[] ovfokb;
		protected internal static readonly byte[] ovfokc;
		protected internal static readonly byte[] ovfokd;
		protected internal static readonly byte[] ovfoke;
		protected internal static readonly byte[] ovfokf;
		protected internal static readonly byte[] ovfokg;
		protected internal static readonly byte[] ovfokh;
		protected internal static readonly byte[] ovfoki;
		protected internal static readonly byte[] ovfokj;
		protected internal static readonly byte[] ovfokk;

		private readonly esytja color;
		private readonly int subtype;
		private readonly int style;
		private readonly int level = esyylg.vnctql(46);
		private readonly int kind = esyylg.vnctql(2);

		/// <summary>
		/// Copies style, subtype and level from source through its getters, which this class can
		/// call on another instance; kind comes from the argument instead. source must not be null,
		/// since it is dereferenced at once.
		/// </summary>
		protected internal esytiv(esytlb owner, int kind, esytiv source) : base(owner)
		{
			this.kind = kind;
			style = source.GetStyle();
			// The source color is wrapped again with ovfogs rather than reusing the source's
			// esytja object.
			color = new esytja(ovfogs, source.GetColor());
			subtype = source.GetSubtype();
			level = source.GetLevel();
		}

		protected internal esytiv(esytlb owner, int kind, int subtype, int style, float amount, esytfj colorValue) : base(owner)
		{
			this.kind = kind;
			// Math.Min caps only the upper end and the cast truncates toward zero, so a scaled
			// product of 2.9 gives a level of 2 and anything below 1 but not negative gives 0.
			level = (int)Math.Min(amount * esyylg.vnctqo(93), esyylg.vnctqo(94));
			this.style = style;
			this.subtype = subtype;
			// A level that truncated to zero overrides the requested style with esyylg.vnctql(0).
			if (level == 0)
			{
				this.style = esyylg.vnctql(0);
			}
			// With no color given, an esytfj built from three esyylg.vnctql(0) components is used,
			// and the return skips the normal wrap below.
			if (colorValue == null)
			{
				color = new esytja(ovfogs, new esytfj(esyylg.vnctql(0), esyylg.vnctql(0), esyylg.vnctql(0)));
				return;
			}
			color = new esytja(ovfogs, colorValue);
		}

		/// <summary>
		/// Maps style to its label bytes; case 0 allocates a new array sized by esyylg.vnctql(0) on
		/// each call, while every other case returns a shared static array.
		/// </summary>
		private byte[] GetStyleLabel()
		{
			switch (style)
			{
			case 0:
				return new byte[esyylg.vnctql(0)];

			case 1:
				return ovfojn;

			case 2:
				return ovfojh;

			case 3:
				return ovfojm;

			case 4:
				return ovfojf;

			case 5:
				return ovfojc;

			case 6:
				return ovfojl;

			case 7:
				return ovfojg;

			case 8:
				return ovfojd;

			case 9:
				return ovfoje;

			case 10:
				return ovfojy;

			case 11:
				return ovfojp;

			case 12:
				return ovfojs;

			case 13:
				return ovfojv;

			case 14:
				return ovfojr;

			case 15:
				return ovfoju;

			case 16:
				return ovfojx;

			case 17:
				return ovfojq;

			case 18:
				return ovfojt;

			case 19:
				return ovfojw;

			case 20:
				return ovfojz;

			case 21:
				return ovfoji;

			case 22:
				return ovfojo;

			case 23:
				return ovfojj;

			case 24:
				return ovfojk;

			// Any style outside 0 to 24 gets the same array as style 1.
			default:
				return ovfojn;
			}
		}

		/// <summary>
		/// Returns the stored wrapper itself; the copy constructor reads it from its source through
		/// this method.
		/// </summary>
		protected esytja GetColor()
		{
			return color;
		}

		/// <returns>int</returns>
		protected int GetSubtype()
		{
			return subtype;
		}

		/// <returns>int</returns>
		protected int GetStyle()
		{
			return style;
		}

		/// <returns>int</returns>
		protected int GetKind()
		{
			return kind;
		}

		/// <returns>int</returns>
		protected int GetLevel()
		{
			return level;
		}

		/// <summary>
		/// Runs once before the type is first used; if any qfjegd or vnctqi call throws, the
		/// runtime reports a type initialization failure and the class cannot be used afterwards.
		/// </summary>
		static esytiv()
		{
			ovfojb = esytfq.qfjegd(esyylf.vnctqi(460054));
			ovfoka = esytfq.qfjegd(esyylf.vnctqi(460062));
			ovfokb = esytfq.qfjegd(esyylf.vnctqi(460037));
			ovfojg = esytfq.qfjegd(esyylf.vnctqi(460046));
			ovfojh = esytfq.qfjegd(esyylf.vnctqi(460086));
			ovfojk = esytfq.qfjegd(esyylf.vnctqi(460094));
			ovfojl = esytfq.qfjegd(esyylf.vnctqi(460067));
			ovfokc = esytfq.qfjegd(esyylf.vnctqi(490197));
			ovfokd = esytfq.qfjegd(esyylf.vnctqi(490206));
			ovfoju = esytfq.qfjegd(esyylf.vnctqi(490183));
			ovfojv = esytfq.qfjegd(esyylf.vnctqi(490187));
			ovfojq = esytfq.qfjegd(esyylf.vnctqi(490233));
			ovfojr = esytfq.qfjegd(esyylf.vnctqi(490221));
			ovfojm = esytfq.qfjegd(esyylf.vnctqi(490129));
			ovfojn = esytfq.qfjegd(esyylf.vnctqi(490137));
			ovfoke = esytfq.qfjegd(esyylf.vnctqi(490112));
			ovfokf = esytfq.qfjegd(esyylf.vnctqi(490121));
			ovfojw = esytfq.qfjegd(esyylf.vnctqi(490162));
			ovfojx = esytfq.qfjegd(esyylf.vnctqi(490144));
			ovfoji = esytfq.qfjegd(esyylf.vnctqi(490070));
			ovfojj = esytfq.qfjegd(esyylf.vnctqi(490074));
			ovfojc = esytfq.qfjegd(esyylf.vnctqi(490062));
			ovfojd = esytfq.qfjegd(esyylf.vnctqi(490096));
			ovfojy = esytfq.qfjegd(esyylf.vnctqi(490107));
			ovfojz = esytfq.qfjegd(esyylf.vnctqi(490095));
			ovfoki = esytfq.qfjegd(esyylf.vnctqi(490001));
			ovfokj = esytfq.qfjegd(esyylf.vnctqi(490010));
			ovfojo = esytfq.qfjegd(esyylf.vnctqi(489987));
			ovfojp = esytfq.qfjegd(esyylf.vnctqi(490035));
			ovfokg = esytfq.qfjegd(esyylf.vnctqi(490023));
			ovfokh = esytfq.qfjegd(esyylf.vnctqi(490024));
			ovfoje = esytfq.qfjegd(esyylf.vnctqi(490449));
			ovfojf = esytfq.qfjegd(esyylf.vnctqi(490437));
			ovfojs = esytfq.qfjegd(esyylf.vnctqi(490446));
			ovfojt = esytfq.qfjegd(esyylf.vnctqi(490482));
			ovfokk = esytfq.qfjegd(esyylf.vnctqi(490470));
		}
	}
}
