/*
 * Builds a three-element PDF array of reals from red, green and blue values, each masked and
 * divided by looked-up constants.
 */
namespace IronPdf.Extensions
{
    internal sealed class RgbColorArray : PdfArray
    {
        internal RgbColorArray(RgbColor color) : this(color.Red, color.Green, color.Blue)
        {
        }

        /// <summary>
        /// Red goes in first through the base constructor, so the later Add calls keep the
        /// green-then-blue order.
        /// </summary>
        internal RgbColorArray(int red, int green, int blue) : base(new PdfReal(((red & IronPdf.Extensions.ConstantTable.GetInt32(27)) / IronPdf.Extensions.ConstantTable.GetDouble(16))))
        {
            Add(new PdfReal(((green & (IronPdf.Extensions.ConstantTable.GetInt32(27))) / (IronPdf.Extensions.ConstantTable.GetDouble(16)))));
            Add(new PdfReal(((blue & IronPdf.Extensions.ConstantTable.GetInt32(27)) / IronPdf.Extensions.ConstantTable.GetDouble(16))));
        }
    }
}
