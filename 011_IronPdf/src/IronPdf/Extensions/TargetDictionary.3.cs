/*
 * Builds a nested target dictionary. Each constructor writes swfkug, and the setters add the path
 * link, file name, attachment and page entries.
 */
namespace IronPdf.Extensions
{
    internal sealed class TargetDictionary : curaod
    {
        public TargetDictionary(TargetDictionary nested)
        {
            // A non-null nested target is linked under swfkxm as the next step; null leaves the
            // chain ending here.
            this.nfwtpl(curapa.swfkug, curapa.swfksk);
            if (nested != null)
                this.AdditionalPath = nested;
        }

        public TargetDictionary(bool child)
        {
            if (child)
            {
                this.nfwtpl(curapa.swfkug, curapa.swfkgc);
            }
            else
            {
                this.nfwtpl(curapa.swfkug, curapa.swfksk);
            }
        }

        public TargetDictionary AdditionalPath
        {
            set
            {
                this.nfwtpl(curapa.swfkxm, value);
            }
        }

        public string EmbeddedFileName
        {
            set
            {
                this.nfwtpl(curapa.swfkqn, new curaql(value, null));
            }
        }

        public int FileAttachmentIndex
        {
            set
            {
                // FileAttachmentIndex and FileAttachmentName both write swfkdq, so only the one
                // set last remains.
                this.nfwtpl(curapa.swfkdq, new curapd(value));
            }
        }

        public string FileAttachmentName
        {
            set
            {
                this.nfwtpl(curapa.swfkdq, new curaql(value, "I"));
            }
        }

        public int FileAttachmentPage
        {
            set
            {
                // FileAttachmentPage and FileAttachmentPageName share swfksk in the same way.
                this.nfwtpl(curapa.swfksk, new curapd(value));
            }
        }

        public string FileAttachmentPageName
        {
            set
            {
                this.nfwtpl(curapa.swfksk, new curaql(value, null));
            }
        }
    }
}
