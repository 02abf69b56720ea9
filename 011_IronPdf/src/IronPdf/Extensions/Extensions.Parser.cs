/*
 * Splits a string into tokens separated by whitespace and at most one separator character; quoting
 * a token lets it contain either. Construction skips leading whitespace. Each MoveNext then
 * records one token's range, and SkipSeparator consumes what follows it. CurrentToken and
 * ReadToken return the token text, and EnsureAtEnd checks that no input is left.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class ValueTokenizer
    {
        // Set when a separator followed the last token
        private bool separatorFound;

        // Separator character
        private char separator;

        // Points to the next character in the string
        private int position;

        // Start Token and Length
        private int tokenStart;

        private int tokenLength;

        // Quote character
        private char quote;

        private string source;

        private int
            sourceLength;

        /// <summary>
        /// MoveNext resets this flag, so it describes only what followed the most recent token.
        /// </summary>
        public bool SeparatorFound => separatorFound;

        public ValueTokenizer(string value, IFormatProvider provider)
        {
            var separatorChar = dfouiv(provider);

            Initialize(value, (char) lvmxrj.dykfqh(59), separatorChar);
        }

        public ValueTokenizer(string value, char quoteChar, char separatorChar)
        {
            Initialize(value, quoteChar, separatorChar);
        }

        private void Initialize(string value, char quoteChar, char separatorChar)
        {
            source = value;
            sourceLength = value == null ? lvmxrj.dykfqh(0) : value.Length;
            tokenStart = -1;
            separator = separatorChar;
            quote = quoteChar;

            // Skipping leading whitespace here lets the first MoveNext start on token text.
            while (position < sourceLength && char.IsWhiteSpace(source[position]))
            {
                position += lvmxrj.dykfqh(1);
            }
        }

        public string ReadToken()
        {
            if (!MoveNext(lvmxrj.dykfqh(0) != 0))
            {
                throw new InvalidOperationException(lvmxri.dykfqh(431937));
            }

            return CurrentToken();
        }

        public string ReadToken(bool ignoreQuotes)
        {
            if (!MoveNext(ignoreQuotes))
            {
                throw new InvalidOperationException(lvmxri.dykfqh(431914));
            }

            return CurrentToken();
        }

        public string CurrentToken()
        {
            // tokenStart is -1 after construction and at the start of every MoveNext; it gets a
            // real start only once a token is accepted.
            return tokenStart >= lvmxrj.dykfqh(0)
                ? source.Substring(tokenStart, tokenLength)
                : null;
        }

        public void EnsureAtEnd()
        {
            // Trailing whitespace after the last token does not trigger this, because
            // SkipSeparator has already consumed it.
            if (position != sourceLength)
            {
                throw new InvalidOperationException(lvmxri.dykfqh(431887));
            }
        }

        public bool MoveNext()
        {
            return MoveNext(lvmxrj.dykfqh(0) != 0);
        }

        public bool MoveNext(bool ignoreQuotes)
        {
            return MoveNext(ignoreQuotes, separator);
        }

        /// <summary>
        /// separatorChar applies to this call only; the stored separator is left unchanged.
        /// Reaching the end of input returns without throwing.
        /// </summary>
        public bool MoveNext(bool ignoreQuotes, char separatorChar)
        {
            tokenStart = -1;

            separatorFound = lvmxrj.dykfqh(0) != 0;

            if (position >= sourceLength)
            {
                return lvmxrj.dykfqh(0) != 0;
            }

            var current = source[position];

            var quoteDepth = lvmxrj.dykfqh(0);

            // An opening quote is recognised only as a token's first character, and it is stepped
            // over so it is not part of the token text.
            if (!ignoreQuotes && current == quote)
            {
                quoteDepth += lvmxrj.dykfqh(1);

                position += lvmxrj.dykfqh(1);
            }

            var start = position;

            var length = lvmxrj.dykfqh(0);

            for (; position < sourceLength; position += lvmxrj.dykfqh(1), length += lvmxrj.dykfqh(1))
            {
                current = source[position];

                // Inside quotes, whitespace and separators are ordinary characters. At the closing
                // quote, the break skips the loop increment, so position moves past the quote but
                // length does not count it.
                if (quoteDepth > lvmxrj.dykfqh(0))
                {
                    if (current != quote)
                    {
                        continue;
                    }

                    quoteDepth -= lvmxrj.dykfqh(1);

                    if (quoteDepth != 0)
                    {
                        continue;
                    }

                    position += lvmxrj.dykfqh(1);

                    break;
                }

                // An unquoted token stops at whitespace or the separator, and that character is
                // left at position for SkipSeparator.
                if (char.IsWhiteSpace(current) || current == separatorChar)
                {
                    if (current == separatorChar)
                    {
                        separatorFound = lvmxrj.dykfqh(1) != 0;
                    }

                    break;
                }
            }

            if (quoteDepth > lvmxrj.dykfqh(0))
            {
                throw new InvalidOperationException(lvmxri.dykfqh(431892));
            }

            // This runs before tokenStart is set, so if it throws, the token just scanned is never
            // exposed.
            SkipSeparator(separatorChar);

            tokenStart = start;
            tokenLength = length;

            // Rejects an empty token, such as when the scan stops at once on a leading separator
            // or a quote pair encloses nothing.
            if (tokenLength < lvmxrj.dykfqh(1))
            {
                throw new InvalidOperationException(lvmxri.dykfqh(432102));
            }

            return lvmxrj.dykfqh(1) != 0;
        }

        /// <summary>
        /// The character after a token must be whitespace or the separator, so a closing quote
        /// directly followed by text throws. Whitespace around one separator is consumed. A second
        /// separator, or a separator followed only by whitespace to the end, throws.
        /// </summary>
        private void SkipSeparator(char separatorChar)
        {
            if (position >= sourceLength)
            {
                return;
            }

            var current = source[position];

            if (current != separatorChar && !char.IsWhiteSpace(current))
            {
                throw new InvalidOperationException(lvmxri.dykfqh(432122));
            }

            var count = lvmxrj.dykfqh(0);

            while (position < sourceLength)
            {
                current = source[position];

                if (current == separatorChar)
                {
                    separatorFound = lvmxrj.dykfqh(1) != 0;

                    position += lvmxrj.dykfqh(1);

                    count += lvmxrj.dykfqh(1);

                    if (count > lvmxrj.dykfqh(1))
                    {
                        throw new InvalidOperationException(lvmxri.dykfqh(432065));
                    }

                    continue;
                }

                if (!char.IsWhiteSpace(current))
                {
                    break;
                }

                position += lvmxrj.dykfqh(1);
            }

            if (count > lvmxrj.dykfqh(0) && position >= sourceLength)
            {
                throw new InvalidOperationException(lvmxri.dykfqh(432065));
            }
        }
    }
}
