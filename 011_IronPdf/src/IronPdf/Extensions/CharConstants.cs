/*
 * Gives names to single characters as compile-time constants: punctuation, brackets, control
 * characters such as bell, backspace, form feed and the tabs, and a few Unicode characters. Code
 * elsewhere can then refer to them by name.
 */
namespace IronPdf.Extensions
{
    internal sealed class CharConstants
    {
        public const char At = '@';
        public const char Backslash = '\\';
        public const char Pipe = '|';
        public const char Bell = '\a';
        public const char OpenBrace = '{';
        public const char CloseBrace = '}';
        public const char OpenBracket = '[';
        public const char CloseBracket = ']';
        public const char Backspace = '\b';
        public const char Colon = ':';
        public const char CarriageReturn = '\r';
        /// <summary>
        /// This is U+00A4, the generic currency sign, which is a different character from Dollar.
        /// </summary>
        public const char Currency = '¤';

        public const char Dollar = '$';

        /// <summary>
        /// U+FFFF is the highest value a char can hold. Because these are const fields, the
        /// compiler copies their values into the code that uses them.
        /// </summary>
        public const char MaxChar = '\uFFFF';
        public const char EqualsSign = '=';
        public const char FormFeed = '\f';
        public const char GreaterThan = '>';
        public const char Tab = '\t';
        public const char Hyphen = '-';
        public const char LessThan = '<';
        public const char LineFeed = '\n';
        /// <summary>
        /// U+00A0 looks like Space but is a different value, so a comparison against Space does not
        /// match it.
        /// </summary>
        public const char NonBreakingSpace = '\u00a0';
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
        public const char SoftHyphen = '\u00ad';
        public const char Space = ' ';
        public const char VerticalTab = '\v';
    }
}
