/*
 * Exposes write-only typed properties, each storing one entry in the inherited pwwebv dictionary
 * through snpanp; nothing can be read back through them.
 */
namespace IronPdf.Extensions
{
	internal class PdfGraphicsState : pwwebv
	{
		public static readonly pwwecs Key1;

		public static readonly pwwecs Key2;

		public static readonly pwwecs Key3;

		public static readonly pwwecs Key4;

		public static readonly pwwecs Key5;

		public static readonly pwwecs Key6;

		public static readonly pwwecs Key7;

		public static readonly pwwecs Key8;

		public static readonly pwwecs Key9;

		public static readonly pwwecs Key10;

		public static readonly pwwecs Key11;

		public static readonly pwwecs Key12;

		public static readonly pwwecs Key13;

		/// <summary>
		/// This and every other bool setter here maps true to pwwebd.wqnpyi and false to
		/// pwwebd.wqnpyh.
		/// </summary>
		public bool AlphaIsShape
		{
			set
			{
				snpanp(pwwecs.wqnqcz, value ? pwwebd.wqnpyi : pwwebd.wqnpyh);
			}
		}

		public pwwecs BlendMode
		{
			set
			{
				snpanp(pwwecs.wqnqen, value);
			}
		}

		/// <summary>
		/// The float is wrapped in pwwecv as given, with no clamping.
		/// </summary>
		public float FillAlpha
		{
			set
			{
				snpanp(pwwecs.wqnqey, new pwwecv(value));
			}
		}

		/// <summary>
		/// Any nonzero value collapses to one stored value: 2 or -1 both store pwweyq.fcnweh(1),
		/// and only 0 stores pwweyq.fcnweh(0).
		/// </summary>
		public int OverprintMode
		{
			set
			{
				pwwecs key = pwwecs.wqnqqt;
				int num = (value != 0) ? 1 : 0;
				snpanp(key, new pwwecv((num == 0) ? pwweyq.fcnweh(0) : pwweyq.fcnweh(1)));
			}
		}

		public bool FillOverprint
		{
			set
			{
				snpanp(pwwecs.wqnqqq, value ? pwwebd.wqnpyi : pwwebd.wqnpyh);
			}
		}

		public bool StrokeOverprint
		{
			set
			{
				snpanp(pwwecs.wqnqqp, value ? pwwebd.wqnpyi : pwwebd.wqnpyh);
			}
		}

		public float StrokeAlpha
		{
			set
			{
				snpanp(pwwecs.wqnqex, new pwwecv(value));
			}
		}

		public bool TextKnockout
		{
			set
			{
				snpanp(pwwecs.wqnqwz, value ? pwwebd.wqnpyi : pwwebd.wqnpyh);
			}
		}

		public PdfGraphicsState()
		{
		}
	}
}
