/*
 * Derives from ofoskg rather than ofosms, so it has no field groups. ynpbao writes nothing, and
 * output comes only from ylswsm.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ofosmx : ofoskg, ofoske, ofoskd, ofosig
    {
        private static readonly byte[] headerBytes = ofoshn.avdh(ofoxdf.ryfcoj(282055));

        private static readonly byte[] keywordBytes = ofoshn.avdh(ofoxdf.ryfcoj(282049));

        public ofosmx(ofosmy textWriter)
            : base(textWriter)
        {
        }

        public override void ynpbao(Stream stream)
        {
        }

        /// <summary>
        /// Writes headerBytes, then keywordBytes, then the bytes returned by the base class's
        /// jiiehb for a fixed argument. It finishes with jnepyg.eqomsp on the same stream, in that
        /// order.
        /// </summary>
        public virtual void ylswsm(Stream stream)
        {
            stream.Write(headerBytes, ofoxdg.ryfcoj(0), headerBytes.Length);
            stream.Write(keywordBytes, ofoxdg.ryfcoj(0), keywordBytes.Length);
            byte[] array = jiiehb(ofoxdg.ryfcoj(63));
            stream.Write(array, ofoxdg.ryfcoj(0), array.Length);
            jnepyg.eqomsp(stream);
        }
    }
}
