/*
 * Declares named char constants that mix punctuation such as braces, brackets and quotes with
 * control characters, whitespace variants and a few non-ASCII code points.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyuwx
    {
        public const char dsvogc = '@';
        public const char dsvogd = '\\';
        public const char dsvoge = '|';
        public const char dsvogf = '\u0007';
        public const char dsvogg = '{';
        public const char dsvogh = '}';
        public const char dsvogi = '[';
        public const char dsvogj = ']';
        public const char dsvogk = '\b';
        public const char dsvogl = ':';
        public const char dsvogm = '\r';
        public const char dsvogn = '\u00A4';
        public const char dsvogo = '$';
        /// <summary>
        /// Equals char.MaxValue, the highest char value; dsvogy is the lowest.
        /// </summary>
        public const char dsvogp = '\uFFFF';
        public const char dsvogq = '=';
        public const char dsvogr = '\u000C';
        public const char dsvogs = '>';
        public const char dsvogt = '\t';
        public const char dsvogu = '-';
        public const char dsvogv = '<';
        public const char dsvogw = '\n';
        /// <summary>
        /// U+00A0 is the no-break space, a different char from the plain space in dsvohk, so the
        /// two never compare equal.
        /// </summary>
        public const char dsvogx = '\u00A0';
        public const char dsvogy = '\0';
        public const char dsvogz = '#';
        public const char dsvoha = '(';
        public const char dsvohb = ')';
        public const char dsvohc = '%';
        public const char dsvohd = '.';
        public const char dsvohe = '?';
        public const char dsvohf = '"';
        public const char dsvohg = '\'';
        public const char dsvohh = ';';
        public const char dsvohi = '/';
        /// <summary>
        /// U+00AD is the soft hyphen, distinct from the ASCII hyphen-minus in dsvogu.
        /// </summary>
        public const char dsvohj = '\u00AD';
        public const char dsvohk = ' ';
        public const char dsvohl = '\u000B';
    }
}
