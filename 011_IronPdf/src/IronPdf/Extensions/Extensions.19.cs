namespace IronPdf.Extensions
{
	using System;
	using System.Globalization;

	/// <summary>
	/// Breaks a string into tokens separated by a single separator character.
	/// Whitespace around separators is skipped, and tokens may be quoted.
	/// </summary>
	internal partial class StringTokenizer
	{
		#region Member Data

		/// <summary>
		/// Stores the character that separates one token from the next.
		/// </summary>
		private char separatorChar;

		/// <summary>
		/// Stores the index of the character currently being examined.
		/// </summary>
		private int charIndex;
		/// <summary>
		/// Stores the start offset of the current token, or -1 if there is none.
		/// </summary>
		private int startIndex;
		/// <summary>
		/// Stores the length of the current token.
		/// </summary>
		private int tokenLength;

		/// <summary>
		/// Stores whether a separator has been encountered.
		/// </summary>
		private bool foundSeparator;

		/// <summary>
		/// Stores the character that begins and ends a quoted token.
		/// </summary>
		private char quoteChar;

		/// <summary>
		/// Stores the string being tokenized.
		/// </summary>
		private string tokenString;

		/// <summary>
		/// Stores the length of the string being tokenized.
		/// </summary>
		private int stringLength;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="StringTokenizer"/>
		/// class using a separator that suits the number format of the given provider.
		/// </summary>
		/// <param name="s">Specifies the string to be iterated over.</param>
		/// <param name="provider">Specifies the <see cref="IFormatProvider"/>
		/// used to obtain the separator.</param>
		public StringTokenizer(string s, System.IFormatProvider provider)
		{
			char delimiter = GetDefaultDelimiter(provider);
			this.InitOnStringWithDelimiter(s, (char)ConstantTable.GetInt32(44), delimiter);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StringTokenizer"/>
		/// class by accepting the quote and separator characters.
		/// </summary>
		/// <param name="s">Specifies the string to be iterated over.</param>
		/// <param name="quote">The character to be used to identify the
		/// beginning and ending of a quoted token.</param>
		/// <param name="delimiter">The character to be used as the separator
		/// between one token and the next.</param>
		public StringTokenizer(string s, char quote, char delimiter)
		{
			this.InitOnStringWithDelimiter(s, quote, delimiter);
		}

		/// <summary>
		/// Initializes the tokenizer state and skips leading whitespace.
		/// </summary>
		/// <param name="s">The <see cref="String"/> to use.</param>
		/// <param name="quote">The quote character to use.</param>
		/// <param name="delimiter">The delimiter character to use.</param>
		void InitOnStringWithDelimiter(string s, char quote, char delimiter)
		{
			this.tokenString = s;
			this.stringLength = (s == null) ? 0 : s.Length;
			this.startIndex = -1;
			this.quoteChar = quote;
			this.separatorChar = delimiter;

			for(charIndex = 0;
				(charIndex < stringLength) &&
				(char.IsWhiteSpace(this.tokenString, charIndex));
				charIndex ++);
		}

		#endregion

		#region Members

		/// <summary>
		/// Gets whether a separator has been encountered.
		/// </summary>
		public bool FoundSeparator
		{
			get { return this.foundSeparator; }
		}

		/// <summary>
		/// Moves past whitespace and at most one separator to the start of the next token.
		/// </summary>
		/// <param name="delimiter">The separator character.</param>
		private void SkipToNextToken(char delimiter)
		{
			if (this.charIndex < this.stringLength)
			{
				char character = this.tokenString[this.charIndex];

				if (character != delimiter && !char.IsWhiteSpace(character))
					throw new InvalidOperationException(StringDecoder.Decode("", 60749));

				int delimiterCount = 0;
				while (this.charIndex < this.stringLength)
				{
					character = this.tokenString[this.charIndex];
					if (character == delimiter)
					{
						this.foundSeparator = true;
						delimiterCount++;
						this.charIndex++;

						if (delimiterCount > 1)
							throw new InvalidOperationException(StringDecoder.Decode("", 60913));
					}
					else if (char.IsWhiteSpace(character))
					{
						this.charIndex++;
					}
					else
					{
						break;
					}
				}

				// A trailing separator without a following token is not allowed.
				if (delimiterCount > 0 && this.charIndex >= this.stringLength)
					throw new InvalidOperationException(StringDecoder.Decode("", 60913));
			}
		}

		/// <summary>
		/// Gets the current token.
		/// </summary>
		/// <returns>The current token, or null if there is none.</returns>
		public string GetString()
		{
			if (this.startIndex < 0)
				return null;

			return this.tokenString.Substring(this.startIndex, this.tokenLength);
		}

		/// <summary>
		/// Gets the default separator for the number format of the given provider.
		/// A different separator is chosen when the default one is also
		/// the decimal separator.
		/// </summary>
		/// <param name="provider">Specifies the <see cref="IFormatProvider"/>
		/// to be used to obtain the separator.</param>
		/// <returns>Returns <see cref="Char"/> containing the default
		/// delimiter.</returns>
		public static Char GetDefaultDelimiter(System.IFormatProvider provider)
		{
			char delimiter = (char)ConstantTable.GetInt32(46);
			NumberFormatInfo info = NumberFormatInfo.GetInstance(provider);
			if (info.NumberDecimalSeparator.Length > 0 && delimiter == info.NumberDecimalSeparator[0])
				delimiter = (char)ConstantTable.GetInt32(69);
			return delimiter;
		}

		/// <summary>
		/// Ensures the whole string has been consumed.
		/// </summary>
		public void LastTokenRequired()
		{
			if (this.charIndex != this.stringLength)
				throw new InvalidOperationException(StringDecoder.Decode("", 57349));
		}

		/// <summary>
		/// Advances to the next unquoted token.
		/// </summary>
		/// <returns>True if a token was found.</returns>
		public bool NextToken()
		{
			return this.NextToken(false);
		}

		/// <summary>
		/// Advances to the next token using the configured separator.
		/// </summary>
		/// <param name="allowQuotedToken">Whether a quoted token is accepted.</param>
		/// <returns>True if a token was found.</returns>
		public bool NextToken(bool allowQuotedToken)
		{
			return this.NextToken(allowQuotedToken, this.separatorChar);
		}

		/// <summary>
		/// Advances to the next unquoted token, which must exist.
		/// </summary>
		/// <returns>The token.</returns>
		public string NextTokenRequired()
		{
			if (!this.NextToken(false))
				throw new InvalidOperationException(StringDecoder.Decode("", 59470));

			return this.GetString();
		}

		/// <summary>
		/// Advances to the next token, which must exist.
		/// </summary>
		/// <param name="allowQuotedToken">Whether a quoted token is accepted.</param>
		/// <returns>The token.</returns>
		public string NextTokenRequired(bool allowQuotedToken)
		{
			if (!this.NextToken(allowQuotedToken))
				throw new InvalidOperationException(StringDecoder.Decode("", 61977));

			return this.GetString();
		}

		#endregion
	}
}
namespace IronPdf.Extensions
{
	/// <summary>
	/// Calculates a 32-bit hash of a string.
	/// </summary>
	internal sealed class StringHash
	{
		#region Methods

		/// <summary>
		/// Calculates a 32-bit hash of the characters of the specified string.
		/// </summary>
		/// <param name="array">Specifies the string to hash.</param>
		/// <returns>Returns the hash, or zero for a null string.</returns>
		internal static uint ComputeHash(string array)
		{
			uint result = 0;

			if (array != null)
			{
				result = unchecked((uint)ConstantTable.GetInt32(907));

				for(int i = 0; i < array.Length; i++)
				{
					result = unchecked((array[i] ^ result) * (uint)ConstantTable.GetInt32(908));
				}
			}

			return result;
		}

		#endregion
	}
}
