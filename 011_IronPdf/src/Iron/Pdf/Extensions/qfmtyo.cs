/*
 * Turns a character stream into tokens: ScriptLexer reads characters through a qfmtym reader,
 * picks a scanning case from a static table keyed by each token's first character, then scans
 * identifiers, keywords and multi-character operators, seeking the reader back when a longer match
 * fails. Tokens are qfmtyl objects chained through irnddk, so PeekToken can scan ahead and
 * NextToken later replays those tokens instead of rescanning. The position fields (charPosition,
 * line, column, charIndex) are shared by ReadChar, SkipComment and Rewind and are always saved and
 * restored together. ResourceStrings supplies keyword texts and messages from an embedded
 * resource, keyed by byte offset.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
	internal class ScriptLexer
	{
		private const char LineFeed = '\n';

		private const int ZeroCode = 0;
		private const int ReservedCodeA = 49;
		private const int ReservedCodeB = 49;
		private const int AsciiLimit = 128;
		/// <summary>
		/// Initialize may replace this with a qfmtyn that wraps the original reader, so it is only
		/// final once construction has finished.
		/// </summary>
		public qfmtym Reader;
		/// <summary>
		/// Token being built by ScanToken; Backtrack and Rewind read its recorded start fields to
		/// seek back.
		/// </summary>
		private qfmtyl scanningToken;
		/// <summary>
		/// Reader position (ynhhsu) taken just before currentChar was read, so seeking to it and
		/// calling ReadChar re-reads the same character.
		/// </summary>
		private int currentChar;
		private int charPosition;
		private int charIndex;
		private int column;
		private int line;
		/// <summary>
		/// Set by SkipComment; while it is above the threshold in ReadChar, ReadChar returns the
		/// line-break code without touching the reader.
		/// </summary>
		private int pendingNewLines;

		/// <summary>
		/// Maps a character code to a class number that selects a case in ScanToken; codes with no
		/// entry fall back to class kpksvl(1) there.
		/// </summary>
		private static readonly Hashtable CharClasses;
		/// <summary>
		/// Last token handed out by NextToken from the chain; its irnddk link holds tokens already
		/// scanned by PeekToken.
		/// </summary>
		private qfmtyl lastToken;
		private qfmtyl lookaheadToken;
		private char[] buffer;
		private int bufferLength;
		/// <summary>
		/// Range loops run first and the single assignments after them, so a later assignment
		/// overwrites any earlier entry for the same code; the order matters.
		/// </summary>
		static ScriptLexer()
		{
			CharClasses = new Hashtable(qfmtyq.kpksvl(165));
			for (int c = qfmtyq.kpksvl(61); c <= qfmtyq.kpksvl(136); c += qfmtyq.kpksvl(0))
			{
				CharClasses[c] = qfmtyq.kpksvl(0);
			}
			for (int c = qfmtyq.kpksvl(138); c <= qfmtyq.kpksvl(30); c += qfmtyq.kpksvl(0))
			{
				CharClasses[c] = qfmtyq.kpksvl(0);
			}
			for (int c = qfmtyq.kpksvl(144); c <= qfmtyq.kpksvl(144); c += qfmtyq.kpksvl(0))
			{
				CharClasses[c] = qfmtyq.kpksvl(0);
			}
			for (int c = qfmtyq.kpksvl(145); c <= qfmtyq.kpksvl(81); c += qfmtyq.kpksvl(0))
			{
				CharClasses[c] = qfmtyq.kpksvl(0);
			}
			for (int c = qfmtyq.kpksvl(31); c <= qfmtyq.kpksvl(31); c += qfmtyq.kpksvl(0))
			{
				CharClasses[c] = qfmtyq.kpksvl(5);
			}
			for (int c = qfmtyq.kpksvl(91); c <= qfmtyq.kpksvl(91); c += qfmtyq.kpksvl(0))
			{
				CharClasses[c] = qfmtyq.kpksvl(5);
			}
			for (int c = qfmtyq.kpksvl(111); c <= qfmtyq.kpksvl(120); c += qfmtyq.kpksvl(0))
			{
				CharClasses[c] = qfmtyq.kpksvl(4);
			}
			for (int c = qfmtyq.kpksvl(65); c <= qfmtyq.kpksvl(65); c += qfmtyq.kpksvl(0))
			{
				CharClasses[c] = qfmtyq.kpksvl(8);
			}
			for (int c = qfmtyq.kpksvl(90); c <= qfmtyq.kpksvl(9); c += qfmtyq.kpksvl(0))
			{
				CharClasses[c] = qfmtyq.kpksvl(8);
			}
			for (int c = qfmtyq.kpksvl(34); c <= qfmtyq.kpksvl(34); c += qfmtyq.kpksvl(0))
			{
				CharClasses[c] = qfmtyq.kpksvl(8);
			}
			CharClasses[qfmtyq.kpksvl(10)] = qfmtyq.kpksvl(2);
			CharClasses[qfmtyq.kpksvl(110)] = qfmtyq.kpksvl(106);
			CharClasses[qfmtyq.kpksvl(69)] = qfmtyq.kpksvl(90);
			CharClasses[qfmtyq.kpksvl(68)] = qfmtyq.kpksvl(9);
			CharClasses[qfmtyq.kpksvl(106)] = qfmtyq.kpksvl(91);
			CharClasses[qfmtyq.kpksvl(107)] = qfmtyq.kpksvl(92);
			CharClasses[qfmtyq.kpksvl(123)] = qfmtyq.kpksvl(19);
			CharClasses[qfmtyq.kpksvl(71)] = qfmtyq.kpksvl(36);
			CharClasses[qfmtyq.kpksvl(160)] = qfmtyq.kpksvl(58);
			CharClasses[qfmtyq.kpksvl(72)] = qfmtyq.kpksvl(93);
			CharClasses[qfmtyq.kpksvl(162)] = qfmtyq.kpksvl(94);
			CharClasses[qfmtyq.kpksvl(109)] = qfmtyq.kpksvl(13);
			CharClasses[qfmtyq.kpksvl(70)] = qfmtyq.kpksvl(95);
			CharClasses[qfmtyq.kpksvl(163)] = qfmtyq.kpksvl(107);
			CharClasses[qfmtyq.kpksvl(108)] = qfmtyq.kpksvl(108);
			CharClasses[qfmtyq.kpksvl(103)] = qfmtyq.kpksvl(96);
			CharClasses[qfmtyq.kpksvl(57)] = qfmtyq.kpksvl(97);
			CharClasses[qfmtyq.kpksvl(85)] = qfmtyq.kpksvl(3);
			CharClasses[qfmtyq.kpksvl(121)] = qfmtyq.kpksvl(48);
			CharClasses[qfmtyq.kpksvl(161)] = qfmtyq.kpksvl(98);
			CharClasses[qfmtyq.kpksvl(104)] = qfmtyq.kpksvl(100);
			CharClasses[qfmtyq.kpksvl(143)] = qfmtyq.kpksvl(101);
			CharClasses[qfmtyq.kpksvl(142)] = qfmtyq.kpksvl(68);
			CharClasses[qfmtyq.kpksvl(86)] = qfmtyq.kpksvl(103);
			CharClasses[qfmtyq.kpksvl(102)] = qfmtyq.kpksvl(104);
			CharClasses[qfmtyq.kpksvl(24)] = qfmtyq.kpksvl(105);
			CharClasses[qfmtyq.kpksvl(137)] = qfmtyq.kpksvl(109);
			CharClasses[qfmtyq.kpksvl(105)] = qfmtyq.kpksvl(69);
			// Only this code maps to -1; ScanToken gives it type kpksvl(1), AppendChar never reads
			// past it and SkipComment stops on it.
			CharClasses[qfmtyq.kpksvl(20)] = -1;
		}
		public ScriptLexer(string fileName)
		{
			this.buffer = new char[qfmtyq.kpksvl(165)];
			try
			{
				// Only IOException is wrapped in qfmtyk with the file name; any other exception
				// from opening the file reaches the caller unchanged.
				Stream stream = new FileStream(fileName, (FileMode)qfmtyq.kpksvl(4), (FileAccess)qfmtyq.kpksvl(0), (FileShare)qfmtyq.kpksvl(0));
				// The second argument differs from the one the stream constructor passes, so the
				// two constructors set up qfmtym differently.
				this.Reader = new qfmtym(stream, qfmtyq.kpksvl(1) != 0);
				Initialize();
			}
			catch (IOException)
			{
				throw new qfmtyk(ResourceStrings.Get(759701) + fileName);
			}
		}

		public ScriptLexer(Stream stream)
		{
			this.buffer = new char[qfmtyq.kpksvl(165)];
			this.Reader = new qfmtym(stream, qfmtyq.kpksvl(0) != 0);
			Initialize();
		}
		/// <summary>
		/// Resets the position counters, reads the first character and handles an optional leading
		/// marker of three codes before any token is scanned.
		/// </summary>
		private void Initialize()
		{
			this.charPosition = -1;
			this.line = qfmtyq.kpksvl(0);
			this.column = qfmtyq.kpksvl(1);
			this.charIndex = -1;
			this.pendingNewLines = qfmtyq.kpksvl(1);
			ReadChar();
			if (this.currentChar == qfmtyq.kpksvl(294))
			{
				ReadChar();
				int second = this.currentChar;
				ReadChar();
				int third = this.currentChar;
				// A partial match is an error: the message includes both following codes actually
				// read.
				if (second != qfmtyq.kpksvl(252) || third != qfmtyq.kpksvl(256))
				{
					throw new qfmtyk(string.Format(ResourceStrings.Get(759659), second, third));
				}
				// On a full match the reader is wrapped, and column and charIndex are reset so the
				// marker does not count toward positions.
				this.Reader = new qfmtyn(this.Reader);
				this.column = qfmtyq.kpksvl(1);
				this.charIndex = -1;
				ReadChar();
			}
			// Both pointers start at the same empty token, so the first PeekToken scans a token
			// and links it behind that token.
			this.lookaheadToken = (this.lastToken = new qfmtyl());
		}
		private void ReadChar()
		{
			if (this.pendingNewLines > qfmtyq.kpksvl(1))
			{
				this.currentChar = qfmtyq.kpksvl(31);
				this.pendingNewLines -= qfmtyq.kpksvl(0);
				return;
			}
			// Position is captured before the read, which is what lets Rewind and SkipComment seek
			// back and read this character again.
			this.charPosition = this.Reader.ynhhsu;
			this.currentChar = this.Reader.ptwbtc();
			this.column += qfmtyq.kpksvl(0);
			this.charIndex += qfmtyq.kpksvl(0);
			// A kpksvl(91) code that bcgvoc shows is not followed by kpksvl(31) becomes
			// kpksvl(31), so a lone kpksvl(91) and a kpksvl(91)+kpksvl(31) pair each update line
			// once.
			if (this.currentChar == qfmtyq.kpksvl(91) && this.Reader.bcgvoc() != qfmtyq.kpksvl(31))
			{
				this.currentChar = qfmtyq.kpksvl(31);
			}
			if (this.currentChar == qfmtyq.kpksvl(31))
			{
				this.line += qfmtyq.kpksvl(0);
				this.column = qfmtyq.kpksvl(1);
			}
		}
		private void AppendChar()
		{
			if (this.bufferLength >= this.buffer.Length)
			{
				// The new array is kpksvl(5) times the old length and the whole old content is
				// copied, so text gathered so far stays in place.
				char[] array = new char[qfmtyq.kpksvl(5) * this.buffer.Length];
				Array.Copy(this.buffer, qfmtyq.kpksvl(1), array, qfmtyq.kpksvl(1), this.buffer.Length);
				this.buffer = array;
			}
			// At the stop code nothing is appended and no read happens, so repeated Accept or
			// AppendChar calls at the end of input stay put.
			if (this.currentChar != qfmtyq.kpksvl(20))
			{
				int index = this.bufferLength;
				this.bufferLength = index + qfmtyq.kpksvl(0);
				this.buffer[index] = (char)this.currentChar;
				ReadChar();
			}
		}
		/// <summary>
		/// Called when currentChar may open a comment; its result tells ScanToken whether to scan
		/// again. Position state is saved first so a non-comment can be undone.
		/// </summary>
		private bool SkipComment()
		{
			int depth = qfmtyq.kpksvl(0);
			int position = this.charPosition;
			int savedLine = this.line;
			int savedColumn = this.column;
			int savedIndex = this.charIndex;
			ReadChar();
			if (this.currentChar == qfmtyq.kpksvl(108))
			{
				ReadChar();
				while (true)
				{
					if (this.currentChar == qfmtyq.kpksvl(108))
					{
						ReadChar();
						if (this.currentChar == qfmtyq.kpksvl(24))
						{
							depth -= qfmtyq.kpksvl(0);
							if (depth == 0)
							{
								// Line updates made inside the comment are handed to ReadChar,
								// which then returns line-break codes until the count drops to its
								// threshold.
								this.pendingNewLines = this.line - savedLine;
								ReadChar();
								return qfmtyq.kpksvl(0) != 0;
							}
							ReadChar();
						}
					}
					else
					{
						// An unclosed comment ends here, leaving the stop code as currentChar so
						// ScanToken turns it into the end token.
						if (this.currentChar == qfmtyq.kpksvl(20))
						{
							return qfmtyq.kpksvl(1) != 0;
						}
						ReadChar();
					}
				}
			}
			// The next character did not open a comment: seek back and restore line, column and
			// index so the first character is scanned as an ordinary token.
			this.Reader.ynhhsu = position;
			ReadChar();
			this.line = savedLine;
			this.column = savedColumn;
			this.charIndex = savedIndex;
			return qfmtyq.kpksvl(1) != 0;
		}
		/// <summary>
		/// Compares identifier text against keyword strings in a fixed order; the first match sets
		/// the type, and no match keeps the type ScanIdentifier set.
		/// </summary>
		private void CheckKeyword()
		{
			string text = this.scanningToken.irnddj;
			if (text == null)
			{
				return;
			}
			if (text == ResourceStrings.Get(758971))
			{
				this.scanningToken.irndde = qfmtyq.kpksvl(96);
			}
			else if (text == ResourceStrings.Get(758959))
			{
				this.scanningToken.irndde = qfmtyq.kpksvl(95);
			}
			else if (text == ResourceStrings.Get(759595))
			{
				this.scanningToken.irndde = qfmtyq.kpksvl(9);
			}
			else if (text == ResourceStrings.Get(759599))
			{
				this.scanningToken.irndde = qfmtyq.kpksvl(13);
			}
			else if (text == ResourceStrings.Get(759644))
			{
				this.scanningToken.irndde = qfmtyq.kpksvl(65);
			}
			else if (text == ResourceStrings.Get(759610))
			{
				this.scanningToken.irndde = qfmtyq.kpksvl(91);
			}
			else if (text == ResourceStrings.Get(759612))
			{
				this.scanningToken.irndde = qfmtyq.kpksvl(58);
			}
			else if (text == ResourceStrings.Get(758993))
			{
				this.scanningToken.irndde = qfmtyq.kpksvl(94);
			}
			else if (text == ResourceStrings.Get(759558))
			{
				this.scanningToken.irndde = qfmtyq.kpksvl(92);
			}
			else if (text == ResourceStrings.Get(759011))
			{
				this.scanningToken.irndde = qfmtyq.kpksvl(19);
			}
			else if (text == ResourceStrings.Get(759016))
			{
				this.scanningToken.irndde = qfmtyq.kpksvl(36);
			}
			else if (text == ResourceStrings.Get(758918))
			{
				this.scanningToken.irndde = qfmtyq.kpksvl(110);
			}
			else if (text == ResourceStrings.Get(759025))
			{
				this.scanningToken.irndde = qfmtyq.kpksvl(93);
			}
		}
		private static bool IsIdentifierChar(int c)
		{
			return c == qfmtyq.kpksvl(110)
				|| (c >= qfmtyq.kpksvl(111) && c <= qfmtyq.kpksvl(120))
				|| (c >= qfmtyq.kpksvl(61) && c <= qfmtyq.kpksvl(30))
				|| c == qfmtyq.kpksvl(144)
				|| (c >= qfmtyq.kpksvl(145) && c <= qfmtyq.kpksvl(81));
		}
		/// <summary>
		/// Consumes currentChar into the buffer only when it equals expected, letting ScanToken
		/// chain Accept calls to match operators of several characters.
		/// </summary>
		private bool Accept(int expected)
		{
			if (this.currentChar != expected)
			{
				return false;
			}
			this.AppendChar();
			return true;
		}
		/// <summary>
		/// With the initial fallback type no shorter match was recorded, so the type is just
		/// returned; otherwise the buffer is cut back to the fallback position and the reader is
		/// rewound.
		/// </summary>
		private int Backtrack(int type, int position)
		{
			if (type != qfmtyq.kpksvl(112))
			{
				this.bufferLength = position - this.scanningToken.irnddf;
				this.Rewind();
			}
			return type;
		}
		/// <summary>
		/// Continues after the first character, which ScanToken already appended; the default type
		/// may be replaced by CheckKeyword.
		/// </summary>
		private qfmtyl ScanIdentifier()
		{
			while (IsIdentifierChar(this.currentChar))
			{
				this.AppendChar();
			}
			this.scanningToken.irndde = qfmtyq.kpksvl(0);
			this.scanningToken.irnddj = new string(this.buffer, qfmtyq.kpksvl(1), this.bufferLength);
			this.CheckKeyword();
			return this.scanningToken;
		}
		private qfmtyl ScanToken()
		{
			// Skips the codes treated as whitespace, including the line-break codes ReadChar
			// produces for comments.
			while (this.currentChar == qfmtyq.kpksvl(34) || this.currentChar == qfmtyq.kpksvl(31) || this.currentChar == qfmtyq.kpksvl(91))
			{
				ReadChar();
			}
			// Each comment in a row adds a recursive call before a real token is reached.
			if (this.currentChar == qfmtyq.kpksvl(24) && this.SkipComment())
			{
				return this.ScanToken();
			}
			// The kpksvl(112) sentinel means "no shorter token to fall back on"; only case 40
			// replaces it.
			int fallbackType = qfmtyq.kpksvl(112);
			int fallbackPosition = this.charPosition;
			this.scanningToken = new qfmtyl();
			// Start position, column, line and index are recorded so Backtrack and Rewind can
			// restore them.
			this.scanningToken.irnddf = this.charPosition;
			this.scanningToken.irnddh = this.column;
			this.scanningToken.irnddi = this.line;
			this.scanningToken.irnddg = this.charIndex;
			int charClass;
			// Hashtable keys are boxed ints, compared by value, so looking up by currentChar finds
			// the entries added in the static constructor.
			if (CharClasses.ContainsKey(this.currentChar))
			{
				charClass = (int)CharClasses[this.currentChar];
			}
			else
			{
				charClass = qfmtyq.kpksvl(1);
			}
			// The first character is appended before the switch, so every case sees it in the
			// buffer and currentChar already holds the character after it.
			this.bufferLength = qfmtyq.kpksvl(1);
			this.AppendChar();
			switch (charClass)
			{
				case -1:
					this.scanningToken.irndde = qfmtyq.kpksvl(1);
					break;
				case 0:
					this.scanningToken.irndde = this.Backtrack(fallbackType, fallbackPosition);
					break;
				case 1:
					return this.ScanIdentifier();
				case 2:
					this.scanningToken.irndde = qfmtyq.kpksvl(5);
					break;
				case 3:
					this.scanningToken.irndde = qfmtyq.kpksvl(4);
					break;
				case 4:
					this.scanningToken.irndde = qfmtyq.kpksvl(8);
					break;
				case 5:
					// Matches four characters in total; failing at any later character goes to
					// Backtrack with the sentinel fallback, which returns kpksvl(112) without
					// rewinding.
					this.scanningToken.irndde = this.Accept(qfmtyq.kpksvl(102)) && this.Accept(qfmtyq.kpksvl(110)) && this.Accept(qfmtyq.kpksvl(110))
						? qfmtyq.kpksvl(2)
						: this.Backtrack(fallbackType, fallbackPosition);
					break;
				case 6:
					this.scanningToken.irndde = this.Accept(qfmtyq.kpksvl(110)) && this.Accept(qfmtyq.kpksvl(110))
						? qfmtyq.kpksvl(2)
						: this.Backtrack(fallbackType, fallbackPosition);
					break;
				case 7:
					this.scanningToken.irndde = this.Accept(qfmtyq.kpksvl(110))
						? qfmtyq.kpksvl(2)
						: this.Backtrack(fallbackType, fallbackPosition);
					break;
				case 8:
					this.scanningToken.irndde = qfmtyq.kpksvl(2);
					break;
				case 9:
					this.scanningToken.irndde = this.Accept(qfmtyq.kpksvl(70))
						? qfmtyq.kpksvl(7)
						: this.Backtrack(fallbackType, fallbackPosition);
					break;
				case 10:
					this.scanningToken.irndde = qfmtyq.kpksvl(7);
					break;
				case 11:
					this.scanningToken.irndde = qfmtyq.kpksvl(66);
					break;
				case 12:
					this.scanningToken.irndde = qfmtyq.kpksvl(18);
					break;
				case 13:
					this.scanningToken.irndde = qfmtyq.kpksvl(31);
					break;
				case 14:
					this.scanningToken.irndde = qfmtyq.kpksvl(90);
					break;
				case 15:
					this.scanningToken.irndde = qfmtyq.kpksvl(97);
					break;
				case 16:
					this.scanningToken.irndde = qfmtyq.kpksvl(48);
					break;
				case 17:
					this.scanningToken.irndde = qfmtyq.kpksvl(64);
					break;
				case 18:
					this.scanningToken.irndde = qfmtyq.kpksvl(98);
					break;
				case 19:
					this.scanningToken.irndde = qfmtyq.kpksvl(99);
					break;
				case 20:
					this.scanningToken.irndde = qfmtyq.kpksvl(100);
					break;
				case 21:
					this.scanningToken.irndde = qfmtyq.kpksvl(26);
					break;
				case 22:
					this.scanningToken.irndde = qfmtyq.kpksvl(102);
					break;
				case 23:
					this.scanningToken.irndde = qfmtyq.kpksvl(68);
					break;
				case 24:
					this.scanningToken.irndde = qfmtyq.kpksvl(103);
					break;
				case 25:
					this.scanningToken.irndde = qfmtyq.kpksvl(104);
					break;
				case 26:
					this.scanningToken.irndde = qfmtyq.kpksvl(105);
					break;
				case 27:
					this.scanningToken.irndde = this.Accept(qfmtyq.kpksvl(121))
						? qfmtyq.kpksvl(67)
						: this.Backtrack(fallbackType, fallbackPosition);
					break;
				case 28:
					this.scanningToken.irndde = qfmtyq.kpksvl(67);
					break;
				case 29:
					this.scanningToken.irndde = this.Accept(qfmtyq.kpksvl(121))
						? qfmtyq.kpksvl(69)
						: this.Backtrack(fallbackType, fallbackPosition);
					break;
				case 30:
					this.scanningToken.irndde = qfmtyq.kpksvl(69);
					break;
				case 31:
					this.scanningToken.irndde = this.Accept(qfmtyq.kpksvl(121))
						? qfmtyq.kpksvl(106)
						: this.Backtrack(fallbackType, fallbackPosition);
					break;
				case 32:
					this.scanningToken.irndde = qfmtyq.kpksvl(106);
					break;
				case 33:
					this.scanningToken.irndde = qfmtyq.kpksvl(107);
					break;
				case 34:
					this.scanningToken.irndde = qfmtyq.kpksvl(108);
					break;
				case 35:
					this.scanningToken.irndde = qfmtyq.kpksvl(109);
					break;
				case 36:
					this.scanningToken.irndde = qfmtyq.kpksvl(71);
					break;
				case 37:
					this.scanningToken.irndde = qfmtyq.kpksvl(57);
					break;
				case 38:
					this.scanningToken.irndde = qfmtyq.kpksvl(24);
					break;
				case 39:
					this.scanningToken.irndde = qfmtyq.kpksvl(111);
					break;
				case 40:
					// Records the position after the first character with kpksvl(3) as fallback.
					// If kpksvl(110) is accepted but kpksvl(70) is not, Backtrack cuts the buffer
					// to the first character, rewinds and yields kpksvl(3).
					fallbackPosition = this.charPosition;
					fallbackType = qfmtyq.kpksvl(3);
					if (this.Accept(qfmtyq.kpksvl(110)))
					{
						this.scanningToken.irndde = this.Accept(qfmtyq.kpksvl(70))
							? qfmtyq.kpksvl(7)
							: this.Backtrack(fallbackType, fallbackPosition);
					}
					else
					{
						this.scanningToken.irndde = qfmtyq.kpksvl(3);
					}
					break;
				case 41:
					this.scanningToken.irndde = this.Accept(qfmtyq.kpksvl(121)) ? qfmtyq.kpksvl(105) : qfmtyq.kpksvl(101);
					break;
				case 42:
					this.scanningToken.irndde = this.Accept(qfmtyq.kpksvl(121)) ? qfmtyq.kpksvl(107) : qfmtyq.kpksvl(34);
					break;
				case 43:
					// If the next character is not an identifier character and is kpksvl(73), the
					// pair is one token; otherwise the first character starts an identifier.
					if (!IsIdentifierChar(this.currentChar) && this.Accept(qfmtyq.kpksvl(73)))
					{
						this.scanningToken.irndde = qfmtyq.kpksvl(24);
						break;
					}
					return this.ScanIdentifier();
				default:
					break;
			}
			// Token text is the buffer content, after any Backtrack truncation.
			this.scanningToken.irnddj = new string(this.buffer, qfmtyq.kpksvl(1), this.bufferLength);
			return this.scanningToken;
		}
		/// <summary>
		/// Seeks to the token start, restores its position fields, then reads once per remaining
		/// buffered character so currentChar follows the kept text.
		/// </summary>
		private void Rewind()
		{
			this.Reader.ynhhsu = this.scanningToken.irnddf;
			ReadChar();
			this.line = this.scanningToken.irnddi;
			this.column = this.scanningToken.irnddh;
			this.charIndex = this.scanningToken.irnddg;
			for (int i = qfmtyq.kpksvl(1); i < this.bufferLength; i += qfmtyq.kpksvl(0))
			{
				ReadChar();
			}
		}
		/// <summary>
		/// Replays a token already linked by PeekToken when there is one; otherwise it scans a new
		/// token without changing lastToken or lookaheadToken.
		/// </summary>
		public qfmtyl NextToken()
		{
			if (this.lastToken.irnddk == null)
			{
				return this.ScanToken();
			}
			this.lookaheadToken = (this.lastToken = this.lastToken.irnddk);
			return this.lastToken;
		}
		/// <summary>
		/// Walks the chain from lookaheadToken, scanning and linking tokens as needed, and passes
		/// over any token whose type is above kpksvl(112).
		/// </summary>
		public qfmtyl PeekToken()
		{
			do
			{
				if (this.lookaheadToken.irnddk == null)
				{
					this.lookaheadToken.irnddk = this.ScanToken();
				}
				this.lookaheadToken = this.lookaheadToken.irnddk;
			}
			while (this.lookaheadToken.irndde > qfmtyq.kpksvl(112));
			return this.lookaheadToken;
		}
		/// <summary>
		/// Restarts peeking from the last token returned from the chain, so PeekToken replays the
		/// same lookahead.
		/// </summary>
		public void ResetPeek()
		{
			this.lookaheadToken = this.lastToken;
		}
	}

	#region ResourceStrings

	internal sealed class ResourceStrings
	{
		public static string Get(int key) => Table.Instance.Lookup(key);

		private sealed class Table
		{
			private static readonly NameDecoder Decoder = new NameDecoder(DecodeResourceName);

			public static readonly Table Instance = new Table();

			private Dictionary<int, string> entries;

			private Table()
			{
				// The resource name comes from Decoder(0); the stream is passed through
				// qfmtza.kpksyt before its strings are read.
				MemoryStream memoryStream = qfmtza.kpksyt(IntrospectionExtensions.GetTypeInfo(typeof(Table)).Assembly.GetManifestResourceStream(Decoder(0)));
				long length = memoryStream.Length;
				BinaryReader binaryReader = new BinaryReader(memoryStream);
				entries = new Dictionary<int, string>();
				while (memoryStream.Position < length)
				{
					// Each key is the string's starting offset plus 17, XORed with 28386; for
					// example, the string at offset 0 gets key 28403. Offsets grow strictly, so
					// keys never repeat.
					entries.Add(((int)memoryStream.Position + 17) ^ 28386, binaryReader.ReadString());
				}
			}

			public string Lookup(int key)
			{
				// A key that matches no string start throws KeyNotFoundException from the
				// dictionary indexer.
				return entries[key];
			}
		}

		private delegate string NameDecoder(int key);

		/// <summary>
		/// XORs every character of the literal with 146 and with key, from last to first; with key
		/// 0 only the 146 mask changes the characters.
		/// </summary>
		public static string DecodeResourceName(int key)
		{
			char[] array = "þú×ö×".ToCharArray();
			int num = array.Length;
			while (--num >= 0)
			{
				array[num] = (char)(array[num] ^ 146 ^ key);
			}
			return new string(array);
		}
	}

	#endregion
}
