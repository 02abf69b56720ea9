namespace IronPdf.Extensions
{
    /// <summary>
    /// Character constants.
    /// </summary>
    internal sealed class kbljba
    {
        /// <summary>
        /// @
        /// </summary>
        public const char edprut = '@';
        /// <summary>
        /// \
        /// </summary>
        public const char edpruu = '\\';
        /// <summary>
        /// |
        /// </summary>
        public const char edpruv = '|';
        /// <summary>
        /// bell
        /// </summary>
        public const char edpruw = '\x07';
        /// <summary>
        /// {
        /// </summary>
        public const char edprux = '{';
        /// <summary>
        /// }
        /// </summary>
        public const char edpruy = '}';
        /// <summary>
        /// [
        /// </summary>
        public const char edpruz = '[';
        /// <summary>
        /// ]
        /// </summary>
        public const char edprva = ']';
        /// <summary>
        /// backspace
        /// </summary>
        public const char edprvb = '\b';
        /// <summary>
        /// :
        /// </summary>
        public const char edprvc = ':';
        /// <summary>
        /// return
        /// </summary>
        public const char edprvd = '\r';
        /// <summary>
        /// ¤
        /// </summary>
        public const char edprve = '¤';
        /// <summary>
        /// $
        /// </summary>
        public const char edprvf = '$';
        /// <summary>
        /// 65535
        /// </summary>
        public const char edprvg = '\xffff';
        /// <summary>
        /// =
        /// </summary>
        public const char edprvh = '=';
        /// <summary>
        /// form feed
        /// </summary>
        public const char edprvi = '\f';
        /// <summary>
        /// >
        /// </summary>
        public const char edprvj = '>';
        /// <summary>
        /// tab
        /// </summary>
        public const char edprvk = '\t';
        /// <summary>
        /// -
        /// </summary>
        public const char edprvl = '-';
        /// <summary>
        /// <
        /// </summary>
        public const char edprvm = '<';
        /// <summary>
        /// newline
        /// </summary>
        public const char edprvn = '\n';
        /// <summary>
        /// nbsp
        /// </summary>
        public const char edprvo = '\xa0';
        /// <summary>
        /// NUL
        /// </summary>
        public const char edprvp = '\0';
        /// <summary>
        /// #
        /// </summary>
        public const char edprvq = '#';
        /// <summary>
        /// (
        /// </summary>
        public const char edprvr = '(';
        /// <summary>
        /// )
        /// </summary>
        public const char edprvs = ')';
        /// <summary>
        /// %
        /// </summary>
        public const char edprvt = '%';
        /// <summary>
        /// .
        /// </summary>
        public const char edprvu = '.';
        /// <summary>
        /// ?
        /// </summary>
        public const char edprvv = '?';
        /// <summary>
        /// "
        /// </summary>
        public const char edprvw = '\"';
        /// <summary>
        /// '
        /// </summary>
        public const char edprvx = '\x27';
        /// <summary>
        /// ;
        /// </summary>
        public const char edprvy = ';';
        /// <summary>
        /// /
        /// </summary>
        public const char edprvz = '/';
        /// <summary>
        /// ­
        /// </summary>
        public const char edprwa = '\xad';
        /// <summary>
        /// space
        /// </summary>
        public const char edprwb = ' ';
        /// <summary>
        /// vtab
        /// </summary>
        public const char edprwc = '\v';
    }
}
