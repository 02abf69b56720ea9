/*
 * Declares named character constants for the engine to compare against, ranging from punctuation
 * to control characters and special Unicode characters.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Defines characters that are used within this Engine
    /// </summary>
    internal sealed class ctcrhh
    {
        public const char mviyww = '@';

        public const char mviywx = '\\';

        public const char mviywy = '|';

        /// <summary>
        /// Bell control character.
        /// </summary>
        public const char mviywz = '\u0007';

        public const char mviyxa = '{';

        public const char mviyxb = '}';

        public const char mviyxc = '[';

        public const char mviyxd = ']';

        /// <summary>
        /// Backspace control character.
        /// </summary>
        public const char mviyxe = '\b';

        public const char mviyxf = ':';

        /// <summary>
        /// Carriage return; the line feed is mviyxq.
        /// </summary>
        public const char mviyxg = '\r';

        /// <summary>
        /// Currency sign, U+00A4.
        /// </summary>
        public const char mviyxh = '¤';

        public const char mviyxi = '$';

        /// <summary>
        /// U+FFFF, which Unicode reserves as a noncharacter.
        /// </summary>
        public const char mviyxj = '\uFFFF';

        public const char mviyxk = '=';

        /// <summary>
        /// Form feed.
        /// </summary>
        public const char mviyxl = '\f';

        public const char mviyxm = '>';

        public const char mviyxn = '\t';

        public const char mviyxo = '-';

        public const char mviyxp = '<';

        public const char mviyxq = '\n';

        /// <summary>
        /// No-break space, distinct from the ordinary space in mviyye.
        /// </summary>
        public const char mviyxr = '\u00A0';

        /// <summary>
        /// Null character.
        /// </summary>
        public const char mviyxs = '\0';

        public const char mviyxt = '#';

        public const char mviyxu = '(';

        public const char mviyxv = ')';

        public const char mviyxw = '%';

        public const char mviyxx = '.';

        public const char mviyxy = '?';

        public const char mviyxz = '"';

        public const char mviyya = '\'';

        public const char mviyyb = ';';

        public const char mviyyc = '/';

        /// <summary>
        /// Soft hyphen, an invisible hint for where a word may break.
        /// </summary>
        public const char mviyyd = '\u00AD';

        public const char mviyye = ' ';

        /// <summary>
        /// Vertical tab control character.
        /// </summary>
        public const char mviyyf = '\v';
    }
}
