/*
 * Gives named char constants for punctuation, whitespace and control characters, so callers can
 * refer to these characters by name rather than by literal.
 */
namespace IronPdf.Extensions
{
	internal sealed class SpecialChars
    {
        public const char At = '@';
        public const char Backslash = '\\';
        public const char Pipe = '|';
        /// <summary>
        /// U+0007 is the ASCII alert control character.
        /// </summary>
        public const char Bell = '\a';
        public const char OpenBrace = '{';
        public const char CloseBrace = '}';
        public const char OpenBracket = '[';
        public const char CloseBracket = ']';
        public const char Backspace = '\b';
        public const char Colon = ':';
        public const char CarriageReturn = '\r';
        /// <summary>
        /// U+00A4 is the generic currency sign, not the symbol of any one currency.
        /// </summary>
        public const char Currency = '¤';
        public const char Dollar = '$';
        /// <summary>
        /// Equal to char.MaxValue, the largest UTF-16 code unit.
        /// </summary>
        public const char MaxChar = '\uFFFF';
        public const char EqualSign = '=';
        /// <summary>
        /// U+000C is a page-break control character, separate from LineFeed and CarriageReturn.
        /// </summary>
        public const char FormFeed = '\f';
        public const char GreaterThan = '>';
        public const char Tab = '\t';
        public const char Hyphen = '-';
        public const char LessThan = '<';
        public const char LineFeed = '\n';
        /// <summary>
        /// U+00A0 looks like a space but is a different char, so a check against Space alone will
        /// not match it.
        /// </summary>
        public const char NonBreakingSpace = '\u00A0';
        public const char Null = '\0';
        public const char Hash = '#';
        public const char OpenParenthesis = '(';
        public const char CloseParenthesis = ')';
        public const char Percent = '%';
        public const char Period = '.';
        public const char QuestionMark = '?';
        public const char DoubleQuote = '"';
        public const char SingleQuote = '\'';
        public const char Semicolon = ';';
        public const char Slash = '/';
        /// <summary>
        /// U+00AD is usually not displayed and only marks where a word may be broken across lines.
        /// </summary>
        public const char SoftHyphen = '\u00AD';
        public const char Space = ' ';
        public const char VerticalTab = '\v';
    }
}
