/*
 * Stores a color's red, green and blue channels as a three-number array, each channel masked and
 * divided by fixed values.
 */
using IronPdf.System.Drawing;

namespace IronPdf.Extensions {
   internal sealed class RgbColorArray : fvdyog {
      internal RgbColorArray(fvdyfs color) : this(color.yxanqg, color.yxanqf, color.yxanqe) {
      }
      /// <summary>
      /// Red goes through the base constructor so it comes first, and green and blue are appended
      /// after it.
      /// </summary>
      internal RgbColorArray(int red, int green, int blue) : base(new fvdypz((red & fvedlp.igfdbs(25)) / fvedlp.igfdbv(16))) {
         sdevce(new fvdypz((green & fvedlp.igfdbs(25)) / fvedlp.igfdbv(16)));
         sdevce(new fvdypz((blue & fvedlp.igfdbs(25)) / fvedlp.igfdbv(16)));
      }
   }
}
