/*
 * Gives readable names to single characters: punctuation, brackets, whitespace, control characters
 * and a few non-ASCII Unicode characters.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Every member is const, so its value is compiled into each place that uses it.
    /// </summary>
    internal sealed class CharCodes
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
        /// U+00A4 is the generic currency sign, distinct from Dollar.
        /// </summary>
        public const char Currency = '\u00A4';
        public const char Dollar = '$';
        /// <summary>
        /// U+FFFF equals char.MaxValue and is a Unicode noncharacter.
        /// </summary>
        public const char NonCharacter = '\uFFFF';
        public const char EqualsSign = '=';
        public const char FormFeed = '\f';
        public const char GreaterThan = '>';
        public const char Tab = '\t';
        public const char Hyphen = '-';
        public const char LessThan = '<';
        public const char LineFeed = '\n';
        /// <summary>
        /// U+00A0 looks like a space, but comparing against Space alone will not match it.
        /// </summary>
        public const char NonBreakingSpace = '\u00A0';
        public const char NullChar = '\0';
        public const char Hash = '#';
        public const char OpenParen = '(';
        public const char CloseParen = ')';
        public const char Percent = '%';
        public const char Dot = '.';
        public const char Question = '?';
        public const char DoubleQuote = '"';
        public const char SingleQuote = '\'';
        public const char Semicolon = ';';
        public const char Slash = '/';
        /// <summary>
        /// U+00AD is normally invisible and shows only where a line breaks.
        /// </summary>
        public const char SoftHyphen = '\u00AD';
        public const char Space = ' ';
        public const char VerticalTab = '\v';
    }
}
