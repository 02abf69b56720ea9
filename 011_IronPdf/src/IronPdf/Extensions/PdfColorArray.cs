/*
 * Builds a PDF array of three real numbers from an RGB color, one entry per channel in red, green,
 * blue order.
 */
namespace IronPdf.Extensions
{
	internal class PdfColorArray : PdfArray
	{
		internal PdfColorArray(RgbColor color)
			: this(color.Red, color.Green, color.Blue)
		{
		}

		/// <summary>
		/// Each channel is masked and scaled by shared constants; the base constructor stores red
		/// first, so green and blue follow through Add.
		/// </summary>
		internal PdfColorArray(int red, int green, int blue)
			: base(new PdfReal((red & Constants.IntValue(25)) / Constants.RealValue(2)))
		{
			Add(new PdfReal((green & Constants.IntValue(25)) / Constants.RealValue(2)));
			Add(new PdfReal((blue & Constants.IntValue(25)) / Constants.RealValue(2)));
		}
	}
}
