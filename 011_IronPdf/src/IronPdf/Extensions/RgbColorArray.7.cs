/*
 * Builds a three-entry PDF array of reals from red, green and blue values, each masked and divided
 * by table constants.
 */
namespace IronPdf.Extensions
{
	internal class RgbColorArray : PdfArray
	{
		internal RgbColorArray(RgbColor color)
			: this(color.Red, color.Green, color.Blue)
		{
		}

		internal RgbColorArray(int red, int green, int blue)
			: base(new PdfReal((red & ConstantTable.aibjvo(25)) / ConstantTable.ayer(16)))
		{
			// The base constructor already holds red, so green and blue are appended to keep the
			// red, green, blue order.
			Add(new PdfReal((green & ConstantTable.aibjvo(25)) / ConstantTable.ayer(16)));
			Add(new PdfReal((blue & ConstantTable.aibjvo(25)) / ConstantTable.ayer(16)));
		}
	}
}
