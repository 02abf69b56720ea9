/*
 * Splits a string into tokens separated by whitespace and at most one separator character,
 * tracking the current token as a start index and length into the text. Construction records the
 * quote and separator characters and skips leading whitespace. NextToken delegates to uvjpsn, and
 * GetCurrentToken returns the matching substring. ScanToNextToken steps past the whitespace and
 * single separator between tokens. LastTokenRequired checks that the whole input was consumed.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal partial class Tokenizer
    {
        char argSeparator;
        int charIndex;
        int currentTokenIndex;
        int currentTokenLength;
        bool foundSeparator;
        char quoteChar;
        string text;
        int textLength;
        /// <summary>
        /// The separator comes from the culture through GetNumericListSeparator.
        /// </summary>
        public Tokenizer(string value, IFormatProvider formatProvider) : this(value, (char)ofoxdg.ryfcoj(44), GetNumericListSeparator(formatProvider)) { }

        public Tokenizer(string value, char quote, char separator) => Initialize(value, quote, separator);

        private void Initialize(string value, char quote, char separator)
        {
            text = value;
            // A null value gives length zero, so scanning stops at once and GetCurrentToken
            // returns null.
            textLength = (value == null) ? ofoxdg.ryfcoj(0) : value.Length;
            argSeparator = separator;
            quoteChar = quote;
            // -1 means there is no current token yet.
            currentTokenIndex = -ofoxdg.ryfcoj(1);
            while (charIndex < textLength)
            {
                if (!char.IsWhiteSpace(text, charIndex))
                {
                    return;
                }
                charIndex += ofoxdg.ryfcoj(1);
            }
        }

        private void ScanToNextToken(char separator)
        {
            if (charIndex < textLength)
            {
                char c = text[charIndex];
                // The scan must start on whitespace or the separator; anything else means a token
                // ran straight into the next one.
                if (!char.IsWhiteSpace(c) && c != separator)
                    throw new InvalidOperationException(ofoxdf.ryfcoj(394630));
                int separatorCount = ofoxdg.ryfcoj(0);
                while (charIndex < textLength)
                {
                    c = text[charIndex];
                    if (c == separator)
                    {
                        foundSeparator = ofoxdg.ryfcoj(1) != 0;
                        separatorCount += ofoxdg.ryfcoj(1);
                        charIndex += ofoxdg.ryfcoj(1);
                        // A second separator with no token between them throws, for example
                        // "1,,2".
                        if (separatorCount > ofoxdg.ryfcoj(1))
                            throw new InvalidOperationException(ofoxdf.ryfcoj(394641));
                        continue;
                    }
                    if (!char.IsWhiteSpace(c))
                    {
                        break;
                    }
                    charIndex += ofoxdg.ryfcoj(1);
                }
                // A trailing separator with nothing after it throws, for example "1,2,".
                if (separatorCount > ofoxdg.ryfcoj(0) && charIndex >= textLength)
                {
                    throw new InvalidOperationException(ofoxdf.ryfcoj(394641));
                }
            }
        }
        public string GetCurrentToken() =>
            currentTokenIndex >= ofoxdg.ryfcoj(0) ? text.Substring(currentTokenIndex, currentTokenLength) : null;
        public static char GetNumericListSeparator(IFormatProvider provider)
        {
            // Starts from a default character and switches to an alternative when the culture's
            // decimal separator begins with the same character, so a decimal point is never read
            // as a list separator.
            char separator = (char)ofoxdg.ryfcoj(43);
            NumberFormatInfo numberFormat = NumberFormatInfo.GetInstance(provider);
            if (numberFormat.NumberDecimalSeparator.Length > ofoxdg.ryfcoj(0))
            {
                if (separator == numberFormat.NumberDecimalSeparator[ofoxdg.ryfcoj(0)])
                {
                    separator = (char)ofoxdg.ryfcoj(66);
                }
            }
            return separator;
        }
        public void LastTokenRequired()
        {
            if (charIndex != textLength)
            {
                throw new InvalidOperationException(ofoxdf.ryfcoj(394726));
            }
        }
        /// <summary>
        /// This overload does not allow quoted tokens.
        /// </summary>
        public bool NextToken() =>
            NextToken(ofoxdg.ryfcoj(0) != 0);
        public bool NextToken(bool allowQuotedToken) =>
            uvjpsn(allowQuotedToken, argSeparator);
        /// <summary>
        /// Throws when no token remains, instead of returning null.
        /// </summary>
        public string NextTokenRequired()
        {
            if ((NextToken(ofoxdg.ryfcoj(0) != 0) ? ofoxdg.ryfcoj(1) : ofoxdg.ryfcoj(0)) == ofoxdg.ryfcoj(0))
                throw new InvalidOperationException(ofoxdf.ryfcoj(394705));
            return GetCurrentToken();
        }
        public string NextTokenRequired(bool allowQuotedToken)
        {
            if ((NextToken(allowQuotedToken) ? ofoxdg.ryfcoj(1) : ofoxdg.ryfcoj(0)) == ofoxdg.ryfcoj(0)) throw new InvalidOperationException(ofoxdf.ryfcoj(394550));
            return GetCurrentToken();
        }

        /// <summary>
        /// ScanToNextToken only ever sets this to true, so once any separator has been seen it
        /// stays true.
        /// </summary>
        public bool FoundSeparator => foundSeparator;
    }
}
