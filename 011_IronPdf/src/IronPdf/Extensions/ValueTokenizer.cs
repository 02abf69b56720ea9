using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Helper class to parse delimiter separated values.
    /// </summary>
    internal sealed partial class ValueTokenizer
    {
        /// <summary>
        /// The delimiter.
        /// </summary>
        private char delimiter;

        /// <summary>
        /// The cursor to iterate.
        /// </summary>
        private int position;

        /// <summary>
        /// The start of the current value.
        /// </summary>
        private int valueStart;

        /// <summary>
        /// The length of the current value.
        /// </summary>
        private int valueLength;

        /// <summary>
        /// Whether a delimiter has been found.
        /// </summary>
        private bool delimiterFound;

        /// <summary>
        /// The quote.
        /// </summary>
        private char quote;

        /// <summary>
        /// The original data.
        /// </summary>
        private string data;

        /// <summary>
        /// The length of the data.
        /// </summary>
        private int length;

        /// <summary>
        /// Whether a delimiter has been found.
        /// </summary>
        public bool DelimiterFound { get { return this.delimiterFound; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueTokenizer"/> class.
        /// </summary>
        /// <param name="text">The original data.</param>
        /// <param name="provider">The format provider.</param>
        public ValueTokenizer(String text, IFormatProvider provider)
        {
            char separator = cvbxjq(provider);
            Initialize(text, '\"', separator);
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="text">The original data.</param>
        /// <param name="quoteChar">The quote.</param>
        /// <param name="delimiterChar">The delimiter.</param>
        public ValueTokenizer(String text, char quoteChar, char delimiterChar)
        {
            Initialize(text, quoteChar, delimiterChar);
        }

        /// <summary>
        /// Initializes the state of the instance.
        /// </summary>
        /// <param name="text">The original data.</param>
        /// <param name="quoteChar">The quote.</param>
        /// <param name="delimiterChar">The delimiter.</param>
        private void Initialize(String text, char quoteChar, char delimiterChar)
        {
            this.data = text;
            this.length = (text != null) ? text.Length : 0;

            this.quote = quoteChar;
            this.delimiter = delimiterChar;
            this.valueStart = -1;

            // Skip initial blanks.
            for (; this.position < this.length; this.position++)
            {
                if (!Char.IsWhiteSpace(this.data[this.position]))
                    break;
            }
        }

        /// <summary>
        /// Skips blanks and a single delimiter after a value.
        /// </summary>
        /// <param name="separator">The delimiter.</param>
        private void SkipToDelimiter(char separator)
        {
            if (this.position >= this.length)
                return;

            char current = this.data[this.position];
            if (current != separator && !Char.IsWhiteSpace(current))
                throw new InvalidOperationException("");

            int delimiters = 0;

            for (; this.position < this.length; )
            {
                current = this.data[this.position];
                if (current == separator)
                {
                    this.delimiterFound = true;

                    delimiters++;
                    this.position++;

                    if (delimiters > 1)
                        throw new InvalidOperationException("");
                }
                else if (Char.IsWhiteSpace(current))
                    this.position++;
                else
                    break;
            }

            if (delimiters > 0 && this.position >= this.length)
                throw new InvalidOperationException("");
        }

        /// <summary>
        /// Returns the current value or null if not available yet.
        /// </summary>
        public string GetValue()
        {
            return (this.valueStart >= 0) ?
                this.data.Substring(this.valueStart, this.valueLength) : null;
        }

        /// <summary>
        /// Checks if everything was parsed.
        /// </summary>
        public void EnsureEnd()
        {
            if (this.position != this.length)
                throw new InvalidOperationException("");
        }

        /// <summary>
        /// Scans ahead processing a value.
        /// </summary>
        public bool MoveNext()
        {
            return this.MoveNext(false);
        }

        /// <summary>
        /// Scans ahead processing a value.
        /// </summary>
        /// <param name="honorQuotes">Whether quotes are honored.</param>
        public bool MoveNext(bool honorQuotes)
        {
            return MoveNext(honorQuotes, delimiter);
        }

        /// <summary>
        /// Scans ahead processing a value.
        /// </summary>
        /// <param name="honorQuotes">Whether quotes are honored.</param>
        /// <param name="separator">The delimiter.</param>
        public bool MoveNext(bool honorQuotes, char separator)
        {
            this.valueStart = -1;

            if (position >= length)
            {
                delimiterFound = false;
                return false;
            }

            char current = data[position];

            // Skip the opening quote if found.
            int quotes = 0;

            if (honorQuotes)
            {
                if (current == quote)
                {
                    quotes++;
                    position++;
                }
            }

            int start = position,
                count = 0;

            // Find the end position.
            for (; position < length; position++, count++)
            {
                current = data[position];
                if (quotes > 0)
                {
                    if (current == quote)
                    {
                        quotes--;

                        if (quotes == 0)
                        {
                            position++;
                            break;
                        }
                    }
                }
                else if (Char.IsWhiteSpace(current) || current == separator)
                {
                    if (current == separator)
                    {
                        this.delimiterFound = true;
                    }
                    break;
                }
            }

            if (quotes > 0)
                throw new InvalidOperationException("");

            this.SkipToDelimiter(separator);

            this.valueLength = count;
            this.valueStart = start;

            if (this.valueLength < 1)
                throw new InvalidOperationException("");

            return true;
        }

        /// <summary>
        /// The next data if available or an exception thrown otherwise.
        /// </summary>
        public string Next()
        {
            if (this.MoveNext(false) == false)
                throw new InvalidOperationException("");

            return this.GetValue();
        }

        /// <summary>
        /// The next data if available or an exception thrown otherwise.
        /// </summary>
        /// <param name="honorQuotes">Whether quotes are honored.</param>
        public string Next(bool honorQuotes)
        {
            if (this.MoveNext(honorQuotes) == false)
                throw new InvalidOperationException("Data is not available.");

            return this.GetValue();
        }
    }
}
