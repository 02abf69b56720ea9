using System;
using System.Linq;
using System.Text;
using System.IO;
#pragma warning disable 1591
namespace IronPdf.Extensions
{
	/// <summary>
	/// A tokenizer used to split raw document bytes into tokens.
	/// </summary>
	internal partial class PdfTokenizer
	{
		/// <summary>
		/// Constructs a new instance of the tokenizer.
		/// </summary>
		/// <param name="data">The bytes to tokenize.</param>
		public PdfTokenizer(byte[] data) : base()
		{
			input = data;
			position = nexayw.uugero(0);
		}

		/// <summary>
		/// Constructs a new instance of the tokenizer.
		/// </summary>
		/// <param name="stream">The stream to tokenize. The stream cannot be null.</param>
		public PdfTokenizer(System.IO.MemoryStream stream) : base()
		{
			input = stream.ToArray();
			position = nexayw.uugero(0);
		}

		/// <summary>
		/// Clears the token buffer and the numeric values.
		/// </summary>
		private void Reset()
		{
			buffer.Length = nexayw.uugero(0);
			doubleValue = nexayw.zmo(17);
			longValue = nexayw.uugero(0);
		}

		/// <summary>
		/// Reads a whole nested dictionary into the buffer.
		/// </summary>
		/// <returns>The dictionary token.</returns>
		protected nexaou ReadDictionary()
		{
			Reset();
			bool inHexString = nexayw.uugero(0) != 0;
			bool inString = false;
			int depth = nexayw.uugero(0);
			int stringDepth = nexayw.uugero(0);
			buffer.Append(current);
			buffer.Append(this.ReadChar());
			while (true)
			{
				char c = this.ReadChar();
				buffer.Append(c);
				if (c == nexayw.uugero(53))
				{
					if (peek != nexayw.uugero(53))
					{
						inHexString = nexayw.uugero(2) != 0;
						continue;
					}
					buffer.Append(this.ReadChar());
					depth += nexayw.uugero(2);
					continue;
				}
				if (!inHexString && c == nexayw.uugero(99))
				{
					if (inString)
					{
						stringDepth += nexayw.uugero(2);
					}
					else
					{
						inString = nexayw.uugero(2) != 0;
						stringDepth = nexayw.uugero(0);
					}
					continue;
				}
				if (inString && c == nexayw.uugero(100))
				{
					if (stringDepth > nexayw.uugero(0))
					{
						stringDepth -= nexayw.uugero(2);
					}
					else
					{
						inString = nexayw.uugero(0) != 0;
					}
					continue;
				}
				if (inString && c == nexayw.uugero(140))
				{
					buffer.Append(this.ReadChar());
					continue;
				}
				if (c == nexayw.uugero(113))
				{
					if (inHexString)
					{
						inHexString = nexayw.uugero(0) != 0;
						continue;
					}
					if (peek != nexayw.uugero(113))
					{
						continue;
					}
					buffer.Append(this.ReadChar());
					if (depth <= nexayw.uugero(0))
					{
						this.ReadChar();
						return (nexaou)nexayw.uugero(80);
					}
					depth -= nexayw.uugero(2);
					continue;
				}
				if (c == nexayw.uugero(164))
				{
					nexayk.qhyyuj(c);
					return (nexaou)nexayw.uugero(0);
				}
			}
		}

		/// <summary>
		/// Appends the current character to the buffer and reads the next one.
		/// </summary>
		/// <returns>The new current character.</returns>
		internal char AppendAndRead()
		{
			buffer.Append(current);

			return this.ReadChar();
		}

		internal static bool IsDelimiter(char c)
		{
			if (c > (uint)nexayw.uugero(53))
			{
				return c == nexayw.uugero(113) || c == nexayw.uugero(139) || c == nexayw.uugero(141);
			}
			switch (c - nexayw.uugero(97))
			{
				case 0:
				case 3:
				case 4:
					return nexayw.uugero(2) != 0;
				case 1:
				case 2:
					return nexayw.uugero(0) != 0;
			}
			return c == nexayw.uugero(43) || c == nexayw.uugero(53);
		}

		internal static bool IsNameChar(char c)
		{
			bool isLetter = char.IsLetter(c);
			if (isLetter)
			{
				return nexayw.uugero(2) != 0;
			}
			if (c == nexayw.uugero(46))
			{
				return nexayw.uugero(2) != 0;
			}
			if (c == nexayw.uugero(45))
			{
				return nexayw.uugero(2) != 0;
			}
			return c == nexayw.uugero(14);
		}

		internal static bool IsWhitespace(char c)
		{
			if (c == 0)
			{
				return nexayw.uugero(2) != 0;
			}
			switch (c - nexayw.uugero(31))
			{
				case 0:
				case 1:
				case 3:
				case 4:
					return nexayw.uugero(2) != 0;
				case 2:
					return nexayw.uugero(0) != 0;
			}
			return c == nexayw.uugero(38);
		}

		/// <summary>
		/// Moves to the next character, turning line-end pairs into a single line end.
		/// </summary>
		/// <returns>The new current character.</returns>
		internal char ReadChar()
		{
			int length = Length;
			int offset = position;
			if (length > offset)
			{
				current = peek;
				int index = position;
				position = index + nexayw.uugero(2);
				peek = (char)input[index];
				if (current != nexayw.uugero(81))
				{
					return current;
				}
				if (peek == nexayw.uugero(15))
				{
					current = peek;
					if (Length > position)
					{
						index = position;
						position = index + nexayw.uugero(2);
						peek = (char)input[index];
					}
					else
					{
						peek = (char)nexayw.uugero(164);
					}
				}
				else
				{
					current = (char)nexayw.uugero(15);
				}
				return current;
			}
			current = (char)nexayw.uugero(164);
			if (IsNameChar(peek))
			{
				buffer.Append(peek);
			}
			peek = (char)nexayw.uugero(164);
			return current;
		}

        /// <summary>
        /// Position of the next byte to read.
        /// </summary>
        private int position;

        /// <summary>
        /// The bytes being tokenized.
        /// </summary>
        private readonly byte[] input;

        /// <summary>
        /// Value holds the current character read from the given stream.
        /// </summary>
        private char current;

        /// <summary>
        /// Holds the character following the current one.
        /// </summary>
        private char peek;

        /// <summary>
        /// Token holds the current token in the current of the stream.
        /// </summary>
        private nexaou token;

        /// <summary>
        /// External buffer to store the integer value.
        /// </summary>
        private long longValue;

        /// <summary>
        /// External buffer to store the real value.
        /// </summary>
        private double doubleValue;

        /// <summary>
        /// External buffer to store the token.
        /// </summary>
        private readonly System.Text.StringBuilder buffer = new System.Text.StringBuilder();

        private static readonly double[] lookupTable;

        internal int IntValue
        {
        	get {
        		return (int)longValue;
        	}
        }

        internal double DoubleValue
        {
        	get {
        		return doubleValue;
        	}
        }

        /// <summary>
        /// Skips whitespace characters.
        /// </summary>
        /// <returns>The first character that is not whitespace.</returns>
        public char SkipWhitespace()
        {
			while (current != nexayw.uugero(164) && IsWhitespace(current))
			{
				this.ReadChar();
			}
			return current;
        }

        /// <summary>
        /// Reads a comment up to the end of its line.
        /// </summary>
        /// <returns>The comment token.</returns>
        public nexaou ReadComment()
        {
            this.Reset();
            while (true)
            {
                char c = AppendAndRead();
                if (c == nexayw.uugero(15) || c == nexayw.uugero(164))
                {
                    token = (nexaou)nexayw.uugero(2);
                    return token;
                }
            }
        }

        /// <summary>
        /// Reads a hex string, decoding two-byte text when it starts with the marker.
        /// </summary>
        /// <returns>The string token.</returns>
        public nexaou ReadHexString()
        {
            this.Reset();
            char[] hex = new char[nexayw.uugero(5)];
            this.ReadChar();
            while (true)
            {
                this.SkipWhitespace();
                if (current == nexayw.uugero(113))
                {
                    this.ReadChar();
                    break;
                }
                if (current == nexayw.uugero(164))
                {
                    nexayk.qhyyuj(current);
                    break;
                }
                if (!char.IsLetterOrDigit(current))
                {
                    this.ReadChar();
                    continue;
                }
                hex[nexayw.uugero(0)] = char.ToUpper(current);
                hex[nexayw.uugero(2)] = peek == nexayw.uugero(113) ? '0' : char.ToUpper(peek);
                int code = int.Parse(new string(hex), (System.Globalization.NumberStyles)nexayw.uugero(171));
                buffer.Append(System.Convert.ToChar(code));
                this.ReadChar();
                if (current != nexayw.uugero(113))
                    this.ReadChar();
            }
            string text = buffer.ToString();
            int length = text.Length;
            if (length > nexayw.uugero(5) &&
                text[nexayw.uugero(0)] == nexayw.uugero(16) &&
                text[nexayw.uugero(2)] == nexayw.uugero(27))
            {
                buffer.Length = nexayw.uugero(0);
                int i = nexayw.uugero(5);
                while (i + nexayw.uugero(2) < length)
                {
                    buffer.Append((char)(text[i] * nexayw.uugero(17) + text[i + nexayw.uugero(2)]));
                    i += nexayw.uugero(5);
                }
            }
            token = (nexaou)nexayw.uugero(34);
            return token;
        }

        /// <summary>
        /// Skips embedded image data up to its end marker.
        /// </summary>
        public nexaou SkipInlineImage()
        {
            bool encoded = nexayw.uugero(0) != 0;
            while (true)
            {
                this.NextToken();
                if ((int)token == nexayw.uugero(81))
                {
                    break;
                }
                if (!encoded && (int)token == nexayw.uugero(6) &&
                    (Text == nexayx.ecopfq("", 62557) || Text == nexayx.ecopfq("", 60163)))
                {
                    encoded = nexayw.uugero(2) != 0;
                }
                if ((int)token == nexayw.uugero(31) && Text == nexayx.ecopfq("", 59028))
                {
                    break;
                }
            }
            if (encoded)
            {
                while (true)
                {
                    if (current == nexayw.uugero(164))
                    {
                        nexayk.qhyyuj(current);
                        break;
                    }
                    if (current == nexayw.uugero(412) && peek == nexayw.uugero(113))
                    {
                        break;
                    }
                    this.ReadChar();
                }
            }
            while (current != nexayw.uugero(164))
            {
                if (IsWhitespace(current))
                {
                    if (this.ReadChar() != nexayw.uugero(119) || this.ReadChar() != nexayw.uugero(122))
                    {
                        continue;
                    }
                    if (IsWhitespace(this.ReadChar()))
                    {
                        break;
                    }
                    continue;
                }
                this.ReadChar();
            }
            if (current == nexayw.uugero(164))
            {
                nexayk.qhyyuj(current);
            }
            return (nexaou)nexayw.uugero(0);
        }

        /// <summary>
        /// Reads a name, decoding hex escapes.
        /// </summary>
        /// <returns>The name token.</returns>
        public nexaou ReadName()
        {
            this.Reset();
            while (true)
            {
                char c = AppendAndRead();
                if (IsWhitespace(c) || IsDelimiter(c) || c == nexayw.uugero(164))
                {
                    token = (nexaou)nexayw.uugero(6);
                    return token;
                }
                if (c != nexayw.uugero(95))
                {
                    continue;
                }
                this.ReadChar();
                char[] hex = new char[nexayw.uugero(5)];
                hex[nexayw.uugero(0)] = current;
                hex[nexayw.uugero(2)] = peek;
                this.ReadChar();
                c = (char)int.Parse(new string(hex), (System.Globalization.NumberStyles)nexayw.uugero(171));
                current = c;
            }
        }

        /// <summary>
        /// Retrieve the next token.
        /// </summary>
        /// <returns>The next token in the input.</returns>
        public nexaou NextToken()
        {
            nexaou result;
            while (true)
            {
                this.Reset();
                char c = this.SkipWhitespace();
                if (c > (uint)nexayw.uugero(53))
                {
                    if (c == nexayw.uugero(139))
                    {
                        this.ReadChar();
                        token = (nexaou)nexayw.uugero(15);
                        return token;
                    }
                    if (c == nexayw.uugero(141))
                    {
                        this.ReadChar();
                        token = (nexaou)nexayw.uugero(4);
                        return token;
                    }
                }
                else
                {
                    switch (c - nexayw.uugero(46))
                    {
                        case 0:
                        case 5:
                            token = result = ReadKeyword();
                            return result;
                        case 3:
                            ReadComment();
                            continue;
                        case 6:
                            token = result = cfqdxw();
                            return result;
                        case 9:
                        case 11:
                        case 12:
                            token = result = cfqdxz();
                            return result;
                        case 13:
                            token = result = ReadName();
                            return result;
                        case 1:
                        case 2:
                        case 4:
                        case 7:
                        case 8:
                        case 10:
                            break;
                        default:
                            if (c == nexayw.uugero(53))
                            {
                                if (peek == nexayw.uugero(53))
                                {
                                    token = result = ReadDictionary();
                                    return result;
                                }
                                token = result = ReadHexString();
                                return result;
                            }
                            break;
                    }
                }
                if (char.IsDigit(c))
                {
                    token = result = cfqdxz();
                    return result;
                }
                if (char.IsLetter(c))
                {
                    token = result = ReadKeyword();
                    return result;
                }
                if (c == nexayw.uugero(164))
                {
                    token = (nexaou)nexayw.uugero(81);
                    return token;
                }
                nexayk.qhyyuj(c);
                token = (nexaou)nexayw.uugero(0);
                return token;
            }
        }

        /// <summary>
        /// Reads a keyword made of name characters.
        /// </summary>
        /// <returns>The keyword token.</returns>
        public nexaou ReadKeyword()
        {
            this.Reset();
            char c = current;
            while (IsNameChar(c))
            {
                c = AppendAndRead();
            }
            token = (nexaou)nexayw.uugero(31);
            return token;
        }

        /// <summary>
        /// Gets the length of the input.
        /// </summary>
        public int Length
        {
            get
            {
                return input.Length;
            }
        }

        /// <summary>
        /// Gets the position of the next byte to read.
        /// </summary>
        public int Position
        {
            get
            {
                return position;
            }
        }

        /// <summary>
        /// Gets or sets the current token.
        /// </summary>
        public nexaou Token
        {
            get
            {
                return token;
            }
            set {
        	token = value;
        }
        }

        /// <summary>
        /// Gets the text of the current token.
        /// </summary>
        public string Text
        {
            get
            {
                return buffer.ToString();
            }
        }
	}
}
