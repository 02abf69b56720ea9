/*
 * Pairs an lvmsfl value, given directly or built from a string, with the fixed content type
 * lvmspn.yghmfz, the same type EnvelopedContent reports through ucmpvs.
 */
namespace IronPdf.Extensions
{
    class TextContent : lvmrvq
    {
        private readonly lvmsfl content;

        public TextContent(lvmsfl content)
        {
            this.content = content;
        }

        public TextContent(string text)
        {
            this.content = new lvmsfl(text);
        }

        private static readonly lvmsev contentType = lvmspn.yghmfz;

        public lvmsev ucmpvs
        {
            get
            {
                return contentType;
            }
        }

        public lvmscw ucmpvt
        {
            get
            {
                return content;
            }
        }

    }
}
