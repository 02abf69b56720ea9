/*
 * Keeps the lexer's reading state (current and next characters, position, source stream, length
 * and token type) and converts the buffered token text into typed values. The numeric accessors
 * parse the whole buffer on every call, so they always reflect the token last placed in it.
 * Reference splits that text into an object number and a generation.
 */
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class PdfLexer
    {
        char current;
        int position;
        char next;
        readonly int length;
        readonly Stream stream;
        PdfTokenType tokenType;
        /// <summary>
        /// Holds the characters of the current token; every text and value accessor below reads it.
        /// </summary>
        StringBuilder buffer;

        public PdfTokenType ReadNumberToken()
        {
            PdfTokenType type = ReadNumber();
            if ((int)type == ConstantTable.Get(3))
            {
                _ = Position;
                _ = Length;
            }
            return type;
        }

        public int Length
        {
            get => length;
        }

        public int Position
        {
            get => position;
        }

        public PdfTokenType TokenType
        {
            get => tokenType;
            set => tokenType = value;
        }

        public string Text
        {
            get => buffer.ToString();
        }

        public bool HasMarkerPrefix
        {
            get => buffer.ToString()[ConstantTable.Get(0)] == ConstantTable.Get(160);
        }

        public int IntValue
        {
            // Non-integer or out-of-range text makes int.Parse throw.
            get => int.Parse(buffer.ToString(), CultureInfo.InvariantCulture);
        }

        public PdfReference Reference
        {
            get
            {
                string text = Text;
                char[] separators = new char[ConstantTable.Get(1)];
                separators[ConstantTable.Get(0)] = (char)ConstantTable.Get(410);
                // Part 0 becomes the object number and part 1 the generation; fewer than two parts
                // throws IndexOutOfRangeException.
                string[] parts = text.Split(separators);
                int objectNumber = int.Parse(parts[ConstantTable.Get(0)]);
                int generation = int.Parse(parts[ConstantTable.Get(1)]);
                return new PdfReference(objectNumber, generation);
            }
        }

        public double DoubleValue
        {
            // Invariant culture makes "1.5" parse as 1.5 whatever the machine's locale.
            get => double.Parse(buffer.ToString(), CultureInfo.InvariantCulture);
        }

        public uint UIntValue
        {
            get => uint.Parse(buffer.ToString(), CultureInfo.InvariantCulture);
        }
    }
}
