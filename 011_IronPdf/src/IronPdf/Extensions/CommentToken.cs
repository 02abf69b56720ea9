/*
 * Gives a comment token's text without the owner's comment delimiters. It is computed from RawText
 * on first read and cached, and the setter replaces the cached value.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CommentToken : Token
    {
        private string content;

        internal CommentToken(TextDocument owner) : base(owner, mumdmd.lqnvse)
        {
        }

        public string Content
        {
            get
            {
                if (content == null)
                {
                    // Skips CommentStart and drops CommentEnd plus one more character. For
                    // example, with a 20-character RawText and 2-character delimiters, 15
                    // characters from index 2 are kept and then trimmed.
                    content = RawText.Substring(owner.CommentStart.Length, RawText.Length - owner.CommentEnd.Length - owner.CommentStart.Length - 1).Trim();
                    if (content.StartsWith(mumfwt.eyypbu("", 57484)))
                    {
                        // Replaces the first character with the owner's LinePrefix.
                        content = owner.LinePrefix + content.Substring(1, content.Length - 1);
                    }
                }
                return content;
            }
            set
            {
                content = value;
            }
        }
    }
}
