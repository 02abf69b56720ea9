/*
 * A token whose Value reads and writes the base RawText, so setting it replaces the document slice
 * it would otherwise read.
 */
namespace IronPdf.Extensions
{
    internal sealed class ValueToken : Token
    {
        internal ValueToken(TextDocument owner) : base(owner, mumdmd.lqnvsf)
        {
        }

        public string Value
        {
            get
            {
                return RawText;
            }
            set
            {
                RawText = value;
            }
        }
    }
}
