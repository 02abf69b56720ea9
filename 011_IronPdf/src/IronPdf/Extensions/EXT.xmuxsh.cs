/*
 * Fills the first hook of xmuxsg with a fixed prefix and leaves the second empty; the constructors
 * only forward an optional target and options, using null as the target when none is given.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class xmuxsh : xmuxsg
    {
        private static readonly byte[] Prefix = xmuxnb.aygais("\r\nhooks << /Page ");

        public xmuxsh() : base(null)
        {
        }

        public xmuxsh(xmuxne options) : base(null, options)
        {
        }

        public xmuxsh(xmuxsm target) : base(target)
        {
        }

        public xmuxsh(xmuxsm target, xmuxne options) : base(target, options)
        {
        }

        protected override void wcbnbm(Stream stream)
        {
            stream.Write(Prefix, 0, Prefix.Length);
        }

        protected override void wcbnbn(Stream stream)
        {
        }
    }
}
