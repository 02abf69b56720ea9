/*
 * Writes a node whose body comes entirely from a pwwdvw built from the same parent and source,
 * since xctshf hands all output to it.
 */
using System.IO;

#pragma warning disable CS1587

namespace IronPdf.Extensions
{
    internal class pwwdxz : pwwdya
    {
        /// <summary>
        /// Encoded once when the type is initialized, so all instances share one array.
        /// </summary>
        private static readonly byte[] prefixBytes = pwwdsv.yio(pwweyr.bddbwd("", 57399));

        private readonly pwwdvw content;

        private readonly string sourceName = string.Empty;

        public pwwdxz(pwwdyg parent, pwwdsl source) : base(parent)
        {
            this.sourceName = source.raueuj;
            this.content = new pwwdvw(parent, source);
        }

        protected override void xctshf(Stream stream)
        {
            this.content.yjsjwx(stream);
        }
    }
}
