/*
 * Keeps xmuxsg's base sequence and flags unchanged, writing a fixed prefix in the first hook and a
 * single computed byte in the second.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class xmuxsk : xmuxsg
    {
        private static readonly byte[] Prefix =
            xmuxnb.aygais("\r\nhds << /Names [ ");

        public xmuxsk() : base(null)
        {
        }

        public xmuxsk(xmuxne options) : base(null, options)
        {
        }

        public xmuxsk(xmuxsm target) : base(target)
        {
        }

        public xmuxsk(xmuxsm target, xmuxne options) : base(target, options)
        {
        }

        protected override void wcbnbm(Stream stream)
        {
            stream.Write(Prefix, 0, Prefix.Length);
        }

        protected override void wcbnbn(Stream stream)
        {
            // Allocates a new buffer of length dmgoao(1) on each call, and sets the element at
            // index dmgoao(0) to dmgoao(104), which the cast truncates to a byte.
            var buffer1 = new byte[xmuzqi.dmgoao(1)];
            buffer1[xmuzqi.dmgoao(0)] = (byte) xmuzqi.dmgoao(104);
            var buffer = buffer1;
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
