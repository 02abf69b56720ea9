/*
 * Base for tokens that slice the owning document's text. The constructor adds the token to the
 * owner's comment or value list according to its type, and to the owner's full list in every case.
 * The owner's lists must therefore exist before any token is built. RawText is read from start and
 * length on first use and cached.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class Token
    {
        internal TextDocument owner;
        private string rawText;
        internal int start;
        internal int length;
        private int line;
        internal int column;
        internal mumdmd type;

        internal Token(TextDocument owner, mumdmd type)
        {
            this.owner = owner;
            this.type = type;
            if (type == mumdmd.lqnvse)
            {
                owner.commentTokens.Add(this);
            }
            else if (type == mumdmd.lqnvsf)
            {
                owner.valueTokens.Add(this);
            }
            owner.tokens.Add(this);
        }

        public string RawText
        {
            get
            {
                if (rawText == null)
                {
                    // Cached on first read, so later changes to start, length or the owner's text
                    // do not show unless RawText is set.
                    rawText = owner.text.Substring(start, length);
                }
                return rawText;
            }
            internal set
            {
                rawText = value;
            }
        }

        public mumdmd Type
        {
            get
            {
              return type;
            }
        }

        public int Line
        {
            get
            {
                return line;
            }
            internal set
            {
                line = value;
            }
        }

        public int Column
        {
            get
            {
                return column;
            }
        }

        public int Start
        {
            get
            {
                return start;
            }
        }
    }
}
