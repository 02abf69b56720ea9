/*
 * Wraps a shape for its owner and writes it to a stream by handing all output to an inner writer
 * built from the same owner and shape.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ofosmr : ofosms
    {
        private static readonly byte[] keywordBytes = ofoshn.avdh(ofoxdf.ryfcoj(279041));

        private readonly ofosko shapeWriter;

        private readonly string text = string.Empty;

        public ofosmr(ofosmy owner, ofoshd shape)
            : base(owner)
        {
            text = shape.ncekbv;
            shapeWriter = new ofosko(owner, shape);
        }

        /// <summary>
        /// Writes only what the inner writer emits, with nothing added before or after it.
        /// </summary>
        protected override void sptaxz(Stream stream)
        {
            shapeWriter.ynpbao(stream);
            return;
        }
    }
}
