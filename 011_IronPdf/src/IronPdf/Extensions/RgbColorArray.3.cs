/*
 * Turns a color into a three-element PDF array of reals, one per channel, each masked and scaled
 * by shared constants.
 */
namespace IronPdf.Extensions {
	internal sealed class RgbColorArray : PdfArray {
		internal RgbColorArray(PdfColor color) : this(color.Red, color.Green, color.Blue) {
		}

		/// <summary>
		/// Red goes in through the base constructor, so it stays first, ahead of green and blue.
		/// </summary>
		internal RgbColorArray(int red, int green, int blue) : base(new PdfReal((red & Constants.GetInt(28)) / Constants.GetDouble(16))) {
			Add(new PdfReal((green & Constants.GetInt(28)) / Constants.GetDouble(16)));
			Add(new PdfReal((blue & Constants.GetInt(28)) / Constants.GetDouble(16)));
		}
	}
}
