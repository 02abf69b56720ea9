/*
 * Writes one fixed byte block from its first hook and a single fixed byte from its second. The
 * constructors mirror the base ones; those without a target leave pgnowu null until yprnwx sets
 * it.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal sealed class fvdyli : fvdyle
    {
        private static readonly byte[] instructionBytes = new byte[]
        {
            0x06, 0x0E, 0x45, 0x11, 0x08, 0x06, 0x0A, 0x05, 0x45, 0x16, 0x08, 0x04, 0x0A, 0x17, 0x08, 0x1B, 0x10,
            0x17, 0x08, 0x00,
        };

        public fvdyli() : base(null)
        {
        }

        public fvdyli(fvdygc settings) : base(null, settings)
        {
        }

        public fvdyli(fvdylk target) : base(target)
        {
        }

        public fvdyli(fvdylk target, fvdygc settings) : base(target, settings)
        {
        }

        protected override void xqdrio(Stream stream)
        {
            stream.Write(instructionBytes, 0, instructionBytes.Length);
        }

        /// <summary>
        /// Writes the one-byte content block, which is rebuilt on each call.
        /// </summary>
        protected override void xqdrip(Stream stream)
        {
            byte[] bytes = new byte[]
            {
                0x68,
            };
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
