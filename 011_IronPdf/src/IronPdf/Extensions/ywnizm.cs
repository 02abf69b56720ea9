/*
 * Concrete ywnizn that creates a new System.Drawing.Bitmap of the given size as its xvckse, with
 * pyqoky as a factory that returns it through the base type.
 */
using System.Drawing;

namespace IronPdf.Extensions
{
    internal sealed class ywnizm : ywnizn
    {
        internal ywnizm(int width, int height)
        {
            try
            {
                ywnjcq.spafdp();
                // Bitmap throws ArgumentException for a width or height of zero or less, so such
                // sizes never reach nmjoyt.
                xvckse = new System.Drawing.Bitmap(width, height);
            }
            finally
            {
                ywnjcq.spafdr();
            }

            // nmjoyt runs only after xvckse holds the new bitmap and after spafdr has already been
            // called.
            nmjoyt();
        }
        public static ywnizn pyqoky(int width, int height)
        {
            return new ywnizm(width, height);
        }
    }
}
