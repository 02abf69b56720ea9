/*
 * Holds a fixed text under a tag, passing 0 and the tag to newzud, and returns that text from
 * rawmiz.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal class newzti : newzud
    {
        private readonly StringBuilder content;

        public newzti(string content, string tag) : base(0, tag)
        {
            this.content = new StringBuilder(content);
        }

        public override string rawmiz
        {
            get
            {
                return content.ToString();
            }
        }
    }
}
