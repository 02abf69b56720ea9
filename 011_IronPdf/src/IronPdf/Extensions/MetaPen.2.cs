/*
 * Holds a pen's style, width and color. The setters are private, so only this class can change
 * them. The constructor sets Kind, and the fields start with a fixed style and a fixed nonzero
 * width.
 */
namespace IronPdf.Extensions
{
	internal sealed class MetaPen : MetaObject
	{
		public seytsi Style
		{
			get
			{
				return this.style;
			}
			private set
			{
				this.style = value;
			}
		}

		public int Width
		{
			get
			{
				return this.width;
			}
			private set
			{
				this.width = value;
			}
		}

		public int Color
		{
			get
			{
				return this.color;
			}
			private set
			{
				this.color = value;
			}
		}

		public MetaPen()
		{
			this.Kind = seyvvw.vgnykc(1);
		}

		/// <summary>
		/// These are integer style codes, separate from the seytsi-typed Style property.
		/// </summary>
		public const int StyleDash = 1;

		public const int StyleDashDot = 3;

		public const int StyleDashDotDot = 4;

		public const int StyleDot = 2;

		public const int StyleInsideFrame = 6;

		public const int StyleNull = 5;

		public const int StyleSolid = 0;

		/// <summary>
		/// Default style used until the value is changed inside this class.
		/// </summary>
		private seytsi style = seytsi.ndiota;

		private int color;

		private int width = seyvvw.vgnykc(1);
	}
}
