/*
 * Builds a three-element PDF array of reals from red, green and blue values, in that order.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfRgbColorArray : PdfArray
    {
        internal PdfRgbColorArray(RgbColor color) : this(color.Red, color.Green, color.Blue)
        {
        }

        /// <summary>
        /// Red goes to the base constructor, so it is the first element before green and blue are
        /// added.
        /// </summary>
        internal PdfRgbColorArray(int red, int green, int blue) : base(new PdfReal((red & ObfuscatedConstants.GetInt(26)) /
                                                                                                                ObfuscatedConstants.GetDouble(16)))
        {
            // Green and blue use red's mask and divisor, keeping all three on one scale.
            Add(new PdfReal((green & ObfuscatedConstants.GetInt(26)) / ObfuscatedConstants.GetDouble(16)));

            Add(new PdfReal((blue & ObfuscatedConstants.GetInt(26)) / ObfuscatedConstants.GetDouble(16)));
        }
    }
}
