using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Databank of Hex characters
    /// </summary>
    internal sealed class HexBank
    {
        /// <summary>
        /// Character databank
        /// </summary>
        public const char ampersand = '@'; // @

        /// <summary>
        /// Character databank
        /// </summary>
        public const char backslash = '\\'; // \

        /// <summary>
        /// Character databank
        /// </summary>
        public const char vertical = '|'; // |

        /// <summary>
        /// Character databank
        /// </summary>
        public const char bell = (Char)0x07;
        /// <summary>
        /// Character databank
        /// </summary>
        public const char openbrace = '{'; //{
        /// <summary>
        /// Character databank
        /// </summary>
        public const char closebrace = '}'; //}
        /// <summary>
        /// Character databank
        /// </summary>
        public const char openbracket = '['; //[
        /// <summary>
        /// Character databank
        /// </summary>
        public const char closebracket = ']'; //]

        /// <summary>
        /// Character databank
        /// </summary>
        public const char bs = (Char)0x08;

        /// <summary>
        /// Character databank
        /// </summary>
        public const char colon = ':'; // :

        /// <summary>
        /// Character databank
        /// </summary>
        public const char cr = (Char)0x0D;
        /// <summary>
        /// Character databank
        /// </summary>
        public const char currency = (Char)0xA4; // ¤
        /// <summary>
        /// Character databank
        /// </summary>
        public const char doller = '$'; // $
        /// <summary>
        /// Character databank
        /// </summary>
        public const char element = '\uFFFF';
        /// <summary>
        /// Character databank
        /// </summary>
        public const char equals = '='; // =
        /// <summary>
        /// Character databank
        /// </summary>
        public const char ff = (Char)0x0C;
        /// <summary>
        /// Character databank
        /// </summary>
        public const char greaterthan = '>'; // >
        /// <summary>
        /// Character databank
        /// </summary>
        public const char tab = (Char)0x09; // I
        /// <summary>
        /// Character databank
        /// </summary>
        public const char hyphen = '-'; // -
        /// <summary>
        /// Character databank
        /// </summary>
        public const char lessthan = '<'; // <
        /// <summary>
        /// Character databank
        /// </summary>
        public const char nl = (Char)0x0A; // J NL
        /// <summary>
        /// Character databank
        /// </summary>
        public const char nbsp = (Char)0xA0; // NO-BREAK SPACE
        /// <summary>
        /// Character databank
        /// </summary>
        public const char nul = (Char)0x00; // @
        /// <summary>
        /// Character databank
        /// </summary>
        public const char pound = '#'; // #
        /// <summary>
        /// Character databank
        /// </summary>
        public const char paren1 = '('; // (
        /// <summary>
        /// Character databank
        /// </summary>
        public const char paren2 = ')'; // )
        /// <summary>
        /// Character databank
        /// </summary>
        public const char percent = '%'; // %
        /// <summary>
        /// Character databank
        /// </summary>
        public const char period = '.'; // .
        /// <summary>
        /// Character databank
        /// </summary>
        public const char question = '?'; // ?
        /// <summary>
        /// Character databank
        /// </summary>
        public const char quote = '"'; // "
        /// <summary>
        /// Character databank
        /// </summary>
        public const char singlequote = '\''; // '
        /// <summary>
        /// Character databank
        /// </summary>
        public const char semicolon = ';'; // ;
        /// <summary>
        /// Character databank
        /// </summary>
        public const char slash = '/'; // /
        /// <summary>
        /// Character databank
        /// </summary>
        public const char softhyphen = (Char)0xAD; // SOFT HYPHEN
        /// <summary>
        /// Character databank
        /// </summary>
        public const char space = ' ';
        /// <summary>
        /// Character databank
        /// </summary>
        public const char vt = (Char)0x0B;
    }

}
