/*
 * Splits a string into tokens divided by whitespace and at most one separator character, with
 * optional quoted tokens, for callers that pull tokens one at a time. Construction stores the text
 * and skips leading whitespace. Each NextToken call records one token's start and length, then
 * ScanToNextToken moves past what follows it. GetCurrentToken returns that token, and
 * LastTokenRequired checks that nothing remains after the final one.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed class TokenizerHelper
    {
        public TokenizerHelper(string input, IFormatProvider formatProvider)
        {
            char tempSeparator = TokenizerHelper.GetNumericListSeparator(formatProvider);
            this.Initialize(input, (char)tomokh.bfpxhg(42), tempSeparator);
        }
        public TokenizerHelper(string input, char quoteChar, char separator)
        {
            this.Initialize(input, quoteChar, separator);
        }
        /// <summary>
        /// charIndex still holds its default of zero here, so the loop skips leading whitespace
        /// from the start; a null input gives length zero, so NextToken returns false at once.
        /// </summary>
        private void Initialize(string input, char quoteChar, char separator)
        {
            this.text = input;
            this.textLength = input?.Length ?? 0;
            this.currentTokenIndex = -1;
            this.separator = separator;
            this.quoteChar = quoteChar;
            for (; this.charIndex < this.textLength; this.charIndex++)
            {
                if (!char.IsWhiteSpace(this.text[this.charIndex])) break;
            }
        }
        /// <summary>
        /// The character right after a token must be the separator or whitespace, so a token
        /// followed directly by other text throws. With a comma separator, 1,,2 throws on the
        /// second comma, and 1, throws because the separator runs to the end with no token after
        /// it.
        /// </summary>
        private void ScanToNextToken(char separator)
        {
            if (this.charIndex >= this.textLength) return;
            char c = this.text[this.charIndex];
            if (c != separator && !char.IsWhiteSpace(c)) throw new InvalidOperationException("Format_InvalidString");
            int separatorCount = 0;
            while (this.charIndex < this.textLength)
            {
                c = this.text[this.charIndex];
                if (c == separator)
                {
                    this.foundSeparator = true;
                    separatorCount++;
                    this.charIndex++;
                    if (separatorCount > 1) throw new InvalidOperationException("Error_UnclosedBraces");
                }
                else
                {
                    if (!char.IsWhiteSpace(c)) break;
                    this.charIndex++;
                }
            }
            if (separatorCount > 0 && this.charIndex >= this.textLength) throw new InvalidOperationException("Error_UnclosedBraces");
        }
        public string GetCurrentToken()
        {
            if (this.currentTokenIndex < 0) return null;
            return this.text.Substring(this.currentTokenIndex, this.currentTokenLength);
        }
        /// <summary>
        /// The default is switched for another character when it equals the first character of the
        /// provider's decimal separator, so it differs from that character.
        /// </summary>
        public static char GetNumericListSeparator(IFormatProvider formatProvider)
        {
            char result = (char)tomokh.bfpxhg(46);
            NumberFormatInfo numberFormat = NumberFormatInfo.GetInstance(formatProvider);
            if (numberFormat.NumberDecimalSeparator.Length > 0 && result == numberFormat.NumberDecimalSeparator[0]) result = (char)tomokh.bfpxhg(64);
            return result;
        }
        /// <summary>
        /// charIndex equals textLength only when ScanToNextToken found nothing but whitespace after
        /// the last token.
        /// </summary>
        public void LastTokenRequired()
        {
            if (this.charIndex != this.textLength) throw new InvalidOperationException("Format_InvalidString");
        }
        public bool NextToken()
        {
            return this.NextToken(false);
        }
        public bool NextToken(bool allowQuotedToken)
        {
            return this.NextToken(allowQuotedToken, this.separator);
        }
        /// <summary>
        /// A token that opens with the quote character runs to the next quote and may hold
        /// whitespace and separators. Both quotes are left out, since the closing quote breaks
        /// before tempTokenLength is incremented. With quote q, text qa bq,c yields token a b, and
        /// ScanToNextToken then consumes the comma.
        /// </summary>
        public bool NextToken(bool allowQuotedToken, char separator)
        {
            // Cleared first so GetCurrentToken yields null after a false return or a throw.
            this.currentTokenIndex = -1;
            this.foundSeparator = false;
            if (this.charIndex >= this.textLength) return false;
            char nextChar = this.text[this.charIndex];
            int quoteCount = 0;
            if (allowQuotedToken && (nextChar == this.quoteChar))
            {
                quoteCount++;
                this.charIndex++;
            }
            int tempTokenStart = this.charIndex;
            int tempTokenLength = 0;
            for (; this.charIndex < this.textLength; this.charIndex++, tempTokenLength++)
            {
                nextChar = this.text[this.charIndex];
                if (quoteCount > 0)
                {
                    if (nextChar != this.quoteChar) continue;
                    quoteCount--;
                    if (quoteCount == 0)
                    {
                        this.charIndex++;
                        break;
                    }
                }
                else if (char.IsWhiteSpace(nextChar) || nextChar == separator)
                {
                    if (nextChar == separator) this.foundSeparator = true;
                    break;
                }
            }
            // A quote opened but never closed leaves quoteCount at one.
            if (quoteCount > 0) throw new InvalidOperationException("Error_UnclosedBraces");
            this.ScanToNextToken(separator);
            this.currentTokenIndex = tempTokenStart;
            this.currentTokenLength = tempTokenLength;
            // Two adjacent quote characters give length zero and are rejected.
            if (this.currentTokenLength < 1) throw new InvalidOperationException("Error_UnclosedBraces");
            return true;
        }
        /// <summary>
        /// Throws instead of returning false once the input is used up.
        /// </summary>
        public string NextTokenRequired()
        {
            if (!this.NextToken(false)) throw new InvalidOperationException("Format_InvalidString");
            return this.GetCurrentToken();
        }
        public string NextTokenRequired(bool allowQuotedToken)
        {
            if (!this.NextToken(allowQuotedToken)) throw new InvalidOperationException("Format_InvalidString");
            return this.GetCurrentToken();
        }

        #region private field

        private char separator;
        private int charIndex;
        private int currentTokenIndex;
        private int currentTokenLength;
        private bool foundSeparator;
        private char quoteChar;
        private string text;
        private int textLength;

        #endregion

        #region public field:FoundSeparator

        public bool FoundSeparator => this.foundSeparator;

        #endregion
    }
}
