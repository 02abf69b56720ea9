/*
 * Defines named character constants for punctuation, brackets, quotes, control characters and
 * whitespace variants. They are compile-time constants, so each use is inlined as a literal in the
 * calling code.
 */
namespace IronPdf.Extensions
{
    internal sealed class IronPdfDefs
    {
        public const char XPATH_AT = '@';
        public const char XPATH_BACKSLASH = '\\';
        public const char XPATH_BAR = '|';
        public const char XPATH_BELL = '\u0007';
        public const char XPATH_BRACE_L = '{';
        public const char XPATH_BRACE_R = '}';
        public const char XPATH_BRACKET_L = '[';
        public const char XPATH_BRACKET_R = ']';
        public const char XPATH_BS = '\u0008';
        public const char XPATH_COLON = ':';
        public const char XPATH_CR = '\r';
        public const char XPATH_CURRENCY = '¤';
        public const char XPATH_DOLLAR = '$';
        /// <summary>
        /// U+FFFF is a Unicode noncharacter, which is not expected in ordinary text.
        /// </summary>
        public const char XPATH_EOS = '\uFFFF';
        public const char XPATH_EQUAL = '=';
        public const char XPATH_FF = '\u000C';
        public const char XPATH_GT = '>';
        public const char XPATH_HT = '\t';
        public const char XPATH_HYPHEN = '-';
        public const char XPATH_LT = '<';
        public const char XPATH_LF = '\n';
        /// <summary>
        /// The non-breaking space differs from XPATH_SPACE, so an equality test against a plain
        /// space will not match it.
        /// </summary>
        public const char XPATH_NONBREAKABLE_SPACE = '\u00A0';
        public const char XPATH_NULL = '\0';
        public const char XPATH_NUMBER_SIGN = '#';
        public const char XPATH_PAREN_L = '(';
        public const char XPATH_PAREN_R = ')';
        public const char XPATH_PERCENT = '%';
        public const char XPATH_PERIOD = '.';
        public const char XPATH_PLACEHOLDER = '?';
        public const char XPATH_QUOTE_DOUBLE = '"';
        public const char XPATH_QUOTE_SINGLE = '\'';
        public const char XPATH_SEMICOLON = ';';
        public const char XPATH_SLASH = '/';
        /// <summary>
        /// The soft hyphen is a separate code point from XPATH_HYPHEN and is matched only by
        /// comparing against this constant.
        /// </summary>
        public const char XPATH_SOFTHYPHEN = '\u00AD';
        public const char XPATH_SPACE = ' ';
        public const char XPATH_VT = '\u000B';
    }

}
