/*
 * Tokenizes raw PDF bytes read straight from a seekable Stream, one byte per char, keeping a
 * two-character window in _current and _next whose offset is _position. SeekTo fills that window
 * at any offset and ReadChar slides it forward, optionally folding a two-character sequence into
 * one. Each reader method starts with _current on the token's first character and leaves it on the
 * first character after the token. Each reader rebuilds _token and usually records a kind in
 * _tokenType, and the properties at the end re-parse that same _token text as a boolean, number or
 * pair. IsReference only peeks, while ReadString and ReadStreamData copy byte blocks directly.
 */
using System;
using System.IO;
using System.Text;
using System.Globalization;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A PDF Lexer for parsing raw PDF byte files.
	/// </summary>
	internal partial class PdfLexer
	{
		private readonly Stream _stream;
		/// <summary>
		/// _current is the character at offset _position and _next the one after it, so after
		/// SeekTo or a normal ReadChar the stream itself sits two bytes past _position.
		/// </summary>
		char _current;
		int _position;
		char _next;


		/// <summary>
		/// Kind of the last token read; most readers set it, and the TokenType setter lets callers
		/// override it.
		/// </summary>
		private lmbulj _tokenType;
		private StringBuilder _token;
		/// <summary>
		/// Taken once from Stream.Length and narrowed to int; ReadChar stops advancing once
		/// _position reaches it.
		/// </summary>
		private readonly int _length;

		/// <summary>
		/// Loads both lookahead characters through SeekTo before any reader runs, so the stream
		/// must support Length, Position and seeking.
		/// </summary>
		public PdfLexer(System.IO.Stream stream)
		{
			_stream = stream;
			_length = (int)_stream.Length;
			SeekTo(lmbyhb.ykscjw(0));
		}

		/// <summary>
		/// Sets the logical and stream positions together and reads two bytes into the window;
		/// Stream.ReadByte gives -1 past the end, which the char cast turns into U+FFFF.
		/// </summary>
		private void SeekTo(int position)
		{
			_position = position;
			_stream.Position = (long)position;
			_current = (char)_stream.ReadByte();
			_next = (char)_stream.ReadByte();
		}

		/// <summary>
		/// Determines whether the input at the current position is an indirect object reference.
		/// </summary>
		private bool IsReference()
		{
			// Matches digits, a run of one separator character, digits, another run of that
			// separator, then one specific character; each failure and the success path seek back
			// to start, so the window is left where it was.
			int start = _position;
			while (char.IsDigit(_current))
			{
				this.ReadChar(lmbyhb.ykscjw(1) != 0);
			}

			if (_current != lmbyhb.ykscjw(36))
			{
				SeekTo(start);
				return lmbyhb.ykscjw(0) != 0;
			}

			while (_current == lmbyhb.ykscjw(36))
			{
				this.ReadChar(lmbyhb.ykscjw(1) != 0);
			}

			if (!char.IsDigit(_current))
			{
				SeekTo(start);
				return lmbyhb.ykscjw(0) != 0;
			}

			while (char.IsDigit(_current))
			{
				this.ReadChar(lmbyhb.ykscjw(1) != 0);
			}

			if (_current != lmbyhb.ykscjw(36))
			{
				SeekTo(start);
				return lmbyhb.ykscjw(0) != 0;
			}

			while (_current == lmbyhb.ykscjw(36))
			{
				this.ReadChar(lmbyhb.ykscjw(1) != 0);
			}

			if (_current != lmbyhb.ykscjw(131))
			{
				SeekTo(start);
				return lmbyhb.ykscjw(0) != 0;
			}

			SeekTo(start);
			return lmbyhb.ykscjw(1) != 0;
		}

		/// <summary>
		/// Appends _current and advances with normalization on, returning the new _current so
		/// callers can test what follows; when _current is already the end marker ReadChar stores,
		/// lmbupx.dbljuo is called first.
		/// </summary>
		internal char AppendCurrent()
		{
			char c = _current;
			if (c == lmbyhb.ykscjw(164))
			{
				lmbupx.dbljuo(lmbyha.ykscjw(389513));
			}

			_token.Append(_current);
			return this.ReadChar(lmbyhb.ykscjw(1) != 0);
		}

		/// <summary>
		/// True for the zero character, for four of the five consecutive characters starting at a
		/// fixed base (the third is excluded), and for one further character; everything else is
		/// false.
		/// </summary>
		internal static bool IsWhitespace(char c)
		{
			if (c == 0)
			{
				return lmbyhb.ykscjw(1) != 0;
			}

			switch (c - lmbyhb.ykscjw(29))
			{
				case 0:
				case 1:
				case 3:
				case 4:
					return lmbyhb.ykscjw(1) != 0;
				case 2:
					return lmbyhb.ykscjw(0) != 0;
			}

			if (c == lmbyhb.ykscjw(36))
			{
				return lmbyhb.ykscjw(1) != 0;
			}

			return lmbyhb.ykscjw(0) != 0;
		}

		internal char ReadChar(bool normalizeLineBreaks)
		{
			// At the end both window slots hold the end marker and nothing is read, so repeated
			// calls keep returning that marker without touching the stream.
			if (_length <= _position)
			{
				_current = (char)lmbyhb.ykscjw(164);
				_next = (char)lmbyhb.ykscjw(164);
				return _current;
			}

			_current = _next;
			_next = (char)_stream.ReadByte();
			_position += lmbyhb.ykscjw(1);

			// One specific character is rewritten: alone it becomes a second specific character,
			// and when followed by that second character the pair collapses to it with _position
			// advancing twice, so callers see one character for either form.
			if (normalizeLineBreaks && _current == lmbyhb.ykscjw(80))
			{
				if (_next != lmbyhb.ykscjw(13))
				{
					_current = (char)lmbyhb.ykscjw(13);
				}
				else
				{
					_current = _next;
					_next = (char)_stream.ReadByte();
					_position += lmbyhb.ykscjw(1);
				}
			}

			return _current;
		}

		public char SkipWhitespace()
		{
			// Zero is always skipped; characters above a threshold are skipped only if they equal
			// one of two specific values, and others only if they fall in the five-character run
			// IsWhitespace tests, here including its third member. The first other character is
			// returned unconsumed.
			while (_current != lmbyhb.ykscjw(164))
			{
				char c = _current;
				if (c > lmbyhb.ykscjw(80))
				{
					if (c != lmbyhb.ykscjw(36) && c != lmbyhb.ykscjw(621))
					{
						return _current;
					}
				}
				else if (c != 0)
				{
					int offset = c - lmbyhb.ykscjw(29);
					if (offset < 0 || offset > 4)
					{
						return _current;
					}
				}

				this.ReadChar(lmbyhb.ykscjw(1) != 0);
			}

			return _current;
		}

		/// <summary>
		/// Decodes count bytes from an absolute offset with the encoding in lmbulx.bjsxyn; it moves
		/// the stream but not _position, _current or _next.
		/// </summary>
		public string ReadString(int offset, int count)
		{
			_stream.Position = (long)offset;
			byte[] data = new byte[count];
			_stream.Read(data, lmbyhb.ykscjw(0), count);
			return lmbulx.bjsxyn.GetString(data, lmbyhb.ykscjw(0), data.Length);
		}

		public byte[] ReadStreamData(int length)
		{
			// After skipping a run of one character, the data start is offset from _position by
			// one amount when _current and _next form a specific pair and by another otherwise;
			// SeekTo then resumes lexing just after the copied bytes.
			while (_current == lmbyhb.ykscjw(36))
			{
				this.ReadChar(lmbyhb.ykscjw(1) != 0);
			}

			int start;
			if (_current == lmbyhb.ykscjw(80))
			{
				if (_next == lmbyhb.ykscjw(13))
				{
					start = _position + lmbyhb.ykscjw(7);
				}
				else
				{
					start = _position + lmbyhb.ykscjw(1);
				}
			}
			else
			{
				start = _position + lmbyhb.ykscjw(1);
			}

			_stream.Position = (long)start;
			byte[] data = new byte[length];
			_stream.Read(data, lmbyhb.ykscjw(0), length);
			SeekTo(start + length);
			return data;
		}

		public lmbulj ReadComment()
		{
			this._token = new StringBuilder();
			char c;
			// AppendCurrent returns the next character, so the loop stops before appending the end
			// marker or the terminating character, which stays in _current.
			do
			{
				c = this.AppendCurrent();
			} while (c != lmbyhb.ykscjw(164) && c != lmbyhb.ykscjw(13));

			// Comments with a fixed prefix get a separate kind that is returned without being
			// stored, so TokenType still shows the previous token's kind.
			if (this._token.ToString().StartsWith(lmbyha.ykscjw(389521)))
			{
				return (lmbulj)lmbyhb.ykscjw(87);
			}

			this._tokenType = (lmbulj)lmbyhb.ykscjw(1);
			return this._tokenType;
		}

		/// <summary>
		/// Digits are taken in pairs from _current and _next, so each iteration consumes two
		/// characters and appends one decoded character; a last odd digit is paired with zero.
		/// </summary>
		public lmbulj ReadHexString()
		{
			this._token = new StringBuilder();
			char[] digits = new char[lmbyhb.ykscjw(7)];
			// Steps over the character that opened the string.
			this.ReadChar(lmbyhb.ykscjw(1) != 0);
			while (true)
			{
				this.SkipWhitespace();
				if (_current == lmbyhb.ykscjw(113))
				{
					this.ReadChar(lmbyhb.ykscjw(1) != 0);
					break;
				}

				if (_current == lmbyhb.ykscjw(164))
					break;

				// A character that is not a letter or digit is skipped here.
				if (!char.IsLetterOrDigit(_current))
				{
					this.ReadChar(lmbyhb.ykscjw(1) != 0);
					continue;
				}

				digits[lmbyhb.ykscjw(0)] = char.ToUpper(_current);
				// If the closing character sits in the second slot, the check below leaves it
				// unconsumed so the next pass ends the loop.
				digits[lmbyhb.ykscjw(1)] = _next == lmbyhb.ykscjw(113) ? '0' : char.ToUpper(_next);
				// For example the digits 4 and f parse as hex 4F, giving the character with code
				// 79.
				int value = int.Parse(new string(digits), NumberStyles.HexNumber);
				this._token.Append(System.Convert.ToChar(value));
				this.ReadChar(lmbyhb.ykscjw(1) != 0);
				if (_current != lmbyhb.ykscjw(113))
					this.ReadChar(lmbyhb.ykscjw(1) != 0);
			}

			string hex = this._token.ToString();
			int length = hex.Length;
			// A result longer than a set length that opens with two specific marker characters is
			// rebuilt from the pairs after them, first times a multiplier plus second; an odd
			// trailing character is dropped by the loop bound.
			if (length > lmbyhb.ykscjw(7) &&
			    hex[lmbyhb.ykscjw(0)] == lmbyhb.ykscjw(14) &&
			    hex[lmbyhb.ykscjw(1)] == lmbyhb.ykscjw(25))
			{
				this._token.Length = lmbyhb.ykscjw(0);
				for (int i = lmbyhb.ykscjw(7); i + lmbyhb.ykscjw(1) < length; i += lmbyhb.ykscjw(7))
				{
					this._token.Append((char)(hex[i] * lmbyhb.ykscjw(15) + hex[i + lmbyhb.ykscjw(1)]));
				}

				this._tokenType = (lmbulj)lmbyhb.ykscjw(13);
				return this._tokenType;
			}

			this._tokenType = (lmbulj)lmbyhb.ykscjw(2);
			return this._tokenType;
		}

		public lmbulj ReadKeyword()
		{
			this._token = new StringBuilder();
			char c = _current;
			// Letters are gathered with normalization off, so the keyword ends at the first
			// non-letter, which stays in _current.
			while (char.IsLetter(c))
			{
				this._token.Append(c);
				c = this.ReadChar(lmbyhb.ykscjw(0) != 0);
			}

			string keyword = this._token.ToString();
			lmbulj tokenType;
			// Known words map to fixed kinds, with two different words sharing one kind; any other
			// letter run gets the last, general kind.
			if (keyword == lmbyha.ykscjw(389582))
				tokenType = (lmbulj)lmbyhb.ykscjw(80);
			else if (keyword == lmbyha.ykscjw(389575))
				tokenType = (lmbulj)lmbyhb.ykscjw(81);
			else if (keyword == lmbyha.ykscjw(389622))
				tokenType = (lmbulj)lmbyhb.ykscjw(30);
			else if (keyword == lmbyha.ykscjw(389607))
				tokenType = (lmbulj)lmbyhb.ykscjw(41);
			else if (keyword == lmbyha.ykscjw(389627))
				tokenType = (lmbulj)lmbyhb.ykscjw(30);
			else if (keyword == lmbyha.ykscjw(389597))
				tokenType = (lmbulj)lmbyhb.ykscjw(85);
			else if (keyword == lmbyha.ykscjw(389600))
				tokenType = (lmbulj)lmbyhb.ykscjw(7);
			else if (keyword == lmbyha.ykscjw(389592))
				tokenType = (lmbulj)lmbyhb.ykscjw(73);
			else if (keyword == lmbyha.ykscjw(389611))
				tokenType = (lmbulj)lmbyhb.ykscjw(83);
			else if (keyword == lmbyha.ykscjw(389584))
				tokenType = (lmbulj)lmbyhb.ykscjw(86);
			else if (keyword == lmbyha.ykscjw(389616))
				tokenType = (lmbulj)lmbyhb.ykscjw(84);
			else
				tokenType = (lmbulj)lmbyhb.ykscjw(79);

			this._tokenType = tokenType;
			return tokenType;
		}

		public lmbulj ReadLiteralString()
		{
			this._token = new StringBuilder();
			// depth counts unmatched nested opening characters, so only a closing character at
			// depth zero ends the string; that closer is consumed and not appended.
			int depth = lmbyhb.ykscjw(0);
			char c = this.ReadChar(lmbyhb.ykscjw(0) != 0);
			while (c != lmbyhb.ykscjw(164))
			{
				if (c == lmbyhb.ykscjw(98))
				{
					depth += lmbyhb.ykscjw(1);
				}
				else if (c == lmbyhb.ykscjw(99))
				{
					if (depth == 0)
					{
						this.ReadChar(lmbyhb.ykscjw(0) != 0);
						break;
					}

					depth -= lmbyhb.ykscjw(1);
				}
				else if (c == lmbyhb.ykscjw(140))
				{
					// After the escape, one of two specific characters drops itself and the
					// escape; four others are kept as is, five map to fixed values, digits form a
					// numeric code and anything else goes to lmbupx.dbljun.
					c = this.ReadChar(lmbyhb.ykscjw(0) != 0);
					if (c == lmbyhb.ykscjw(13) || c == lmbyhb.ykscjw(80))
					{
						c = this.ReadChar(lmbyhb.ykscjw(0) != 0);
						continue;
					}

					if (c != lmbyhb.ykscjw(36) && c != lmbyhb.ykscjw(98) &&
					    c != lmbyhb.ykscjw(99) && c != lmbyhb.ykscjw(140))
					{
						if (c == lmbyhb.ykscjw(155))
							c = (char)lmbyhb.ykscjw(13);
						else if (c == lmbyhb.ykscjw(159))
							c = (char)lmbyhb.ykscjw(80);
						else if (c == lmbyhb.ykscjw(161))
							c = (char)lmbyhb.ykscjw(29);
						else if (c == lmbyhb.ykscjw(145))
							c = (char)lmbyhb.ykscjw(2);
						else if (c == lmbyhb.ykscjw(148))
							c = (char)lmbyhb.ykscjw(79);
						else if (char.IsDigit(c))
						{
							if (c >= lmbyhb.ykscjw(110))
								lmbupx.dbljun(c);
							// Up to three digits are folded in as value times a multiplier plus
							// digit minus a base; another digit is read only while _next is a
							// digit, so a shorter run leaves the following character unconsumed.
							int value = c - lmbyhb.ykscjw(102);
							if (char.IsDigit(_next))
							{
								c = this.ReadChar(lmbyhb.ykscjw(0) != 0);
								if (c >= lmbyhb.ykscjw(110))
									lmbupx.dbljun(c);
								value = value * lmbyhb.ykscjw(2) + c - lmbyhb.ykscjw(102);
								if (char.IsDigit(_next))
								{
									c = this.ReadChar(lmbyhb.ykscjw(0) != 0);
									if (c >= lmbyhb.ykscjw(110))
										lmbupx.dbljun(c);
									value = value * lmbyhb.ykscjw(2) + c - lmbyhb.ykscjw(102);
								}
							}

							c = (char)value;
						}
						else
							lmbupx.dbljun(c);
					}
				}

				this._token.Append(c);
				c = this.ReadChar(lmbyhb.ykscjw(0) != 0);
			}

			// A body opening with two specific marker characters is treated as two-byte text: an
			// odd count is padded and lmbuqd.slnsrw is called, then each pair after the markers
			// becomes one character, first times a multiplier plus second.
			if (this._token.Length >= lmbyhb.ykscjw(7) &&
			    this._token[lmbyhb.ykscjw(0)] == lmbyhb.ykscjw(14) &&
			    this._token[lmbyhb.ykscjw(1)] == lmbyhb.ykscjw(25))
			{
				StringBuilder source = this._token;
				int count = source.Length;
				if ((count & lmbyhb.ykscjw(1)) == lmbyhb.ykscjw(1))
				{
					source.Append(lmbyhb.ykscjw(0));
					count += lmbyhb.ykscjw(1);
					lmbuqd.slnsrw();
				}

				this._token = new StringBuilder();
				for (int i = lmbyhb.ykscjw(7); i < count; i += lmbyhb.ykscjw(7))
				{
					this._token.Append((char)(lmbyhb.ykscjw(15) * source[i] + source[i + lmbyhb.ykscjw(1)]));
				}

				this._tokenType = (lmbulj)lmbyhb.ykscjw(29);
				return this._tokenType;
			}

			if (this._token.Length < lmbyhb.ykscjw(7) ||
			    this._token[lmbyhb.ykscjw(0)] != lmbyhb.ykscjw(25) ||
			    this._token[lmbyhb.ykscjw(1)] != lmbyhb.ykscjw(14))
			{
				this._tokenType = (lmbulj)lmbyhb.ykscjw(31);
				return this._tokenType;
			}

			// With the marker pair reversed the same rebuild runs with each pair swapped, second
			// times the multiplier plus first.
			StringBuilder littleEndian = this._token;
			int total = littleEndian.Length;
			if ((total & lmbyhb.ykscjw(1)) == lmbyhb.ykscjw(1))
			{
				littleEndian.Append(lmbyhb.ykscjw(0));
				total += lmbyhb.ykscjw(1);
				lmbuqd.slnsrw();
			}

			this._token = new StringBuilder();
			for (int i = lmbyhb.ykscjw(7); i < total; i += lmbyhb.ykscjw(7))
			{
				this._token.Append((char)(lmbyhb.ykscjw(15) * littleEndian[i + lmbyhb.ykscjw(1)] + littleEndian[i]));
			}

			this._tokenType = (lmbulj)lmbyhb.ykscjw(29);
			return this._tokenType;
		}

		public lmbulj ReadName()
		{
			this._token = new StringBuilder();
			while (true)
			{
				// The starting character is always appended; the loop ends before appending
				// whitespace, a character ivpjsn accepts, or the end marker.
				char c = this.AppendCurrent();
				if (IsWhitespace(c) || ivpjsn(c) || c == lmbyhb.ykscjw(164))
				{
					this._tokenType = (lmbulj)lmbyhb.ykscjw(78);
					return this._tokenType;
				}

				if (c != lmbyhb.ykscjw(94))
					continue;

				// The two characters after the escape are parsed as hex and written into _current
				// over the second digit, so the next AppendCurrent stores the decoded character
				// alone; for example digits 2 and 3 give code 35.
				this.ReadChar(lmbyhb.ykscjw(1) != 0);
				char[] digits = new char[lmbyhb.ykscjw(7)];
				digits[lmbyhb.ykscjw(0)] = _current;
				digits[lmbyhb.ykscjw(1)] = _next;
				this.ReadChar(lmbyhb.ykscjw(1) != 0);
				c = (char)int.Parse(new string(digits), NumberStyles.HexNumber);
				_current = c;
			}
		}

		#region Properties

		public lmbulj ReadNextToken()
		{
			// Delegates to ivpjst and returns its kind unchanged.
			lmbulj tokenType = this.ivpjst();
			return tokenType;
		}

		public int Length
		{
			get => _length;
		}

		public int Position
		{
			get => _position;
		}

		public lmbulj TokenType
		{
			get => _tokenType;
			set => _tokenType = value;
		}

		public string Token
		{
			// Reading this before any reader has run throws NullReferenceException, because _token
			// starts null.
			get => _token.ToString();
		}

		public bool BooleanValue
		{
			// Only the first character is compared with one specific character; an empty token
			// throws IndexOutOfRangeException.
			get => (_token.ToString())[lmbyhb.ykscjw(0)] == lmbyhb.ykscjw(161);
		}

		public int IntegerValue
		{
			// Invariant culture keeps parsing independent of the machine's locale; non-numeric or
			// out-of-range text throws.
			get => int.Parse((_token.ToString()), CultureInfo.InvariantCulture);
		}

		public lmbukd PairValue
		{
			get
			{
				// Splits on one separator and parses the first two pieces as integers with no
				// culture argument; later pieces are ignored and fewer than two throw
				// IndexOutOfRangeException.
				string[] parts = Token.Split(new char[]
				{
					(char)lmbyhb.ykscjw(410)
				});
				return new lmbukd(
					int.Parse(parts[lmbyhb.ykscjw(0)]),
					int.Parse(parts[lmbyhb.ykscjw(1)]));
			}
		}

		public double DoubleValue
		{
			get => double.Parse((_token.ToString()), CultureInfo.InvariantCulture);
		}

		public uint UnsignedIntegerValue
		{
			// Negative text throws OverflowException, since the result is unsigned.
			get => uint.Parse((_token.ToString()), CultureInfo.InvariantCulture);
		}

		#endregion
	}
}
