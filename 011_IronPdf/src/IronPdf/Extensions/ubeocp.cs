/*
 * Concrete ubeoco variant whose first hook writes a fixed kindCode and whose second hook writes
 * nothing, so only the base sequence and that code reach the stream.
 */
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class ubeocp : ubeoco
    {
        private static readonly byte[] kindCode = ubenxj.yiu(ubepdf.movqyv("", 60103));

        /// <summary>
        /// A null writer goes to the base; neither hook here reads mjmbbw.
        /// </summary>
        public ubeocp() : base(null)
        {
        }

        public ubeocp(ubenxm settings) : base(null, settings)
        {
        }

        public ubeocp(ubeocu writer) : base(writer)
        {
        }

        public ubeocp(ubeocu writer, ubenxm settings) : base(writer, settings)
        {
        }

        protected override void ygvhvf(Stream stream)
        {
            stream.Write(kindCode, 0, kindCode.Length);
        }

        protected override void ygvhvg(Stream stream)
        {
        }
    }
}
