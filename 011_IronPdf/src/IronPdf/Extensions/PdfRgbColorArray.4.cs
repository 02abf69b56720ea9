/*
 * Turns an RGB colour into a three-entry PDF array of reals in red, green, blue order, each
 * channel masked and then divided by constants looked up at run time.
 */
using System.Runtime.ExceptionServices;
using System.Drawing.Imaging;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    class PdfRgbColorArray : PdfArray
    {
        internal PdfRgbColorArray(RgbColor color)
            :
            this(color.Red, color.Green, color.Blue)
        {
        }

        /// <summary>
        /// Red goes in through the base constructor, so it is the first entry; green and blue are
        /// then appended in that order.
        /// </summary>
        internal PdfRgbColorArray(int red, int green, int blue)
            :
            base(new PdfReal((red & Constants.GetInt(25)) / Constants.GetFloat(16)))
        {
            Add(new PdfReal((green & Constants.GetInt(25)) / Constants.GetFloat(16)));
            Add(new PdfReal((blue & Constants.GetInt(25)) / Constants.GetFloat(16)));
        }
    }
}
