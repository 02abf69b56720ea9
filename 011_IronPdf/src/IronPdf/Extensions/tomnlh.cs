/*
 * Collects named char constants for punctuation, brackets, quotes, whitespace and control
 * characters; being consts, their values are compiled into each caller, so changing one only takes
 * effect in code rebuilt against it.
 */
namespace IronPdf.Extensions
{
    internal sealed class tomnlh
    {
        public const char mlyqkp = '@';
        public const char mlyqkq = '\\';
        public const char mlyqkr = '|';
        /// <summary>
        /// The bell control character, U+0007.
        /// </summary>
        public const char mlyqks = '\a';
        public const char mlyqkt = '{';
        public const char mlyqku = '}';
        public const char mlyqkv = '[';
        public const char mlyqkw = ']';
        /// <summary>
        /// Backspace, U+0008; in a C# char literal \b is not a word boundary.
        /// </summary>
        public const char mlyqkx = '\b';
        public const char mlyqky = ':';
        public const char mlyqkz = '\r';
        public const char mlyqla = '¤';
        public const char mlyqlb = '$';
        /// <summary>
        /// U+FFFF, the largest char value and a Unicode noncharacter, not valid as text.
        /// </summary>
        public const char mlyqlc = '\uFFFF';
        public const char mlyqld = '=';
        public const char mlyqle = '\f';
        public const char mlyqlf = '>';
        public const char mlyqlg = '\t';
        public const char mlyqlh = '-';
        public const char mlyqli = '<';
        public const char mlyqlj = '\n';
        /// <summary>
        /// No-break space, U+00A0, which differs from the plain space further down.
        /// </summary>
        public const char mlyqlk = '\u00a0';
        public const char mlyqll = '\0';
        public const char mlyqlm = '#';
        public const char mlyqln = '(';
        public const char mlyqlo = ')';
        public const char mlyqlp = '%';
        public const char mlyqlq = '.';
        public const char mlyqlr = '?';
        public const char mlyqls = '"';
        public const char mlyqlt = '\'';
        public const char mlyqlu = ';';
        public const char mlyqlv = '/';
        public const char mlyqlw = '\u00ad';
        public const char mlyqlx = ' ';
        public const char mlyqly = '\v';
    }
}
