/*
 * Fills the first hook of pwwdya's write sequence with one fixed static byte block and leaves the
 * second hook empty, so output is the base sections with that block right after the header.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class pwwdyb : pwwdya
    {
        private static readonly byte[] bodyBytes = pwwdsv.yio(pwweyr.bddbwd("\u7522\u2E5A\u7519\u2045\u7340\u6754\u5349\u7434\u6540\u7820\u7970\u652D\u6920\u7946\u7A42\u2078\u2F3D\u7344\u2167\u4C9C\u2FA2\u746B\u7C4E\u6D79\u5152\u0080\u4181\u0082\u4283\u0084", 60321));

        /// <summary>
        /// Constructors without a writer pass null, leaving rdghdt unset until yfgqgq supplies one.
        /// </summary>
        public pwwdyb()
            : base(null)
        {
        }

        public pwwdyb(pwwdsy settings)
            : base(null, settings)
        {
        }

        public pwwdyb(pwwdyg writer)
            : base(writer)
        {
        }

        public pwwdyb(pwwdyg writer, pwwdsy settings)
            : base(writer, settings)
        {
        }

        protected override void xctshd(Stream stream)
        {
            stream.Write(bodyBytes, pwweyq.fcnweh(0), bodyBytes.Length);
        }

        protected override void xctshf(Stream stream)
        {
        }
    }
}
