using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// StringTokenizer is a simple string tokenizer class
    /// </summary>
    /// <remarks>
    /// <para>
    /// It is suited for use with HTTP headers. Tokens are delimited by
    /// white space or by a single separator char.
    /// </para>
    /// <para>
    /// The tokenizer has the notation of a string quoting character.
    /// All character enclosed in two quoting characters are treated
    /// as one token. An unterminated quoted string raises an
    /// <see cref="InvalidOperationException"/>.
    /// </para>
    /// </remarks>
    internal sealed partial class StringTokenizer
    {
        private char white_spaces;
        private int cpos;
        private int tok_start;
        private int tok_len;
        private bool separator_found;
        private char quote;
        private string str;
        private int str_len;

        /// <summary>
        /// Initializes a new instance of the <see cref="StringTokenizer"/> class.
        /// </summary>
        /// <param name="str">The string to tokenize.</param>
        /// <param name="info">A <see cref="IFormatProvider"/> indicating 
        /// the chars to use for the white space tokens.</param>
        public StringTokenizer(string str, IFormatProvider info)
        {
            char ws = GetWhiteSpaceChar(info);
            Constructor(str, (char)DynamicData.GetInt(44), ws);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringTokenizer"/> class.
        /// </summary>
        /// <param name="str">The string to tokenize.</param>
        /// <param name="quote">The quote string.</param>
        /// <param name="ws">The white spaces.</param>
        public StringTokenizer(string str, char quote, char ws)
        {
            Constructor(str, quote, ws);
        }

        /// <summary>
        /// Performs the common constructor tasks.
        /// </summary>
        /// <param name="str">The string to tokenize.</param>
        /// <param name="quote">The quote char.</param>
        /// <param name="ws">The white space char.</param>
        void Constructor(string str, char quote, char ws)
        {
            this.str = str;
            str_len = str == null ? DynamicData.GetInt(0) : str.Length;
            this.quote = quote;
            white_spaces = ws;
            tok_start = -1;

            while (cpos < str_len)
            {
                if (!char.IsWhiteSpace(this.str, cpos))
                    return;

                cpos += DynamicData.GetInt(1);
            }
        }

        /// <summary>
        /// Skips the white spaces and at most one separator char.
        /// </summary>
        /// <param name="separator">The separator char.</param>
        /// <exception cref="InvalidOperationException">If the current char is neither
        /// a white space nor the separator, if the separator occurs more than once, or
        /// if the string ends after a separator.</exception>
        void SkipWhites(char separator)
        {
            if (cpos >= str_len)
                return;

            char ch = str[cpos];
            if (ch != separator && !char.IsWhiteSpace(ch))
                throw new InvalidOperationException(ctcrsw.rxbajm("", 62209));

            int count = DynamicData.GetInt(0);
            while (cpos < str_len)
            {
                ch = str[cpos];
                if (ch == separator)
                {
                    separator_found = DynamicData.GetInt(1) != 0;
                    count += DynamicData.GetInt(1);
                    cpos += DynamicData.GetInt(1);
                    if (count > DynamicData.GetInt(1))
                        throw new InvalidOperationException(ctcrsw.rxbajm("", 62531));

                    continue;
                }

                if (!char.IsWhiteSpace(ch))
                    break;

                cpos += DynamicData.GetInt(1);
            }

            if (count > DynamicData.GetInt(0) && cpos >= str_len)
                throw new InvalidOperationException(ctcrsw.rxbajm("", 62531));
        }

        /// <summary>
        /// Gets the last call to a successful <see cref="NextToken(bool,char)"/>.
        /// </summary>
        /// <returns>A string representing the token.</returns>
        public string GetTokenValue()
        {
            if (tok_start < DynamicData.GetInt(0))
                return null;

            return str.Substring(tok_start, tok_len);
        }

        /// <summary>
        /// Assures that there is no more token to process.
        /// </summary>
        /// <exception cref="InvalidOperationException">If there is more
        /// token to process.</exception>
        public void NoMoreTokens()
        {
            if (cpos != str_len)
                throw new InvalidOperationException(ctcrsw.rxbajm("", 60249));
        }

        /// <summary>
        /// Attempts to read the next token.
        /// </summary>
        /// <returns><c>true</c> if a token was read and parsed.</returns>
        public bool NextToken()
        {
            return NextToken(DynamicData.GetInt(0) != 0);
        }

        /// <summary>
        /// Attempts to read the next token, using the white space char as separator.
        /// </summary>
        /// <param name="quotestr"><c>true</c> to parse a token between the quote chars.</param>
        /// <returns><c>true</c> if a token was read and parsed.</returns>
        public bool NextToken(bool quotestr)
        {
            return NextToken(quotestr, white_spaces);
        }

        /// <summary>
        /// Attempts to read the next token.
        /// </summary>
        /// <param name="quotestr"><c>true</c> to parse between the quote chars.</param>
        /// <param name="separator">The separator char.</param>
        /// <returns>
        /// 	<c>true</c> if a token is found, <c>false</c> otherwise.
        /// </returns>
        /// <remarks>
        /// Calls to this method set the <see cref="GetTokenValue"/> value
        /// and <see cref="SeparatorFound"/> value.
        /// </remarks>
        public bool NextToken(bool quotestr, char separator)
        {
            tok_start = -1;
            separator_found = DynamicData.GetInt(0) != 0;
            if (cpos >= str_len)
                return DynamicData.GetInt(0) != 0;

            char ch = str[cpos];
            int len = DynamicData.GetInt(0);
            if (quotestr && ch == quote)
            {
                len += DynamicData.GetInt(1);
                cpos += DynamicData.GetInt(1);
            }

            int start = cpos;
            int index = DynamicData.GetInt(0);
            for (; cpos < str_len; cpos += DynamicData.GetInt(1), index += DynamicData.GetInt(1))
            {
                ch = str[cpos];
                if (len > DynamicData.GetInt(0))
                {
                    if (ch != quote)
                        continue;

                    len -= DynamicData.GetInt(1);
                    if (len == 0)
                    {
                        cpos += DynamicData.GetInt(1);
                        break;
                    }

                    continue;
                }

                if (char.IsWhiteSpace(ch) || ch == separator)
                {
                    if (ch == separator)
                    {
                        separator_found = DynamicData.GetInt(1) != 0;
                    }

                    break;
                }
            }

            if (len > DynamicData.GetInt(0))
            {
                throw new InvalidOperationException(ctcrsw.rxbajm("", 62849));
            }

            SkipWhites(separator);

            tok_start = start;
            tok_len = index;
            if (tok_len >= DynamicData.GetInt(1))
                return DynamicData.GetInt(1) != 0;

            throw new InvalidOperationException(ctcrsw.rxbajm("", 57683));
        }

        /// <summary>
        /// Gets the next token.
        /// </summary>
        /// <returns>The next token value.</returns>
        /// <exception cref="InvalidOperationException">If no more tokens
        /// are present.</exception>
        public string GetNextStringToken()
        {
            if (!NextToken())
                throw new InvalidOperationException(ctcrsw.rxbajm("", 63648));

            return GetTokenValue();
        }

        /// <summary>
        /// Gets the next token.
        /// </summary>
        /// <param name="quotestr">if set to <c>true</c> [quotestr].</param>
        /// <returns>The next token in the string.</returns>
        /// <exception cref="InvalidOperationException">If there are no more tokens.</exception>
        public string GetNextStringToken(bool quotestr)
        {
            if (!NextToken(quotestr))
                throw new InvalidOperationException(ctcrsw.rxbajm("", 58304));

            return GetTokenValue();
        }

        /// <summary>
        /// Gets whether the last token call met the separator char.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if a separator was found; otherwise, <c>false</c>.
        /// </value>
        public bool SeparatorFound
        {
            get { return separator_found; }
        }
    }
}
