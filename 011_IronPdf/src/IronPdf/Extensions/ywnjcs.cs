/*
 * Splits a string into tokens separated by whitespace and a single delimiter, with optional
 * quoting so that a token can hold spaces or the delimiter. Construction stores the text and skips
 * leading whitespace. Each read scans one token, records its start and length, then consumes the
 * whitespace and at most one delimiter that follow, so the cursor rests on the next token or on
 * the end. Malformed input raises InvalidOperationException.
 */
namespace IronPdf.Extensions
{
    using System;

    using static ywnjqh;
    using static ywnjqk;

    internal sealed partial class ywnjcs
    {
        private char separator;

        private char quote;

        private int tokenStart;

        private string text;

        private int position;

        private int length;

        private bool endedAtSeparator;

        private int tokenLength;

        /// <summary>
        /// The separator comes from ddjucc for the given provider, while the quote character is
        /// fixed.
        /// </summary>
        public ywnjcs(string text, IFormatProvider formatProvider)
        {
            char c = this.ddjucc(formatProvider);
            this.ddjubz(text, (char)llstbb(42), c);
        }

        public ywnjcs(string text, char quote, char separator)
        {
            this.ddjubz(text, quote, separator);
        }

        /// <summary>
        /// tokenStart is negative before the first read and after any read that found nothing, and
        /// in those cases this returns null.
        /// </summary>
        public string ddjucb()
        {
            if (this.tokenStart < llstbb(0))
            {
                return null;
            }

            return this.text.Substring(this.tokenStart, this.tokenLength);
        }

        /// <summary>
        /// Call this after the last expected token: it throws if any unread text remains.
        /// </summary>
        public void ddjucd()
        {
            if (this.position != this.length)
            {
                throw new InvalidOperationException(llstbl("", 57467));
            }
        }

        public bool ddjuce()
        {
            return this.ddjucf(llstbb(0) != 0);
        }

        public bool ddjucf(bool allowQuotes)
        {
            return this.ddjucg(allowQuotes, this.separator);
        }

        /// <summary>
        /// For example, with quote ' and a comma delimiter, the text 'a b',c gives the token a b
        /// without its quotes. The comma is consumed, and the next call yields c. The method
        /// reports failure only when the cursor is already at the end.
        /// </summary>
        public bool ddjucg(bool allowQuotes, char delimiter)
        {
            this.tokenStart = -1;
            this.endedAtSeparator = llstbb(0) != 0;

            if (this.position >= this.length)
            {
                return llstbb(0) != 0;
            }

            char c = this.text[this.position];
            int openQuotes = llstbb(0);

            // Only a quote at the very start of a token opens a quoted section; a quote anywhere
            // else counts as an ordinary character.
            if (allowQuotes && c == this.quote)
            {
                openQuotes = openQuotes + llstbb(1);
                this.position = this.position + llstbb(1);
            }

            int start = this.position;
            int count = llstbb(0);

            for (; this.position < this.length; this.position = this.position + llstbb(1), count = count + llstbb(1))
            {
                c = this.text[this.position];

                // Inside quotes, the first quote after the opening one closes the token. The
                // cursor steps past it, but the count stops before it, so neither quote becomes
                // part of the token.
                if (openQuotes > llstbb(0))
                {
                    if (c != this.quote)
                    {
                        continue;
                    }

                    openQuotes = openQuotes - llstbb(1);

                    if (openQuotes != 0)
                    {
                        continue;
                    }

                    this.position = this.position + llstbb(1);
                    break;
                }

                if (char.IsWhiteSpace(c) || c == delimiter)
                {
                    if (c == delimiter)
                    {
                        this.endedAtSeparator = llstbb(1) != 0;
                    }

                    break;
                }
            }

            // The text ended before the closing quote.
            if (openQuotes > llstbb(0))
            {
                throw new InvalidOperationException(llstbl("", 60746));
            }

            this.ddjuca(delimiter);

            this.tokenStart = start;
            this.tokenLength = count;

            // Rejects empty tokens, such as an empty quoted pair or text that begins with the
            // delimiter.
            if (this.tokenLength < llstbb(1))
            {
                throw new InvalidOperationException(llstbl("", 59175));
            }

            return llstbb(1) != 0;
        }

        public string ddjuch()
        {
            if (!this.ddjucf(llstbb(0) != 0))
            {
                throw new InvalidOperationException(llstbl("", 60494));
            }

            return this.ddjucb();
        }

        public string ddjuci(bool allowQuotes)
        {
            if (!this.ddjucf(allowQuotes))
            {
                throw new InvalidOperationException(llstbl("", 60976));
            }

            return this.ddjucb();
        }

        public bool vdxsuf
        {
            get
            {
                return this.endedAtSeparator;
            }
        }

        /// <summary>
        /// A null text is treated as empty, so every read then reports no token.
        /// </summary>
        private void ddjubz(string text, char quote, char separator)
        {
            this.text = text;
            this.length = text == null ? llstbb(0) : text.Length;
            this.separator = separator;
            this.quote = quote;
            this.tokenStart = -1;

            while (this.position < this.length && char.IsWhiteSpace(this.text, this.position))
            {
                this.position = this.position + llstbb(1);
            }
        }

        /// <summary>
        /// Must run right after a token, and the next character has to be whitespace or the
        /// delimiter, so 'ab'c throws. It then skips whitespace and one delimiter. A second
        /// delimiter, as in a,,b, or a delimiter with nothing after it, as in a, also throws.
        /// </summary>
        private void ddjuca(char delimiter)
        {
            if (this.position >= this.length)
            {
                return;
            }

            char c = this.text[this.position];

            if (c != delimiter && !char.IsWhiteSpace(c))
            {
                throw new InvalidOperationException(llstbl("", 60239));
            }

            int separators = llstbb(0);

            while (this.position < this.length)
            {
                c = this.text[this.position];

                if (c == delimiter)
                {
                    this.endedAtSeparator = llstbb(1) != 0;
                    separators = separators + llstbb(1);
                    this.position = this.position + llstbb(1);

                    if (separators > llstbb(1))
                    {
                        throw new InvalidOperationException(llstbl("", 59054));
                    }
                }
                else if (char.IsWhiteSpace(c))
                {
                    this.position = this.position + llstbb(1);
                }
                else
                {
                    break;
                }
            }

            if (separators > llstbb(0) && this.position >= this.length)
            {
                throw new InvalidOperationException(llstbl("", 59054));
            }
        }
    }
}
