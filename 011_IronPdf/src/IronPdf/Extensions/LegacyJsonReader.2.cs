// ReSharper disable InconsistentNaming
namespace IronPdf.Extensions
{
    internal partial class LegacyJsonReader
    {
        internal char GetNextChar()
        {
            _stringBuffer.Append(_ch);
            return ReadChar();
        }

        /// <summary>
        ///     Determines if a character delimits a token.
        /// </summary>
        internal static bool IsDelimiter(char c)
        {
            switch (c)
            {
                case '%':
                case '(':
                case ')':
                case '/':
                case '<':
                case '>':
                case '[':
                case ']':
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        ///     Determines if a character can be part of a keyword.
        /// </summary>
        internal static bool IsKeywordChar(char c)
        {
            if (char.IsLetter(c))
            {
                return true;
            }

            return c == '*' || c == '\'' || c == '"';
        }

        /// <summary>
        ///     Determines if a character is white space, the end marker included.
        /// </summary>
        internal static bool IsWhitespace(char c)
        {
            switch (c)
            {
                case '\0':
                case '\t':
                case '\n':
                case '\f':
                case '\r':
                case ' ':
                    return true;
                default:
                    return false;
            }
        }
    }
}
