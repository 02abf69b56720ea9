/*
 * Wraps a byte buffer, taken directly or copied from a MemoryStream with ToArray, and exposes the
 * current token's type, text, numeric values and read position.
 */
#region


#endregion

namespace IronPdf.Extensions
{
    internal partial class PdfLexer
    {
        #region Constructors
        public PdfLexer(byte[] bytes)
        {
            // Keeps the caller's array reference, so later writes to that array are seen by the
            // lexer.
            buffer = bytes;
            position = ggakdd.aibjvo(0);
        }

        public PdfLexer(System.IO.MemoryStream stream)
        {
            buffer = stream.ToArray();
            position = ggakdd.aibjvo(0);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Adds the current character to the token text, then advances through ReadChar and returns
        /// its result.
        /// </summary>
        internal char AppendCurrentAndRead()
        {
            tokenBuilder.Append(currentChar);
            return ReadChar();
        }
        #endregion

        internal int IntegerValue
        {
            get
            {
                // Narrows the stored long; in an unchecked context only the low 32 bits survive,
                // so 2147483648 reads as -2147483648.
                return (int)integerValue;
            }
        }
        internal double RealValue
        {
            get
            {
                return realValue;
            }
        }
        public int Length
        {
            get
            {
                return buffer.Length;
            }
        }
        public int Position
        {
            get
            {
                return position;
            }
        }
        public ggagiq TokenType
        {
            get
            {
                return tokenType;
            }
            set
            {
                tokenType = value;
            }
        }
        public string TokenText
        {
            get
            {
                // Builds a new string from the collected characters on every read.
                return tokenBuilder.ToString();
            }
        }
    }
}
