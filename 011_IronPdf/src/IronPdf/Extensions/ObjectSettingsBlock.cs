/*
 * Writes an object-settings block to a stream as two fixed byte sequences, then a buffer from the
 * inherited xcnefm, then whatever igfpce.gfbtcw emits. The write goes through wfygwm, because the
 * yvsver override writes nothing.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ObjectSettingsBlock : tmkzpv,
        tmkzpt,
        tmkzps,
        tmkznv
    {
        private static readonly byte[] StartBytes = tmkznc.xjvbhw(tmlesr.cilcds(500098));
        private static readonly byte[] MiddleBytes = tmkznc.xjvbhw(tmlesr.cilcds(500104));

        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectSettingsBlock"/> class.
        /// </summary>
        /// <param name="objectSettings">The object settings.</param>
        public ObjectSettingsBlock(tmkzsn objectSettings)
            : base(objectSettings)
        {
        }

        public override void yvsver(Stream stream)
        {
        }

        /// <summary>
        /// The order is fixed: start marker, middle marker, the xcnefm buffer, then the trailing
        /// igfpce output.
        /// </summary>
        public void wfygwm(Stream stream)
        {
            stream.Write(StartBytes, tmless.cilcdv(0), StartBytes.Length);
            stream.Write(MiddleBytes, tmless.cilcdv(0), MiddleBytes.Length);
            byte[] buffer = xcnefm(tmless.cilcdv(59));
            stream.Write(buffer, tmless.cilcdv(0), buffer.Length);
            igfpce.gfbtcw(stream);
        }
    }
}
