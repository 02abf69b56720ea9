using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class splits a PDF into lexical elements.
    /// </summary>
    internal sealed class PdfContentParser
    {
        /// <summary>
        /// Current character.
        /// </summary>
        private char cur_ch;

        /// <summary>
        /// Number of characters read from the stream.
        /// </summary>
        private int cur_chOffset;

        /// <summary>
        /// The character that follows the current one.
        /// </summary>
        private char cur_ch2;

        /// <summary>
        /// The length of the stream.
        /// </summary>
        private readonly int last_chOffset;

        /// <summary>
        /// The stream of characters to parse.
        /// </summary>
        private readonly Stream streamCharacters;

        /// <summary>
        /// The type of the last element read.
        /// </summary>
        private PdfLex currentLex;

        private StringBuilder stringBuilder;

        /// <summary>
        /// Initializes a new instance of the <see cref="PdfContentParser"/>
        /// class.
        /// </summary>
        /// <param name="streamCharacters">The input stream where from read the characters.</param>
        public PdfContentParser(Stream streamCharacters)
        {
            this.streamCharacters = streamCharacters;
            this.cur_chOffset = 0;
            this.last_chOffset = (int)streamCharacters.Length;
            this.Position = 0;
        }

        /// <summary>
        /// Checks whether the next characters form an indirect reference
        /// (two numbers followed by the reference marker). The position is
        /// restored afterwards.
        /// </summary>
        /// <returns><c>true</c> if an indirect reference follows,
        /// <c>false</c> otherwise.</returns>
        private bool IsReferenceAhead()
        {
            int start = this.Position;
            while (char.IsDigit(this.cur_ch))
            {
                this.ReadNextChar(true);
            }

            if (this.cur_ch == ' ')
            {
                while (this.cur_ch == ' ')
                {
                    this.ReadNextChar(true);
                }

                if (char.IsDigit(this.cur_ch))
                {
                    while (char.IsDigit(this.cur_ch))
                    {
                        this.ReadNextChar(true);
                    }

                    if (this.cur_ch == ' ')
                    {
                        while (this.cur_ch == ' ')
                        {
                            this.ReadNextChar(true);
                        }

                        if (this.cur_ch == ConstantTable.Get(127))
                        {
                            this.Position = start;
                            return true;
                        }
                    }
                }
            }

            this.Position = start;
            return false;
        }

        /// <summary>
        /// Appends the current character to the buffer and reads the next one.
        /// </summary>
        /// <returns>The next character in the stream.</returns>
        internal char AppendAndReadNext()
        {
            if (this.cur_ch == ConstantTable.Get(278))
            {
                ExceptionManager.ThrowWrongCodepath("Unimplemented", false);
            }
            this.stringBuilder.Append(this.cur_ch);
            return this.ReadNextChar(true);
        }

        /// <summary>
        /// This method checks if the character is delimiter.
        /// </summary>
        /// <param name="ch">Character to compare.</param>
        /// <returns><c>true</c> if the character is a delimiter, <c>false</c>
        /// otherwise.</returns>
        internal static bool IsDelimiter(char ch)
        {
            switch (ch)
            {
                case '%':
                case '(':
                case ')':
                case '/':
                case '<':
                case '>':
                case '[':
                case ']':
                case '{':
                case '}':
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// This method checks if the character is white space.
        /// </summary>
        /// <param name="ch">Character to compare.</param>
        /// <returns><c>true</c> if the character is white space,
        /// <c>false</c> otherwise.</returns>
        internal static bool IsWhitespace(char ch)
        {
            switch (ch)
            {
                default:
                    return false;

                case '\0':
                case '\t':
                case '\n':
                case '\f':
                case '\r':
                case ' ':
                    return true;
            }
        }

        /// <summary>
        /// Reads the next character in the stream.
        /// </summary>
        /// <param name="normalizeLineEnd">Indicates whether a carriage return,
        /// alone or followed by a line feed, is read as a single line feed.</param>
        /// <returns>The character read in the stream.</returns>
        internal char ReadNextChar(bool normalizeLineEnd)
        {
            if (this.last_chOffset > this.cur_chOffset)
            {
                this.cur_ch = this.cur_ch2;
                this.cur_ch2 = (char)this.streamCharacters.ReadByte();
                this.cur_chOffset++;
                if (normalizeLineEnd && this.cur_ch == '\r')
                {
                    if (this.cur_ch2 != '\n')
                    {
                        this.cur_ch = '\n';
                    }
                    else
                    {
                        this.cur_ch = this.cur_ch2;
                        this.cur_ch2 = (char)this.streamCharacters.ReadByte();
                        this.cur_chOffset++;
                    }
                }
            }
            else
            {
                this.cur_ch = (char)ConstantTable.Get(278);
                this.cur_ch2 = (char)ConstantTable.Get(278);
            }
            return this.cur_ch;
        }

        /// <summary>
        /// Skips the white space in the stream.
        /// </summary>
        /// <returns>The first character that is not skipped.</returns>
        public char SkipWhitespace()
        {
            while (this.cur_ch != ConstantTable.Get(278))
            {
                char ch = this.cur_ch;
                if (ch > '\r')
                {
                    if (ch != ' ' && ch != ConstantTable.Get(281))
                    {
                        break;
                    }
                }
                else if (ch != '\0' && ch < '\t')
                {
                    break;
                }

                this.ReadNextChar(true);
            }
            return this.cur_ch;
        }

        /// <summary>
        /// Gets a range of characters starting a specific index.
        /// </summary>
        /// <param name="startIndex">Index representing the initial position.</param>
        /// <param name="size">The size of the string to get.</param>
        /// <returns>Returns a string representing the characters specified by
        /// range of station and size starting from that initial position.
        /// </returns>
        public string ReadString(int startIndex, int size)
        {
            byte[] bytes = default;
            this.streamCharacters.Position = startIndex;
            bytes = new byte[size];
            this.streamCharacters.Read(bytes, 0, size);
            return PdfEncoding.Default.GetString(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Gets raw bytes of stream data following the current line end.
        /// </summary>
        /// <param name="size">The number of bytes to get.</param>
        /// <returns>Returns the bytes read, at most <paramref name="size"/>.
        /// </returns>
        public byte[] ReadStreamBytes(int size)
        {
            byte[] bytes = default;
            int bytesRead = default;
            while (this.cur_ch == ' ')
            {
                this.ReadNextChar(true);
            }

            int start;
            if (this.cur_ch == '\r')
            {
                start = (this.cur_ch2 == '\n') ? this.cur_chOffset + 2 : this.cur_chOffset + 1;
            }
            else
            {
                start = this.cur_chOffset + 1;
            }
            this.streamCharacters.Position = start;

            bytes = new byte[size];
            bytesRead = this.streamCharacters.Read(bytes, 0, size);
            if (bytes.Length != bytesRead)
            {
                Array.Resize(ref bytes, bytesRead);
            }
            this.Position = start + bytesRead;
            return bytes;
        }

        /// <summary>
        /// Reads a line and checks whether it starts a dictionary.
        /// </summary>
        /// <returns>Return a <see cref="PdfLex"/> representing the element
        /// read.</returns>
        public PdfLex ReadLineToken()
        {
            this.stringBuilder = new StringBuilder();
            while (true)
            {
                char ch_0 = this.AppendAndReadNext();
                if (ch_0 == '\n')
                {
                    if (!this.stringBuilder.ToString().StartsWith("<<"))
                    {
                        PdfLex lex = (PdfLex)ConstantTable.Get(1);
                        this.currentLex = lex;
                        return lex;
                    }
                    break;
                }

                if (ch_0 == ConstantTable.Get(278))
                {
                    break;
                }
            }
            return (PdfLex)ConstantTable.Get(83);
        }

        /// <summary>
        /// Gets the next available hexadecimal string in the stream.
        /// </summary>
        /// <returns>Return a <see cref="PdfLex"/> representing the next
        /// available string in the stream.</returns>
        public PdfLex ReadHexString()
        {
            int length = default;
            int value = default;
            int index = default;
            this.stringBuilder = new StringBuilder();
            var hexChar = new char[2];
            this.ReadNextChar(true);
            this.SkipWhitespace();
            while (this.cur_ch != '>')
            {
                if (char.IsLetterOrDigit(this.cur_ch))
                {
                    hexChar[0] = char.ToUpper(this.cur_ch);
                    if (char.IsLetterOrDigit(this.cur_ch2))
                    {
                        hexChar[1] = char.ToUpper(this.cur_ch2);
                        this.ReadNextChar(true);
                    }
                    else
                    {
                        hexChar[1] = '0';
                    }
                    this.ReadNextChar(true);
                    value = int.Parse(new string(hexChar), NumberStyles.HexNumber);
                    this.stringBuilder.Append(Convert.ToChar(value));
                }
                else
                {
                    ExceptionManager.ThrowUnexpectedCharacter(this.cur_ch);
                }
                this.SkipWhitespace();
            }
            this.ReadNextChar(true);

            PdfLex lex;
            string text = this.stringBuilder.ToString();
            length = text.Length;
            if (length > 2 && text[0] == 0xFE && text[1] == 0xFF)
            {
                index = 2;
                this.stringBuilder.Length = 0;
                while (index + 1 < length)
                {
                    this.stringBuilder.Append((char)(text[index] * 256 + text[index + 1]));
                    index += 2;
                }
                lex = (PdfLex)ConstantTable.Get(17);
                this.currentLex = lex;
                return lex;
            }

            lex = (PdfLex)ConstantTable.Get(8);
            this.currentLex = lex;
            return lex;
        }

        /// <summary>
        /// Gets the next keyword in the stream.
        /// </summary>
        /// <returns>Return a <see cref="PdfLex"/> representing the keyword.
        /// </returns>
        public PdfLex ReadKeyword()
        {
            this.stringBuilder = new StringBuilder();
            char ch = this.cur_ch;
            while (char.IsLetter(ch))
            {
                this.stringBuilder.Append(ch);
                ch = this.ReadNextChar(false);
            }

            string keyword = this.stringBuilder.ToString();
            PdfLex lex;
            if (keyword == StringTable.Get("", 58422))
            {
                lex = (PdfLex)ConstantTable.Get(78);
            }
            else if (keyword == StringTable.Get("", 57355))
            {
                lex = (PdfLex)ConstantTable.Get(49);
            }
            else if (keyword == StringTable.Get("", 61283))
            {
                lex = (PdfLex)ConstantTable.Get(6);
            }
            else if (keyword == StringTable.Get("", 62292) || keyword == StringTable.Get("", 57649))
            {
                lex = (PdfLex)ConstantTable.Get(5);
            }
            else if (keyword == StringTable.Get("", 61362))
            {
                lex = (PdfLex)ConstantTable.Get(79);
            }
            else if (keyword == StringTable.Get("", 57514))
            {
                lex = (PdfLex)ConstantTable.Get(74);
            }
            else if (keyword == StringTable.Get("", 58367))
            {
                lex = (PdfLex)ConstantTable.Get(75);
            }
            else if (keyword == StringTable.Get("", 62339))
            {
                lex = (PdfLex)ConstantTable.Get(80);
            }
            else if (keyword == StringTable.Get("", 60166))
            {
                lex = (PdfLex)ConstantTable.Get(81);
            }
            else if (keyword == StringTable.Get("", 58174))
            {
                lex = (PdfLex)ConstantTable.Get(82);
            }
            else
            {
                lex = (PdfLex)ConstantTable.Get(73);
            }

            this.currentLex = lex;
            return lex;
        }

        /// <summary>
        /// Gets the next name in the stream, decoding '#' escapes.
        /// </summary>
        /// <returns>Return a <see cref="PdfLex"/> representing the name.
        /// </returns>
        public PdfLex ReadName()
        {
            this.stringBuilder = new StringBuilder();
            while (true)
            {
                char ch = this.AppendAndReadNext();
                if (IsWhitespace(ch) || IsDelimiter(ch) || ch == ConstantTable.Get(278))
                {
                    PdfLex lex = (PdfLex)ConstantTable.Get(4);
                    this.currentLex = lex;
                    return lex;
                }

                if (ch != '#')
                {
                    continue;
                }

                this.ReadNextChar(true);
                char[] hexChar = new char[2];
                hexChar[0] = this.cur_ch;
                hexChar[1] = this.cur_ch2;
                this.ReadNextChar(true);
                ch = (char)int.Parse(new string(hexChar), NumberStyles.HexNumber);
                this.cur_ch = ch;
            }
        }

        /// <summary>
        /// Gets the next number in the stream.
        /// </summary>
        /// <returns>Return a <see cref="PdfLex"/> representing the kind of
        /// number read.</returns>
        public PdfLex ReadNumberToken()
        {
            char ch = default;
            bool hasDecimalPoint = false;
            this.stringBuilder = new StringBuilder();
            ch = this.cur_ch;
            if (ch == '-' || ch == '+')
            {
                this.stringBuilder.Append(ch);
                ch = this.ReadNextChar(true);
            }

            while (true)
            {
                if (char.IsDigit(ch))
                {
                    this.stringBuilder.Append(ch);
                }
                else
                {
                    if (ch != '.')
                    {
                        break;
                    }
                    if (hasDecimalPoint)
                    {
                        ExceptionManager.ThrowWrongCodepath(StringTable.Get("", 58098), false);
                    }
                    hasDecimalPoint = true;
                    this.stringBuilder.Append(ch);
                }
                ch = this.ReadNextChar(true);
            }

            if (hasDecimalPoint)
            {
                return (PdfLex)ConstantTable.Get(29);
            }

            long value = long.Parse(this.stringBuilder.ToString(), CultureInfo.InvariantCulture);
            if (value > ConstantTable.Get(275) || value < ConstantTable.Get(1439))
            {
                if (value > 0 && value <= 4294967295L)
                {
                    return (PdfLex)ConstantTable.Get(2);
                }
                return (PdfLex)ConstantTable.Get(29);
            }
            return (PdfLex)ConstantTable.Get(7);
        }

        /// <summary>
        /// Gets the next number in the stream.
        /// </summary>
        /// <returns>Return a <see cref="PdfLex"/> representing the kind of
        /// number read.</returns>
        public PdfLex ReadNumber()
        {
            PdfLex lex = this.ReadNumberToken();
            return lex;
        }

        /// <summary>
        /// Gets the length of the stream.
        /// </summary>
        public int StreamLength
        {
            get { return this.last_chOffset; }
        }

        /// <summary>
        /// Gets or sets the position in the stream.
        /// </summary>
        public int Position
        {
            get
            {
                return this.cur_chOffset;
            }
            set
            {
                this.cur_chOffset = value;
                this.streamCharacters.Position = value;
                this.cur_ch = (char)this.streamCharacters.ReadByte();
                this.cur_ch2 = (char)this.streamCharacters.ReadByte();
            }
        }

        /// <summary>
        /// Gets or sets the type of the last element read.
        /// </summary>
        public PdfLex CurrentLex
        {
            get { return this.currentLex; }
            set { this.currentLex = value; }
        }

        /// <summary>
        /// Gets the text of the last element read.
        /// </summary>
        public string StringValue
        {
            get { return this.stringBuilder.ToString(); }
        }

        /// <summary>
        /// Gets the last element read as a boolean.
        /// </summary>
        public bool BooleanValue
        {
            get { return this.stringBuilder.ToString()[0] == ConstantTable.Get(160); }
        }

        /// <summary>
        /// Gets the last element read as an integer.
        /// </summary>
        public int IntValue
        {
            get { return int.Parse(this.stringBuilder.ToString(), CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Gets the last element read as an object reference.
        /// </summary>
        public PdfReference ReferenceValue
        {
            get
            {
                string text = this.StringValue;
                char[] separators = new char[1];
                separators[0] = (char)ConstantTable.Get(198);
                string[] parts = text.Split(separators);
                int objectNumber = int.Parse(parts[0]);
                int generation = int.Parse(parts[1]);
                return new PdfReference(objectNumber, generation);
            }
        }

        /// <summary>
        /// Gets the last element read as a double.
        /// </summary>
        public double DoubleValue
        {
            get { return double.Parse(this.stringBuilder.ToString(), CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Gets the last element read as an unsigned integer.
        /// </summary>
        public uint UIntValue
        {
            get { return uint.Parse(this.stringBuilder.ToString(), CultureInfo.InvariantCulture); }
        }
    }
}
