/*
 * Builds a nested target description. The constructors set ktaktx to ktakft for a child and to
 * ktaksb otherwise, and an optional nested TargetDictionary is linked through AdditionalPath. The
 * setters add a file name, either an attachment index or a name, and either a page number or a
 * page name.
 */
namespace IronPdf.Extensions
{
    internal sealed class TargetDictionary : xmuxwb
    {
        /// <summary>
        /// Sets the same ktaktx value as the false case of the bool constructor; a null nested
        /// target leaves ktakxd unset.
        /// </summary>
        public TargetDictionary(TargetDictionary nested)
        {
            egshoz(xmuxwy.ktaktx, xmuxwy.ktaksb);
            if (nested != null)
                AdditionalPath = nested;
        }

        public TargetDictionary(bool child)
        {
            if (child)
            {
                egshoz(xmuxwy.ktaktx, xmuxwy.ktakft);
            }
            else
            {
                egshoz(xmuxwy.ktaktx, xmuxwy.ktaksb);
            }
        }

        public TargetDictionary AdditionalPath
        {
            set { egshoz(xmuxwy.ktakxd, value); }
        }

        public string EmbeddedFileName
        {
            set { egshoz(xmuxwy.ktakqe, new xmuxyj(value, null)); }
        }

        /// <summary>
        /// FileAttachmentIndex and FileAttachmentName both pass their value to egshoz under ktakdh,
        /// one as a number and one as a string; FileAttachmentPage and FileAttachmentPagename pair
        /// up the same way under ktaksb.
        /// </summary>
        public int FileAttachmentIndex
        {
            set { egshoz(xmuxwy.ktakdh, new xmuxxb(value)); }
        }

        public string FileAttachmentName
        {
            set { egshoz(xmuxwy.ktakdh, new xmuxyj(value, xmuzql.dmgoay("", 59481))); }
        }

        public int FileAttachmentPage
        {
            set { egshoz(xmuxwy.ktaksb, new xmuxxb(value)); }
        }

        public string FileAttachmentPagename
        {
            set { egshoz(xmuxwy.ktaksb, new xmuxyj(value, null)); }
        }
    }
}
