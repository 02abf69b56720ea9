/*
 * Builds a three-entry array of jyczpl values from red, green and blue. Red goes to the jyczns
 * base constructor, then green and blue are appended, so entries stay in red, green, blue order.
 */
using System.Threading.Tasks;using System.Drawing;
using System.Drawing.Imaging;

using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
namespace IronPdf.Extensions
{
    class PdfRgbColorArray : jyczns
    {
        /// <summary>
        /// Passes bybiiz, bybiiy and bybiix on as red, green and blue.
        /// </summary>
        internal PdfRgbColorArray(jyczfe color) : this(
            color.bybiiz, color.bybiiy, color.bybiix)

        { }

        /// <summary>
        /// Each channel is masked with jydelg.pobmof(25), then divided by jydelg.ayeg(16), before
        /// it is wrapped.
        /// </summary>
        internal PdfRgbColorArray(int red, int green, int blue) : base(new jyczpl((red & jydelg.pobmof(25)) / jydelg.ayeg(16))) { Add(new jyczpl((green & jydelg.pobmof(25)) / jydelg.ayeg(16))); Add(new jyczpl((blue & jydelg.pobmof(25)) / jydelg.ayeg(16))); }
        
    }
}
