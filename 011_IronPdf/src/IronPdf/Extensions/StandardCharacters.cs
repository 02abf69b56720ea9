/*
 * Gathers named char constants for control characters, punctuation and a few special Unicode
 * characters; the sealed class holds no state and is only read through these constants.
 */
namespace IronPdf.Extensions
{
    internal sealed class StandardCharacters
    {
        public const char AtSign = '@';
        public const char BackSlash = '\\';
        public const char Bar = '|';
        /// <summary>
        /// BELL, BS, VT and FF here are the C0 control characters U+0007, U+0008, U+000B and
        /// U+000C.
        /// </summary>
        public const char BELL = '\a';
        public const char BraceLeft = '{';
        public const char BraceRight = '}';
        public const char BracketLeft = '[';
        public const char BracketRight = ']';
        public const char BS = '\b';
        public const char Colon = ':';
        public const char CR = '\r';
        public const char Currency = '¤';
        public const char Dollar = '$';
        /// <summary>
        /// U+FFFF is a Unicode noncharacter and equals unchecked((char)-1), the value a -1 read
        /// result becomes when cast to char.
        /// </summary>
        public const char EOF = '\uffff';
        public const char Equal = '=';
        public const char FF = '\f';
        public const char GreaterThan = '>';
        public const char HorizontalTab = '\t';
        public const char Hyphen = '-';
        public const char LessThan = '<';
        public const char LF = '\n';
        public const char NonBreakingSpace = '\u00A0';
        /// <summary>
        /// This is the U+0000 character, not a null reference.
        /// </summary>
        public const char NULL = '\0';
        public const char NumberSign = '#';
        public const char RoundBracketLeft = '(';
        public const char RoundBracketRight = ')';
        public const char Percent = '%';
        public const char Period = '.';
        public const char Question = '?';
        public const char QuotationMark = '"';
        public const char SingleQuote = '\'';
        public const char Semicolon = ';';
        public const char Solidus = '/';
        /// <summary>
        /// U+00AD is normally invisible unless a line breaks at it.
        /// </summary>
        public const char SoftHypen = '\u00AD';
        public const char Space = ' ';
        public const char VT = '\v';
    }
}
