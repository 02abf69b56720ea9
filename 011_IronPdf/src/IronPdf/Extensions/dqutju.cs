/*
 * Writes a fixed string as bytes: ysifim converts the stored text with dqutdt.lcnfjw on every call
 * and writes the whole result to output.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class dqutju : dqutgl
    {
        private readonly string text;

        public dqutju(string text)
        {
            this.text = text;
        }

        public override void ysifim(Stream output)
        {
            var bytes = dqutdt.lcnfjw(text);
            output.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// A shared instance for one fixed string.
        /// </summary>
        public static readonly dqutju saupsb = new dqutju("\x2b05\xa52b\x3f6b\u1d21\uc2a0\ue7f3\u9c8f\u924c\uf89d\U000195c8\u6c3b\u08f4\uc054\u7c21\u39f1\uc995\ua681\U00037ed9");
    }
}
