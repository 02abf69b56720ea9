/*
 * Writes one fixed byte block from its first hook and nothing from its second. Its four
 * constructors mirror the base ones; the two without a target leave pgnowu null until yprnwx
 * supplies one.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal sealed class fvdylf : fvdyle
    {
        /// <summary>
        /// Separate from the base class's private field of the same name; only xqdrio here writes
        /// this array.
        /// </summary>
        private static readonly byte[] instructionBytes = new byte[]
        {
            0x3F, 0x10, 0x3E, 0x04, 0x0D, 0x17, 0x39, 0x11, 0x0C, 0x45, 0x17, 0x0C, 0x16, 0x0B, 0x15, 0x1B, 0x44,
            0x0D, 0x15, 0x00,
        };

        public fvdylf() : base(null)
        {
        }

        public fvdylf(fvdygc settings) : base(null, settings)
        {
        }

        public fvdylf(fvdylk target) : base(target)
        {
        }

        public fvdylf(fvdylk target, fvdygc settings) : base(target, settings)
        {
        }

        protected override void xqdrio(Stream stream)
        {
            stream.Write(instructionBytes, 0, instructionBytes.Length);
        }

        /// <summary>
        /// Writes nothing, so this writer has no content from the second hook.
        /// </summary>
        protected override void xqdrip(Stream stream)
        {
        }
    }
}
