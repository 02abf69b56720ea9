/*
 * Named char constants for punctuation, brackets, quotes, whitespace and control characters, so
 * other code can refer to them by name. The class holds no state and has only an empty
 * constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class curbjk
    {
        public curbjk()
        {
        }

        public const char cdnipq = '@';

        public const char cdnipr = '\\';

        public const char cdnips = '|';

        public const char cdnipt = '\a';

        public const char cdnipu = '{';

        public const char cdnipv = '}';

        public const char cdnipw = '[';

        public const char cdnipx = ']';

        public const char cdnipy = '\b';

        public const char cdnipz = ':';

        public const char cdniqa = '\r';

        public const char cdniqb = '¤';

        public const char cdniqc = '$';

        /// <summary>
        /// U+FFFF is a Unicode noncharacter, assigned to no symbol.
        /// </summary>
        public const char cdniqd = '\uFFFF';

        public const char cdniqe = '=';

        public const char cdniqf = '\f';

        public const char cdniqg = '>';

        public const char cdniqh = '\t';

        public const char cdniqi = '-';

        public const char cdniqj = '<';

        public const char cdniqk = '\n';

        /// <summary>
        /// No-break space: it looks like cdniqy but is a different char.
        /// </summary>
        public const char cdniql = '\u00A0';

        public const char cdniqm = '\0';

        public const char cdniqn = '#';

        public const char cdniqo = '(';

        public const char cdniqp = ')';

        public const char cdniqq = '%';

        public const char cdniqr = '.';

        public const char cdniqs = '?';

        public const char cdniqt = '"';

        public const char cdniqu = '\'';

        public const char cdniqv = ';';

        public const char cdniqw = '/';

        /// <summary>
        /// Soft hyphen, usually invisible unless a line breaks at it.
        /// </summary>
        public const char cdniqx = '\u00AD';

        public const char cdniqy = ' ';

        public const char cdniqz = '\u000B';
    }
}
