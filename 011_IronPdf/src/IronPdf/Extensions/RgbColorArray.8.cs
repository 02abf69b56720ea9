/*
 * Builds a PDF array of three reals from an RGB colour, masking and dividing each channel by the
 * same constants.
 */
namespace IronPdf.Extensions
{
    internal class RgbColorArray : PdfArray
    {
        internal RgbColorArray(RgbColor color) : this(color.Red, color.Green, color.Blue)
        {
        }

        /// <summary>
        /// Red goes in through the base constructor, so green and blue are appended afterwards to
        /// keep the red, green, blue order.
        /// </summary>
        internal RgbColorArray(int red, int green, int blue) : base(
            new PdfReal((red & Constants.GetInt32(27)) / Constants.GetDouble(16)))
        {
            Add(new PdfReal((green & Constants.GetInt32(27)) / Constants.GetDouble(16)));
            Add(new PdfReal((blue & Constants.GetInt32(27)) / Constants.GetDouble(16)));
        }
    }
}
