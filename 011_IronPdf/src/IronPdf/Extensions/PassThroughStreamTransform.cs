/*
 * Both methods return the given stream object itself, unwrapped and unchanged.
 */
using System.IO;
namespace IronPdf.Extensions {
    internal sealed class PassThroughStreamTransform : ywnfnn {
        public Stream sqdwrr(System.IO.Stream stream) {
            return stream;
        }
        /// <summary>
        /// Null comes back as null, and closing the result closes the caller's stream.
        /// </summary>
        public Stream sqdwrs(System.IO.Stream stream) {
            return stream;
        }
    }
}
