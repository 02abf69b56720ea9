namespace IronPdf.Extensions
{
    /// <summary>
    /// Stores a color as three PdfReal entries, in red, green, blue order.
    /// </summary>
    internal sealed class PdfRgbColorArray : PdfArray
    {
        internal PdfRgbColorArray(RgbColor color)
            : this(color.Red, color.Green, color.Blue)
        {

        }

        /// <summary>
        /// Red is passed to the base constructor as the first entry, so green and blue are added
        /// after it to keep channel order.
        /// </summary>
        internal PdfRgbColorArray(int red, int green, int blue)
            : base(new PdfReal((red & EncodedConstants.GetInt32(27)) / EncodedConstants.GetDouble(16)))
        {
            Add(new PdfReal((green & EncodedConstants.GetInt32(27)) / EncodedConstants.GetDouble(16)));
            Add(new PdfReal((blue & EncodedConstants.GetInt32(27)) / EncodedConstants.GetDouble(16)));
        }
    }
}
