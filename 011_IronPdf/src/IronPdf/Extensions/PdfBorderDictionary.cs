/*
 * Defines integer codes for five border styles and a constructor that takes a width and a style.
 */
namespace IronPdf.Extensions
{
	internal partial class PdfBorderDictionary : nexacb
	{
		public const int StyleBeveled = 2;

		public const int StyleDashed = 1;

		public const int StyleInset = 3;

		public const int StyleSolid = 0;

		public const int StyleUnderline = 4;

		/// <summary>
		/// Passes null as the nexabx argument.
		/// </summary>
		public PdfBorderDictionary(float borderWidth, int borderStyle) : this(borderWidth, borderStyle, (nexabx)null)
		{
		}
	}
}
