using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a circle shape element.
    /// </summary>
    internal class kblilv : kblilw
    {
        private static readonly byte[] prefix = kbligr.yix(kbljmn.uemyro("", 63413));
        private readonly string strokeValue = string.Empty;
        private readonly kblijs bounds;

        /// <summary>
        /// Create a new shape circle with bounding rectangle.
        /// </summary>
        /// <param name="shape">Shape.</param>
        /// <param name="rectangle">Bounding rectangle.</param>
        public kblilv(kblimc shape, kbligh rectangle) : base(shape)
        {
            strokeValue  = rectangle.iyvuoz;
            bounds = new kblijs(shape, (kblihw)rectangle);
        }

        /// <summary>
        /// Writes the element to the stream.
        /// </summary>
        /// <param name="stream">The stream where the element is written.</param>
        protected override void qwwvwg(Stream stream)
        {
            stream.Write(prefix, 0, prefix.Length);
            stream.Write(xfhqxy, 0, xfhqxy.Length);
            xfhqyi.vwfbvf(stream, strokeValue, true, true);
        }

        /// <summary>
        /// Writes the bounds to the stream.
        /// </summary>
        /// <param name="stream">The stream where the bounds are written.</param>
        protected override void qwwvwh(Stream stream)
        {
            bounds.ywdgql(stream);
        }
    }
}
