/*
 * Holds a brush record's style, color and hatch, read in that order from a MetaInputReader by
 * Init. The constants name the style and hatch codes these fields may hold.
 */
namespace IronPdf.Extensions
{
	internal class MetaBrush : ofoswj
	{
		public const int BrushDibPattern = 5;

		public const int BrushHatched = 2;

		public const int BrushNull = 1;

		public const int BrushPattern = 3;

		public const int BrushSolid = 0;

		public const int HatchBDiagonal = 3;

		public const int HatchCross = 4;

		public const int HatchDiagCross = 5;

		public const int HatchFDiagonal = 2;

		public const int HatchHorizontal = 0;

		public const int HatchVertical = 1;

		private ofoshg color = ofoshg.uqipko;

		private int hatch;

		private int style;

		public ofoshg Color
		{
			get
			{
				return color;
			}
			private set
			{
				color = value;
			}
		}

		public int Hatch
		{
			get
			{
				return hatch;
			}
			private set
			{
				hatch = value;
			}
		}

		public int Style
		{
			get
			{
				return style;
			}
			private set
			{
				style = value;
			}
		}

		public MetaBrush()
		{
			// Sets the inherited ytmhsg field when the brush is created.
			ytmhsg = ofoxdg.ryfcoj(7);
		}

		public void Init(MetaInputReader reader)
		{
			// The read order must match the record layout. Color is read between two integers
			// taken via coknmo.
			Style = reader.coknmo();
			Color = reader.ReadColor();
			Hatch = reader.coknmo();
		}
	}
}
