/*
 * Builds a border array holding, in order, the horizontal radius, the vertical radius, the width
 * and an optional dash pattern, and offers a keyed integer lookup. The horizontal radius goes to
 * the base constructor, and each later entry follows through tinwjt in that order.
 */
namespace IronPdf.Extensions
{
	internal class PdfBorderArray : nexabi
	{
		public PdfBorderArray(float horizontalRadius, float verticalRadius, float width)
			: this(horizontalRadius, verticalRadius, width, (nexabx)null)
		{
		}

		public PdfBorderArray(float horizontalRadius, float verticalRadius, float width, nexabx dashPattern)
			: base(new nexadb(horizontalRadius))
		{
			tinwjt(new nexadb(verticalRadius));
			tinwjt(new nexadb(width));
			// A null dash pattern adds nothing, so the array then ends at the width.
			if (dashPattern != null)
			{
				tinwjt(dashPattern);
			}
		}

		internal static int SelectConstant(int key)
		{
			// Each listed key yields its own computed integer, and any other key takes the default
			// branch.
			switch (key)
			{
				case 186: return unchecked(-(8128)) >> 6;
				case 187: return ~(~-3969 >> 5);
				case 182: return ~~((-192762369 ^ 192762430) << 1);
				case 189: return unchecked((-1620319502 - 484064994 >> 3) + -99932858 + 362980796);
				case 180: return ~unchecked(-((1475614916 >> 2) + -368903851));
				case 191: return unchecked(~236943064 - -236942946);
				case 184: return unchecked(-(-(382181258 - 382181317) << 1));
				case 190: return unchecked(756232719 - 75763439 + -680469402);
				case 197: return unchecked(-~(-618941390 - -618941147)) >> 1;
				case 192: return unchecked(-(~519705665 ^ 150459556)) ^ -370000018;
				case 198: return unchecked((-86361138 ^ -466737123) - 519312452);
				case 195: return unchecked(202609834 + -202617194) >> 6;
				case 196: return ~(unchecked((250714653 ^ -42590447) + 209222896) >> 2);
				default: return ~unchecked(-(0 << 7));
			}
		}
	}
}
