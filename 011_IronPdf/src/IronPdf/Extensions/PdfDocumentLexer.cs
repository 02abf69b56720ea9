/*
 * Splits a seekable byte stream of PDF syntax into tokens, reading one byte per char and holding
 * the current character plus one character of lookahead. NextToken skips whitespace and comments,
 * then chooses a reader by the first character: literal or hex string, name, number, keyword, or a
 * one- or two-character bracket token. Each reader leaves its text in a shared builder and the
 * stream on the first character after the token, which the value properties then parse. Setting
 * Position seeks and refills both characters, so callers can jump to an offset; ReadBytes uses it
 * to return raw stream data and resume after it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
	internal partial class PdfDocumentLexer
	{
		/// <summary>
		/// Equals (char)-1, so the -1 that Stream.ReadByte returns past the end becomes this value
		/// when cast, and reading past the last byte yields it without a separate check.
		/// </summary>
		private const char EndOfFile = '\uffff';

		private char currentChar;
		/// <summary>
		/// Stream index of currentChar; nextChar is the byte after it. ReadChar and the Position
		/// setter keep these three in step.
		/// </summary>
		private int position;
		private char nextChar;
		private readonly int streamLength;
		private readonly System.IO.Stream stream;
		private PdfToken token;
		private System.Text.StringBuilder tokenText;

		/// <summary>
		/// default constructor
		/// </summary>
		/// <param name="ryd"></param>
		public PdfDocumentLexer(System.IO.Stream ryd)
		{
			stream = ryd;

			position = 0;
			streamLength = (int)stream.Length;
			// Seeks to the start so currentChar and nextChar hold the first two bytes before any
			// token is read.
			Position = 0;
		}

		/// <summary>
		/// Returns true if an indirect reference ("n g R") starts at the current position.
		/// The position is restored afterwards.
		/// </summary>
		/// <returns></returns>
		private bool IsReference()
		{
			// Only spaces are accepted between the parts, so "1\n0 R" does not match; the Position
			// setter restores the index, re-reads the lookahead and clears the token text.
			int start = Position;

			while (char.IsDigit(currentChar)) ReadChar(true);

			if (currentChar == ' ')
			{
				while (currentChar == ' ') ReadChar(true);

				if (char.IsDigit(currentChar))
				{
					while (char.IsDigit(currentChar)) ReadChar(true);

					if (currentChar == ' ')
					{
						while (currentChar == ' ') ReadChar(true);

						if (currentChar == 'R')
						{
							Position = start;
							return true;
						}
					}
				}
			}

			Position = start;
			return false;
		}

		/// <summary>
		/// Appends the current character to the token text and reads the next character.
		/// </summary>
		/// <returns></returns>
		internal char AppendCurrentChar()
		{
			if (currentChar == EndOfFile)
				LexerErrors.Report(StringTable.Get(390155), false);

			tokenText.Append(currentChar);

			// Returns the character after the appended one, which ReadName tests for the end of
			// the name.
			return ReadChar(true);
		}

		/// <summary>
		/// Returns true if character is recognized as a delimiter character.
		/// </summary>
		/// <param name="rye"></param>
		/// <returns></returns>
		internal static bool IsDelimiter(char rye)
		{
			switch (rye)
			{
				case '(':
				case ')':
				case '<':
				case '>':
				case '[':
				case ']':
				case '{':
				case '}':
				case '/':
				case '%':
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if character is recognized as a whitespace character.
		/// </summary>
		/// <param name="ryf"></param>
		/// <returns></returns>
		internal static bool IsWhitespace(char ryf)
		{
			// Accepts NUL, tab, LF, form feed, CR and space; SkipWhitespace also skips 11, which
			// this test does not.
			int v = ryf;
			switch (v)
			{
				case 0:
				case 9:
				case 10:
				case 12:
				case 13:
				case 32:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Moves to the next character.
		/// If <paramref name="ryg"/> is true, a CR or CR LF line end is read as a single LF.
		/// </summary>
		/// <param name="ryg"></param>
		/// <returns></returns>
		internal char ReadChar(bool ryg)
		{
			// With position on the last byte this branch still runs: nextChar already holds
			// EndOfFile from the failed ReadByte, so currentChar becomes EndOfFile and position
			// reaches streamLength, after which the else branch keeps returning it.
			if (streamLength > position)
			{
				currentChar = nextChar;
				nextChar = (char)stream.ReadByte();
				position++;

				// Example: for bytes CR LF x, one call lands on the LF and skips the CR, advancing
				// position by two; a lone CR is returned as LF at its own index.
				if (ryg && currentChar == '\r')
				{
					if (nextChar == '\n')
					{
						currentChar = nextChar;
						nextChar = (char)stream.ReadByte();
						position++;
					}
					else
						currentChar = '\n';
				}
			}
			else
			{
				currentChar = EndOfFile;
				nextChar = EndOfFile;
			}

			return currentChar;
		}

		/// <summary>
		/// Skips whitespace characters and returns the first other character.
		/// </summary>
		/// <returns></returns>
		public char SkipWhitespace()
		{
			while (currentChar != EndOfFile)
			{
				char c = currentChar;
				// Above CR only a space is skipped; at or below CR, NUL and 9 through 13 are
				// skipped while 1 to 8 stop the loop.
				if (c > '\r')
				{
					if (c != ' ') return currentChar;
				}
				else if (c != '\x00' && c < '\t')
					return currentChar;

				ReadChar(true);
			}

			return currentChar;
		}

		/// <summary>
		/// Reads 'ryi' bytes of stream data that follow the current line end.
		/// </summary>
		/// <param name="ryi"></param>
		/// <returns></returns>
		public byte[] ReadBytes(int ryi)
		{
			byte[] dat = default;
			int rd = default;
			int start;

			while (currentChar == ' ') ReadChar(true);

			// A raw CR can be current here because ReadKeyword reads with CR conversion off; data
			// then starts after CR LF or after the lone CR. Otherwise the current character is
			// taken as a one-byte line end and data starts one past it.
			if (currentChar == '\r')
				start = position + (nextChar == '\n' ? 2 : 1);
			else
				start = position + 1;
			stream.Position = start;
			// Clamps the request to what the stream holds: with 1000 bytes, start 950 and ryi 100,
			// count is 50; a start past the end gives 0.
			int count = Math.Max(0, Math.Min(ryi, streamLength - start));
			dat = new byte[count];
			rd = stream.Read(dat, 0, count);
			// Stream.Read may return fewer bytes than asked, so the array is trimmed to the number
			// actually read.
			if (dat.Length != rd) System.Array.Resize(ref dat, rd);
			// Re-seeks so lexing resumes right after the data with a refilled lookahead.
			Position = start + rd;
			return dat;
		}

		/// <summary>
		/// Lexer for hexadecimal strings delimited by angle brackets.
		/// </summary>
		/// <returns></returns>
		public PdfToken ReadHexString()
		{
			int count = default, value = default, index = default;
			tokenText = new System.Text.StringBuilder();

			char[] hex = new char[2];

			// Skips the opening '<'.
			ReadChar(true);
			while (true)
			{
				SkipWhitespace();

				if (currentChar == '>')
				{
					ReadChar(true);
					break;
				}

				if (char.IsLetterOrDigit(currentChar))
				{
					hex[0] = char.ToUpper(currentChar);
					// Digits are taken in pairs; a lone final digit, or one followed by
					// whitespace, is padded with '0', so "<A>" gives 0xA0 and "<4 1>" gives 0x40
					// then 0x10.
					if (char.IsLetterOrDigit(nextChar))
					{
						hex[1] = char.ToUpper(nextChar);
						ReadChar(true);
					}
					else
						hex[1] = '0';
					ReadChar(true);

					// Letters that are not hex digits make int.Parse throw FormatException.
					value = int.Parse(new string(hex), NumberStyles.HexNumber);
					tokenText.Append(System.Convert.ToChar(value));
				}
				else
					LexerErrors.Report(currentChar);
			}

			//Convert UTF-16BE (with byte order mark) -> Unicode
			string v = tokenText.ToString();
			count = v.Length;

			// A FE FF prefix marks UTF-16BE: "<FEFF0041>" yields bytes FE FF 00 41 and then "A". A
			// value made of only the two mark bytes stays a plain HexString.
			if (count > 2 && v[0] == '\xfe' && v[1] == '\xff')
			{
				tokenText.Length = 0;

				// With an odd count, the last unpaired byte is dropped.
				for (index = 2; index + 1 < count; index += 2)
					tokenText.Append((char)(v[index] * 0x100 + v[index + 1]));

				token = PdfToken.UnicodeHexString;
				return PdfToken.UnicodeHexString;
			}

			token = PdfToken.HexString;
			return PdfToken.HexString;
		}

		/// <summary>
		/// Lexer for a series of letters.
		/// </summary>
		/// <returns></returns>
		public PdfToken ReadKeyword()
		{
			//start string
			tokenText = new System.Text.StringBuilder();

			//process string
			char c = currentChar;
			while (true)
			{
				if (char.IsLetter(c))
				{
					tokenText.Append(c);
					// CR conversion is off here, so a CR line end after a keyword such as stream
					// is left as CR for ReadBytes to measure.
					c = ReadChar(false);
				}
				else
					break;
			}

			//serialize to string and set token
			string s = tokenText.ToString();
			// true and false share one token; BooleanValue tells them apart by the first letter of
			// the kept text.
			switch (s)
			{
				case "obj":
					token = PdfToken.Obj;
					break;
				case "endobj":
					token = PdfToken.EndObj;
					break;
				case "stream":
					token = PdfToken.Stream;
					break;
				case "endstream":
					token = PdfToken.EndStream;
					break;
				case "R":
					token = PdfToken.Reference;
					break;
				case "true":
					token = PdfToken.Boolean;
					break;
				case "false":
					token = PdfToken.Boolean;
					break;
				case "null":
					token = PdfToken.Null;
					break;
				case "trailer":
					token = PdfToken.Trailer;
					break;
				case "xref":
					token = PdfToken.XRef;
					break;
				case "startxref":
					token = PdfToken.StartXRef;
					break;
				default:
					token = PdfToken.Keyword;
					break;
			}

			return token;
		}

		/// <summary>
		/// Lexer for literal strings delimited by round brackets.
		/// </summary>
		/// <returns></returns>
		public PdfToken ReadLiteralString()
		{
			int depth = default, end = default, index = default;
			char t = default;

			tokenText = new System.Text.StringBuilder();

			// Skips the opening '('; conversion is off, so CR bytes inside the string are kept as
			// they are.
			t = ReadChar(false);
			depth = 0;

			while (t != EndOfFile)
			{
				// Unescaped parentheses are kept in the text and tracked by depth; only the ')'
				// that balances the opening one ends the string and is consumed. Escaped ones take
				// the branch below and leave depth alone.
				if (t == '(')
					depth++;
				else if (t == ')')
				{
					if (depth == 0)
					{
						ReadChar(false);
						break;
					}
					depth--;
				}
				else if (t == '\\')
				{
					t = ReadChar(false);
					switch (t)
					{
						// A backslash before a CR or LF drops that one character and continues
						// from the next, which re-enters the checks above.
						case '\r':
						case '\n':
							//line continuation
							t = ReadChar(false);
							continue;
						case ' ':
						case '(':
						case ')':
						case '\\':
							break;
						case 'n':
							t = '\n';
							break;
						case 'r':
							t = '\r';
							break;
						case 't':
							t = '\t';
							break;
						case 'b':
							t = '\b';
							break;
						case 'f':
							t = '\f';
							break;
						// Example: \101 reads 1, then 1*8+0=8, then 8*8+1=65, giving 'A'. A
						// non-digit escape not listed keeps its character and drops the backslash.
						default:
							//octal character code of up to three digits
							if (char.IsDigit(t) && nextChar != '8' && nextChar != '9')
							{
								int code = t - '0';
								if (char.IsDigit(nextChar) && nextChar != '8' && nextChar != '9')
								{
									t = ReadChar(false);
									code = code * 8 + t - '0';
									if (char.IsDigit(nextChar) && nextChar != '8' && nextChar != '9')
									{
										t = ReadChar(false);
										code = code * 8 + t - '0';
									}
								}
								t = (char)code;
							}
							break;
					}
				}

				tokenText.Append(t);
				t = ReadChar(false);
			}

			// FE FF marks UTF-16BE: FE FF 00 48 00 69 gives "Hi", skipping the two mark
			// characters.
			if (tokenText.Length >= 2 && tokenText[0] == '\xfe' && tokenText[1] == '\xff')
			{
				//UTF-16BE -> Unicode
				var bb = tokenText;
				end = bb.Length;
				// An odd length is padded by one character and reported, so the pair loop never
				// reads past the end.
				if ((end & 1) == 1)
				{
					bb.Append(0);
					end++;
					LexerDiagnostics.OddLength();
				}

				tokenText = new System.Text.StringBuilder();
				for (index = 2; index < end; index += 2)
					tokenText.Append((char)(0x100 * bb[index] + bb[index + 1]));

				token = PdfToken.UnicodeString;
				return PdfToken.UnicodeString;
			}

			// FF FE marks UTF-16LE, low byte first: FF FE 48 00 gives "H".
			if (tokenText.Length >= 2 && tokenText[0] == '\xff' && tokenText[1] == '\xfe')
			{
				//UTF-16LE -> Unicode
				var bb = tokenText;
				end = bb.Length;
				if ((end & 1) == 1)
				{
					bb.Append(0);
					end++;
					LexerDiagnostics.OddLength();
				}

				tokenText = new System.Text.StringBuilder();
				for (index = 2; index < end; index += 2)
					tokenText.Append((char)(0x100 * bb[index + 1] + bb[index]));

				token = PdfToken.UnicodeString;
				return PdfToken.UnicodeString;
			}

			token = PdfToken.String;
			return PdfToken.String;
		}

		/// <summary>
		/// Lexer for names. '#' followed by two hexadecimal digits is decoded.
		/// </summary>
		/// <returns></returns>
		public PdfToken ReadName()
		{
			tokenText = new System.Text.StringBuilder();

			while (true)
			{
				// The text includes the leading '/'.
				char s = AppendCurrentChar();

				// '/' is itself a delimiter, so "/A/B" lexes as two names; the stopping character
				// is not consumed.
				if (IsWhitespace(s) || IsDelimiter(s) || s == EndOfFile)
				{
					token = PdfToken.Name;
					return PdfToken.Name;
				}

				if (s != '#')
					continue;

				// Moves onto the first hex digit, captures it with the next one, then moves onto
				// the second; "/A#20B" gives "/A B". Non-hex digits make int.Parse throw
				// FormatException.
				ReadChar(true);
				char[] aa = new char[2];
				aa[0] = currentChar;
				aa[1] = nextChar;
				ReadChar(true);
				s = (char)int.Parse(new string(aa), NumberStyles.HexNumber);
				// The decoded character becomes current so the next AppendCurrentChar stores it;
				// the stop test only sees characters read from the stream, so a decoded space or
				// delimiter stays part of the name.
				currentChar = s;
			}
		}

		/// <summary>
		/// Reads the next token.
		/// </summary>
		/// <returns></returns>
		public PdfToken NextToken()
		{
			char v = default;
			PdfToken t = default;

			while (true)
			{
				// Each pass starts with empty token text, so a skipped comment leaves nothing
				// behind.
				tokenText = new System.Text.StringBuilder();

				v = SkipWhitespace();
				switch (v)
				{
					case '%':
						SkipComment();
						continue;
					case '(':
						token = t = ReadLiteralString();
						return t;
					case '+':
					case '-':
					case '.':
						token = t = ReadNumber();
						return t;
					case '/':
						token = t = ReadName();
						return t;
					case '<':
						// '<<' consumes both characters; a single '<' starts a hex string.
						if (nextChar == '<')
						{
							ReadChar(true);
							ReadChar(true);
							token = t = PdfToken.DictionaryStart;
							return t;
						}
						token = t = ReadHexString();
						return t;
					case '>':
						if (nextChar == '>')
						{
							ReadChar(true);
							ReadChar(true);
							token = t = PdfToken.DictionaryEnd;
							return t;
						}
						// A lone '>' is reported, then leaves the switch and reaches the checks
						// below, which return None.
						LexerErrors.Report(nextChar);
						break;
					case '[':
						ReadChar(true);
						token = t = PdfToken.ArrayStart;
						return t;
					case ']':
						ReadChar(true);
						token = t = PdfToken.ArrayEnd;
						return t;
				}

				if (char.IsDigit(v))
				{
					IsReference();
					// "12 0 R" comes out as Integer, Integer and Reference over three calls.
					token = t = ReadNumber();
					return t;
				}
				else if (char.IsLetter(v))
				{
					token = t = ReadKeyword();
					return t;
				}
				else if (v == EndOfFile)
				{
					token = t = PdfToken.EndOfFile;
					return t;
				}
				else
				{
					// Other characters, such as ')' or '{', give None without being consumed.
					token = t = PdfToken.None;
					return t;
				}
			}
		}

		/// <summary>
		/// Lexer for numbers: an optional sign, digits and at most one period.
		/// </summary>
		/// <returns></returns>
		public PdfToken ReadNumber()
		{
			bool periodexist = false;

			tokenText = new System.Text.StringBuilder();

			char c = currentChar;
			if (c == '-' || c == '+')
			{
				tokenText.Append(c);
				c = ReadChar(true);
			}

			while (true)
			{
				if (char.IsDigit(c))
					tokenText.Append(c);
				else
				{
					if (c != '.')
						break;

					// A second period is reported and still appended.
					if (periodexist)
						LexerErrors.Report(StringTable.Get(391080), false);
					periodexist = true;
					tokenText.Append(c);
				}
				c = ReadChar(true);
			}

			// ReadNumber does not store the token; NextToken assigns its result to the token
			// field.
			if (periodexist)
				return PdfToken.Real;

			// long.Parse throws FormatException for a bare sign and OverflowException beyond the
			// long range. Example: 3000000000 exceeds int.MaxValue but fits uint, so
			// UnsignedInteger; 5000000000 and -3000000000 fall to Real.
			long v = long.Parse(tokenText.ToString(), CultureInfo.InvariantCulture);
			if (v >= int.MinValue && v <= int.MaxValue) return PdfToken.Integer;
			if (v > 0 && v <= uint.MaxValue) return PdfToken.UnsignedInteger;
			return PdfToken.Real;
		}

		/// <summary>
		/// Calls ReadNumber() and returns its result.
		/// </summary>
		/// <returns></returns>
		public PdfToken ReadNumberValue()
		{
			PdfToken v = ReadNumber();
			return v;
		}

		#region Map to field

		/// <summary>
		/// Stream length captured at construction as an int.
		/// </summary>
		public int Length => streamLength;
		public int Position
		{
			get => position;
			set
			{
				// Keeps position equal to the index of currentChar; seeking at or past the end
				// gives EndOfFile in the lookahead slots.
				position = value;

				stream.Position = value;
				currentChar = (char)stream.ReadByte();
				nextChar = (char)stream.ReadByte();

				tokenText = new System.Text.StringBuilder();
			}
		}

		public PdfToken Token { get => token; set => token = value; }
		public string Text => tokenText.ToString();
		/// <summary>
		/// Relies on a Boolean token's text being true or false; empty text throws
		/// IndexOutOfRangeException.
		/// </summary>
		public bool BooleanValue => tokenText.ToString()[0] == 't';
		public int IntegerValue => int.Parse(tokenText.ToString(), CultureInfo.InvariantCulture);
		public PdfObjectId ObjectId
		{
			get
			{
				string s = Text;
				// Expects text shaped "a/b": "12/0" gives object 12, generation 0; text without
				// '/' throws IndexOutOfRangeException on val[1].
				string[] val = s.Split(new[] { '/' });
				int a = int.Parse(val[0]);
				int b = int.Parse(val[1]);
				return new PdfObjectId(a, b);
			}
		}

		/// <summary>
		/// Invariant culture makes '.' the decimal point whatever the current culture.
		/// </summary>
		public double RealValue => double.Parse(tokenText.ToString(), CultureInfo.InvariantCulture);
		public uint UnsignedValue => uint.Parse(tokenText.ToString(), CultureInfo.InvariantCulture);

		#endregion
	}
}
