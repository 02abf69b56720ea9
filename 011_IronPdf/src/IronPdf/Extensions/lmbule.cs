namespace IronPdf.Extensions
{
    /// <summary>
    /// Named character constants for text scanning, so comparisons share one name instead of
    /// repeated literals. Most are ASCII. The soft hyphen, non-breaking space and currency sign lie
    /// above U+007F, so code limited to 7-bit input never meets them. The whitespace group covers
    /// tab, line feed, vertical tab, form feed, carriage return and space. The non-breaking space
    /// is kept apart from that group. iomedz equals char.MaxValue, which Unicode reserves as a
    /// noncharacter, so it cannot clash with any character in well-formed text.
    /// </summary>
    internal sealed class lmbule
    {
        /// <summary>Horizontal tabulation: '\u0009'.</summary>
        public const char iomeed = '\t';

        /// <summary>Line feed: '\u000A'.</summary>
        public const char iomeeg = '\n';

        /// <summary>Carriage return: '\u000D'.</summary>
        public const char iomedw = '\r';

        /// <summary>Vertical tabulation: '\u000B'.</summary>
        public const char iomeev = '\v';

        /// <summary>Form feed: '\u000C'.</summary>
        public const char iomeeb = '\f';

        /// <summary>Space: '\u0020'.</summary>
        public const char iomeeu = ' ';

        /// <summary>Soft hyphen: '\u00AD'. Indicates an optional hyphen that should only be rendered when needed at the end of a line.</summary>
        public const char iomeet = '\u00AD';

        /// <summary>Hyphen-minus: '\u002D'.</summary>
        public const char iomeee = '-';

        /// <summary>Non-breaking space: '\u00A0'.</summary>
        public const char iomeeh = '\u00A0';

        /// <summary>Number sign (hash): '\u0023'. Introduces a comment in many dialects.</summary>
        public const char iomeej = '#';

        /// <summary>Single quote: '\u0027'.</summary>
        public const char iomeeq = '\'';

        /// <summary>Double quote: '\u0022'.</summary>
        public const char iomeep = '"';

        /// <summary>NUL Character: '\u0000'.</summary>
        public const char iomeei = '\0';

        /// <summary>Alarm: '\u0007'.</summary>
        public const char iomedp = '\a';

        /// <summary>Equals: '\u003D'.</summary>
        public const char iomeea = '=';

        /// <summary>Right angle bracket (greater-than sign): '\u003E'.</summary>
        public const char iomeec = '>';

        /// <summary>Left angle bracket (less-than sign): '\u003C'.</summary>
        public const char iomeef = '<';

        /// <summary>Left parenthesis: '\u0028'.</summary>
        public const char iomeek = '(';

        /// <summary>Right parenthesis: '\u0029'.</summary>
        public const char iomeel = ')';

        /// <summary>Left curly bracket: '\u007B'.</summary>
        public const char iomedq = '{';

        /// <summary>Right curly bracket: '\u007D'.</summary>
        public const char iomedr = '}';

        /// <summary>Left square bracket: '\u005B'.</summary>
        public const char iomeds = '[';

        /// <summary>Right square bracket: '\u005D'.</summary>
        public const char iomedt = ']';

        /// <summary>Colon: '\u003A'.</summary>
        public const char iomedv = ':';

        /// <summary>Question mark: '\u003F'.</summary>
        public const char iomeeo = '?';

        /// <summary>Backspace: '\u0008'.</summary>
        public const char iomedu = '\b';

        /// <summary>Solidus (slash): '\u002F'.</summary>
        public const char iomees = '/';

        /// <summary>Reverse solidus (backslash): '\u005C'.</summary>
        public const char iomedn = '\\';

        /// <summary>Vertical bar (pipe): '\u007C'.</summary>
        public const char iomedo = '|';

        /// <summary>Commercial at: '\u0040'.</summary>
        public const char iomedm = '@';

        /// <summary>Percent sign: '\u0025'.</summary>
        public const char iomeem = '%';

        /// <summary>Full stop, period or dot: '\u002E'.</summary>
        public const char iomeen = '.';

        /// <summary>Semicolon: '\u003B'.</summary>
        public const char iomeer = ';';

        /// <summary>Currency sign: '\u00A4'.</summary>
        public const char iomedx = '\u00A4';

        /// <summary>Dollar sign: '\u0024'.</summary>
        public const char iomedy = '$';

        /// <summary>Non-character: '\uFFFF'.</summary>
        public const char iomedz = char.MaxValue;
    }
}
