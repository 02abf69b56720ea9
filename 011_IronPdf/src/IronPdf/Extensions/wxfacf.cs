/*
 * Names single characters as compile-time constants that other code can compare against. They
 * include brackets, quotes, punctuation, control characters, the no-break space, the soft hyphen
 * and char.MaxValue.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxfacf
    {
        public const char wjwvys = '@';
        public const char wjwvyt = '\\';
        public const char wjwvyu = '|';
        /// <summary>
        /// (char) 7 is the ASCII bell control character, and (char) 8 below is backspace.
        /// </summary>
        public const char wjwvyv = (char) 7;
        public const char wjwvyw = '{';
        public const char wjwvyx = '}';
        public const char wjwvyy = '[';
        public const char wjwvyz = ']';
        public const char wjwvza = (char) 8;
        public const char wjwvzb = ':';
        /// <summary>
        /// (char) 13 is carriage return, distinct from the line feed '\n' further down.
        /// </summary>
        public const char wjwvzc = (char) 13;
        public const char wjwvzd = '¤';
        public const char wjwvze = '$';
        public const char wjwvzf = char.MaxValue;
        public const char wjwvzg = '=';
        /// <summary>
        /// (char) 12 is form feed, and (char) 9 below is horizontal tab.
        /// </summary>
        public const char wjwvzh = (char) 12;
        public const char wjwvzi = '>';
        public const char wjwvzj = (char) 9;
        public const char wjwvzk = '-';
        public const char wjwvzl = '<';
        public const char wjwvzm = '\n';
        public const char wjwvzn = '\u00A0';
        public const char wjwvzo = '\0';
        public const char wjwvzp = '#';
        public const char wjwvzq = '(';
        public const char wjwvzr = ')';
        public const char wjwvzs = '%';
        public const char wjwvzt = '.';
        public const char wjwvzu = '?';
        public const char wjwvzv = '"';
        public const char wjwvzw = '\'';
        public const char wjwvzx = ';';
        public const char wjwvzy = '/';
        /// <summary>
        /// (char) 173 is U+00AD, the soft hyphen, which is a different character from the ASCII
        /// hyphen above.
        /// </summary>
        public const char wjwvzz = (char) 173;
        public const char wjwwaa = ' ';
        public const char wjwwab = '\v';
    }
}
