/*
 * Holds a keyed byte transform and a table of named character constants. SetKey must be called
 * before Transform, because Transform seeds the shared state buffer from the stored key and then
 * hands the data to Process.
 */
namespace IronPdf.Extensions {
    internal sealed partial class StreamCipherHandler : CipherHandlerBase {
        private byte[] key = default;
        private readonly byte[] state = new byte[NumberTable.Get(18)];
        /// <summary>
        /// Copies length bytes starting at offset into a new array, so later changes to source
        /// leave the key unchanged; for example, offset 2 and length 5 keep source[2] through
        /// source[6].
        /// </summary>
        public void SetKey(byte[] source, int offset, int length) {
            key = new byte[length];
            System.Array.Copy(source, offset, key, NumberTable.Get(0), length);
        }
        public byte[] Transform(byte[] data, bool encrypt) {
            // Seeding the state again on each call makes every Transform start from the same
            // state, so repeated calls with one key do not carry state over from earlier calls.
            InitializeState(key);
            return Process(data);
        }
        public CipherAlgorithm Algorithm => (CipherAlgorithm)NumberTable.Get(4);
    }
    internal sealed class CharCodes {
        public const char At = '@';
        public const char Backslash = '\\';
        public const char Pipe = '|';
        public const char Bell = '\x7';
        public const char OpenBrace = '{';
        public const char CloseBrace = '}';
        public const char OpenBracket = '[';
        public const char CloseBracket = ']';
        public const char Backspace = '\b';
        public const char Colon = ':';
        public const char CarriageReturn = '\r';
        public const char Currency = '¤';
        public const char Dollar = '$';
        public const char EndOfInput = '\uffff';
        public const char EqualsSign = '=';
        public const char FormFeed = '\f';
        public const char GreaterThan = '>';
        public const char Tab = '\t';
        public const char Hyphen = '-';
        public const char LessThan = '<';
        public const char LineFeed = '\n';
        public const char NonBreakingSpace = '\xa0';
        public const char NullChar = '\x0';
        public const char Hash = '#';
        public const char OpenParenthesis = '(';
        public const char CloseParenthesis = ')';
        public const char Percent = '%';
        public const char Dot = '.';
        public const char QuestionMark = '?';
        public const char DoubleQuote = '"';
        public const char SingleQuote = '\'';
        public const char Semicolon = ';';
        public const char Slash = '/';
        public const char SoftHyphen = '\xad';
        public const char Space = ' ';
        public const char VerticalTab = '\v';
    }
}
