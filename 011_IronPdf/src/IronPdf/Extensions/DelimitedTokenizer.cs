/*
 * Splits a string into tokens separated by one separator character or by whitespace, where a token
 * may optionally be wrapped in quote characters. Callers construct it and then call MoveNext or
 * ReadToken repeatedly. Each call advances the shared position past one token and the separator
 * after it, and GetToken returns the substring of the latest token. EnsureAtEnd then confirms that
 * all input was consumed. Malformed input throws InvalidOperationException: an unexpected
 * character after a token, repeated or trailing separators, an unclosed quote, or a token that is
 * too short.
 */
using System;

namespace IronPdf.Extensions {
	
	internal sealed partial class DelimitedTokenizer {

		private char separator;
		private int position;
		private int tokenStart;
		private int tokenLength;
		private bool separatorFound;
		private char quote;
		private string text;
		private int length;
		
		public DelimitedTokenizer(string text,System.IFormatProvider formatProvider){
			char listSeparator = btopeh(formatProvider);
			// The quote character comes from vswqqf.ymnhmm(42), and the separator comes from
			// btopeh applied to the provider.
			Initialize(text,(char)vswqqf.ymnhmm(42),listSeparator);
		}

		public DelimitedTokenizer(string text, char quoteChar, char separatorChar) {
			Initialize(text,quoteChar,separatorChar);
		}

		
	private void Initialize(string value,char quoteChar,char separatorChar){
		text = value;
		length = value != null ? text.Length : vswqqf.ymnhmm(0);
		separator = separatorChar;
		quote = quoteChar;
		tokenStart = -1;
		// Leading whitespace is skipped here so that the first MoveNext starts directly on a
		// token; position still holds its default because Initialize runs only from the
		// constructors.
		while ((position < length) && (char.IsWhiteSpace(text,position))){
		position += vswqqf.ymnhmm(1);
		}

	}

	private void SkipSeparator(char separatorChar){
		if (position >= length)
		return;
		char currentChar = text[position];
		// After a token, the next character must be the separator or whitespace; for example, text
		// directly after a closing quote lands here and throws.
		if (currentChar != separatorChar && !char.IsWhiteSpace(currentChar))
		throw new InvalidOperationException(vswqqi.ymnhmw("", 58096));
		int separatorCount = vswqqf.ymnhmm(0);
		while (position < length){
		currentChar = text[position];
		if (currentChar == separatorChar){
		separatorFound = vswqqf.ymnhmm(1) != 0;
		position += vswqqf.ymnhmm(1);
		separatorCount += vswqqf.ymnhmm(1);
		if (separatorCount > vswqqf.ymnhmm(1))
		throw new InvalidOperationException(vswqqi.ymnhmw("", 57468));
		continue;
		}
		if (!char.IsWhiteSpace(currentChar))
		break;
		position += vswqqf.ymnhmm(1);
		}
		// Reaching the end right after consuming a separator means a final token is missing.
		if (separatorCount > vswqqf.ymnhmm(0) && position >= length)
		throw new InvalidOperationException(vswqqi.ymnhmw("", 57468));
	}

		
		public string GetToken(){
			// Returns null before the first token, after input runs out, or when the last MoveNext
			// threw, because tokenStart is reset at the start of every MoveNext.
			return tokenStart >= vswqqf.ymnhmm(0) ? text.Substring(tokenStart,tokenLength) : null;
		}

		
		public void EnsureAtEnd(){
			if (position != length){
			throw new InvalidOperationException(vswqqi.ymnhmw("", 57615));
			}
		}

		public bool MoveNext() {
			return MoveNext(vswqqf.ymnhmm(0) != 0);
		}

		public bool MoveNext(bool allowQuotes) {
			return MoveNext(allowQuotes,separator);
		}

			public bool MoveNext(bool allowQuotes, char separatorChar) {
			tokenStart = -1;
			separatorFound = vswqqf.ymnhmm(0) != 0;
			if (position >= length)
			return vswqqf.ymnhmm(0) != 0;
			char c = text[position];
			int quoteLevel = vswqqf.ymnhmm(0);
			// A quote opens a quoted token only as its first character; stepping past it keeps the
			// opening quote out of the token.
			if (allowQuotes && c == quote){
			quoteLevel +=vswqqf.ymnhmm(1);
			position += vswqqf.ymnhmm(1);
			}
			int start = position;
			int count = vswqqf.ymnhmm(0);
			// Inside quotes, whitespace and separators are kept. On the closing quote the loop
			// steps past it and breaks before count increments, so the quote is excluded; for
			// example, 'a b',c with ' as the quote yields a b.
			for (; position < length; position += vswqqf.ymnhmm(1), count += vswqqf.ymnhmm(1)){
			c = text[position];
			if (quoteLevel > vswqqf.ymnhmm(0)){
			if (c != quote)
			continue;
			quoteLevel -=vswqqf.ymnhmm(1);
			if (quoteLevel != 0)
			continue;
			position += vswqqf.ymnhmm(1);
			break;
			}
			// An unquoted token stops before whitespace or the separator without consuming it;
			// SkipSeparator consumes it next.
			if (char.IsWhiteSpace(c) || c == separatorChar){
			if (c == separatorChar)
			separatorFound = vswqqf.ymnhmm(1) != 0;
			break;
			}
			}

			if (quoteLevel > vswqqf.ymnhmm(0)){
			throw new InvalidOperationException(vswqqi.ymnhmw("", 57349));
			}
			// Runs before tokenStart is set, so if this throws, GetToken returns null instead of a
			// partial token.
			SkipSeparator(separatorChar);
			tokenLength = count;
			tokenStart = start;
			if (tokenLength < vswqqf.ymnhmm(1))
			throw new InvalidOperationException(vswqqi.ymnhmw("", 60353));
			return vswqqf.ymnhmm(1) != 0;
			}

		
		/// <summary>
		/// Works like MoveNext, but throws instead of returning false when the input is exhausted.
		/// </summary>
		public string ReadToken(){
			bool success = MoveNext(vswqqf.ymnhmm(0) != 0);
			if (!success)
			throw new InvalidOperationException(vswqqi.ymnhmw("", 59487));
			return GetToken();
		}

		public string ReadToken(bool allowQuotes) {
			bool success = MoveNext(allowQuotes);
			if (!success)
			throw new InvalidOperationException(vswqqi.ymnhmw("", 57832));
			return GetToken();
		}

		
		/// <summary>
		/// Reports whether the last MoveNext stopped at or consumed a separator, which tells a
		/// caller that another token must follow.
		/// </summary>
		public bool SeparatorFound {
			get { return separatorFound; }
		}
    }
}
