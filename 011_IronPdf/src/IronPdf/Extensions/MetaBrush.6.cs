/*
 * Holds a brush record's style, color and hatch, which Init reads in that order from a MetaReader
 * and exposes through read-only properties.
 */
namespace IronPdf.Extensions
{
	internal class MetaBrush : lvmtkl
	{
		/// <summary>
		/// The BS_ and HS_ constants name values that Style and Hatch can be compared with. Init
		/// stores whatever the reader returns without checking them.
		/// </summary>
		public const int BS_DIBPATTERN = 5;

		public const int BS_HATCHED = 2;

		public const int BS_NULL = 1;

		public const int BS_PATTERN = 3;

		public const int BS_SOLID = 0;

		public const int HS_BDIAGONAL = 3;

		public const int HS_CROSS = 4;

		public const int HS_DIAGCROSS = 5;

		public const int HS_FDIAGONAL = 2;

		public const int HS_HORIZONTAL = 0;

		public const int HS_VERTICAL = 1;

		private int hatch;

		private int style;

		private lvmsvi color = lvmsvi.vdrejo;

		public lvmsvi Color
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

		public int Hatch
		{
			get
			{
				return this.hatch;
			}
			private set
			{
				this.hatch = value;
			}
		}

		public int Style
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

		public MetaBrush()
		{
			this.ttsukj = lvmxrj.dykfqh(7);
		}

		/// <summary>
		/// The read order must match the record layout: a word, a color, then a word.
		/// </summary>
		public void Init(MetaReader reader)
		{
			this.Style = reader.ReadWord();
			this.Color = reader.ReadColor();
			this.Hatch = reader.ReadWord();
		}
	}
}
