/*
 * Splits a character stream into tokens for a parser. A static start table maps each token's first
 * character to a state, and NextToken runs a state machine over characters that NextCh pulls from
 * the buffer. Identifier text that matches a resource string gets a different kind from
 * CheckLiteral. Scan hands out tokens in order, while Peek reads ahead through a linked list of
 * tokens using its own cursor, and ResetPeek rewinds that cursor to the last scanned token.
 * StringResources loads an embedded string table once and serves both the scanner's messages and
 * the literal texts it compares against.
 */
using Iron.Pdf.Extensions;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
	internal class Scanner
	{
		private const char EOL = '\n';

		private const int eofSym = 0;

		private const int maxT = 49;

		private const int noSym = 49;

		private const int maxTokenLength = 128;

		/// <summary>
		/// Character source for every NextCh call; Init may replace it with an mgvriq wrapper, so
		/// keep no other reference to the first buffer.
		/// </summary>
		public mgvrip buffer;

		/// <summary>
		/// Token being built by NextToken; CheckLiteral and SetScannerBehindT read and change it,
		/// so it is only valid during a NextToken call.
		/// </summary>
		private mgvrio t;

		private int ch;

		/// <summary>
		/// Buffer position of the current character ch, taken before ch is read so that Comment0
		/// and SetScannerBehindT can seek back to it.
		/// </summary>
		private int pos;

		private int charPos;

		private int col;

		private int line;

		/// <summary>
		/// Line breaks still owed after a comment; while this is above its threshold, NextCh
		/// returns the line-break character without reading the buffer.
		/// </summary>
		private int oldEols;

		/// <summary>
		/// First-character lookup shared by all scanners; a code with no entry falls back to the
		/// default state picked in NextToken.
		/// </summary>
		private static readonly Hashtable start;

		/// <summary>
		/// Last token handed out by Scan and the head of the look-ahead list; pt walks forward from
		/// it during Peek.
		/// </summary>
		private mgvrio tokens;

		private mgvrio pt;

		/// <summary>
		/// Text of the token being built, grown by AddCh; tlen counts the characters in use.
		/// </summary>
		private char[] tval;

		private int tlen;

		/// <summary>
		/// Each loop gives one inclusive code range the same start state, and the single
		/// assignments after them set individual codes. The code mapped to -1 is the same value
		/// that AddCh refuses to append and that ends Comment0 early.
		/// </summary>
		static Scanner()
		{
			start = new Hashtable(mgvrit.dtpexl(166));
			for (int i = mgvrit.dtpexl(61); i <= mgvrit.dtpexl(137); i += mgvrit.dtpexl(0))
			{
				start[i] = mgvrit.dtpexl(0);
			}
			for (int i = mgvrit.dtpexl(139); i <= mgvrit.dtpexl(29); i += mgvrit.dtpexl(0))
			{
				start[i] = mgvrit.dtpexl(0);
			}
			for (int i = mgvrit.dtpexl(145); i <= mgvrit.dtpexl(145); i += mgvrit.dtpexl(0))
			{
				start[i] = mgvrit.dtpexl(0);
			}
			for (int i = mgvrit.dtpexl(146); i <= mgvrit.dtpexl(82); i += mgvrit.dtpexl(0))
			{
				start[i] = mgvrit.dtpexl(0);
			}
			for (int i = mgvrit.dtpexl(31); i <= mgvrit.dtpexl(31); i += mgvrit.dtpexl(0))
			{
				start[i] = mgvrit.dtpexl(5);
			}
			for (int i = mgvrit.dtpexl(91); i <= mgvrit.dtpexl(91); i += mgvrit.dtpexl(0))
			{
				start[i] = mgvrit.dtpexl(5);
			}
			for (int i = mgvrit.dtpexl(111); i <= mgvrit.dtpexl(120); i += mgvrit.dtpexl(0))
			{
				start[i] = mgvrit.dtpexl(4);
			}
			for (int i = mgvrit.dtpexl(66); i <= mgvrit.dtpexl(66); i += mgvrit.dtpexl(0))
			{
				start[i] = mgvrit.dtpexl(8);
			}
			for (int i = mgvrit.dtpexl(90); i <= mgvrit.dtpexl(9); i += mgvrit.dtpexl(0))
			{
				start[i] = mgvrit.dtpexl(8);
			}
			for (int i = mgvrit.dtpexl(34); i <= mgvrit.dtpexl(34); i += mgvrit.dtpexl(0))
			{
				start[i] = mgvrit.dtpexl(8);
			}
			start[mgvrit.dtpexl(10)] = mgvrit.dtpexl(2);
			start[mgvrit.dtpexl(110)] = mgvrit.dtpexl(106);
			start[mgvrit.dtpexl(70)] = mgvrit.dtpexl(90);
			start[mgvrit.dtpexl(69)] = mgvrit.dtpexl(9);
			start[mgvrit.dtpexl(106)] = mgvrit.dtpexl(91);
			start[mgvrit.dtpexl(107)] = mgvrit.dtpexl(92);
			start[mgvrit.dtpexl(123)] = mgvrit.dtpexl(19);
			start[mgvrit.dtpexl(72)] = mgvrit.dtpexl(36);
			start[mgvrit.dtpexl(161)] = mgvrit.dtpexl(58);
			start[mgvrit.dtpexl(73)] = mgvrit.dtpexl(93);
			start[mgvrit.dtpexl(163)] = mgvrit.dtpexl(94);
			start[mgvrit.dtpexl(109)] = mgvrit.dtpexl(13);
			start[mgvrit.dtpexl(71)] = mgvrit.dtpexl(95);
			start[mgvrit.dtpexl(164)] = mgvrit.dtpexl(107);
			start[mgvrit.dtpexl(108)] = mgvrit.dtpexl(108);
			start[mgvrit.dtpexl(103)] = mgvrit.dtpexl(96);
			start[mgvrit.dtpexl(57)] = mgvrit.dtpexl(97);
			start[mgvrit.dtpexl(86)] = mgvrit.dtpexl(3);
			start[mgvrit.dtpexl(121)] = mgvrit.dtpexl(48);
			start[mgvrit.dtpexl(162)] = mgvrit.dtpexl(98);
			start[mgvrit.dtpexl(104)] = mgvrit.dtpexl(100);
			start[mgvrit.dtpexl(144)] = mgvrit.dtpexl(101);
			start[mgvrit.dtpexl(143)] = mgvrit.dtpexl(69);
			start[mgvrit.dtpexl(87)] = mgvrit.dtpexl(103);
			start[mgvrit.dtpexl(102)] = mgvrit.dtpexl(104);
			start[mgvrit.dtpexl(23)] = mgvrit.dtpexl(105);
			start[mgvrit.dtpexl(138)] = mgvrit.dtpexl(109);
			start[mgvrit.dtpexl(105)] = mgvrit.dtpexl(70);
			start[mgvrit.dtpexl(64)] = -1;
		}

		/// <summary>
		/// Opens the file read-only through a FileStream. An IOException becomes an mgvrin whose
		/// message ends with the file name, and other exceptions pass through unchanged. This
		/// constructor passes a different flag to mgvrip than the stream constructor does.
		/// </summary>
		public Scanner(string fileName)
		{
			tval = new char[mgvrit.dtpexl(166)];
			try
			{
				Stream stream = new FileStream(fileName, (FileMode)mgvrit.dtpexl(4), (FileAccess)mgvrit.dtpexl(0), (FileShare)mgvrit.dtpexl(0));
				buffer = new mgvrip(stream, (mgvrit.dtpexl(1) != 0) ? true : false);
				Init();
			}
			catch (IOException)
			{
				throw new mgvrin(StringResources.Get(800028) + fileName);
			}
		}

		public Scanner(Stream stream)
		{
			tval = new char[mgvrit.dtpexl(166)];
			buffer = new mgvrip(stream, (mgvrit.dtpexl(0) != 0) ? true : false);
			Init();
		}

		/// <summary>
		/// Must run before any token is read. It primes ch with the first character and leaves
		/// tokens and pt on one shared empty token, which Scan and Peek use as the list head.
		/// </summary>
		private void Init()
		{
			pos = -1;
			line = mgvrit.dtpexl(0);
			col = mgvrit.dtpexl(1);
			charPos = -1;
			oldEols = mgvrit.dtpexl(1);
			NextCh();
			// A first character with this value must be followed by two specific codes, otherwise
			// the scanner throws and reports both codes read. When the check passes, the buffer is
			// wrapped and col and charPos are reset so that these marker characters are not
			// counted as input.
			if (ch == mgvrit.dtpexl(295))
			{
				NextCh();
				int first = ch;
				NextCh();
				int second = ch;
				if (first != mgvrit.dtpexl(253) || second != mgvrit.dtpexl(257))
				{
					throw new mgvrin(string.Format(StringResources.Get(800002), first, second));
				}
				buffer = new mgvriq(this.buffer);
				col = mgvrit.dtpexl(1);
				charPos = -1;
				NextCh();
			}
			pt = (tokens = new mgvrio());
		}

		private void NextCh()
		{
			// Replays line breaks recorded by Comment0 before reading any further from the buffer.
			if (oldEols > mgvrit.dtpexl(1))
			{
				ch = mgvrit.dtpexl(31);
				oldEols -= mgvrit.dtpexl(0);
				return;
			}
			pos = buffer.jtrsop;
			ch = buffer.igjldw();
			col += mgvrit.dtpexl(0);
			charPos += mgvrit.dtpexl(0);
			// This value is turned into the line-break character unless buffer.igjldt() already
			// returns a line break, so the counting step below treats it as one.
			if (ch == mgvrit.dtpexl(91) && buffer.igjldt() != mgvrit.dtpexl(31))
			{
				ch = mgvrit.dtpexl(31);
			}
			if (ch == mgvrit.dtpexl(31))
			{
				line += mgvrit.dtpexl(0);
				col = mgvrit.dtpexl(1);
			}
		}

		private void AddCh()
		{
			// When the buffer is full, it is replaced by a larger array and the existing
			// characters are copied across before the append.
			if (tlen >= tval.Length)
			{
				char[] array = new char[mgvrit.dtpexl(5) * tval.Length];
				global::System.Array.Copy(tval, mgvrit.dtpexl(1), array, mgvrit.dtpexl(1), tval.Length);
				tval = array;
			}
			// At this value nothing is appended and ch does not advance, so a token can never
			// consume past it.
			if (ch != mgvrit.dtpexl(64))
			{
				tval[tlen] = (char)ch;
				tlen += mgvrit.dtpexl(0);
				NextCh();
			}
		}

		/// <summary>
		/// Tries to skip a comment whose first character is already in ch. Level starts at
		/// dtpexl(0) and the closing step subtracts the same amount, so it reaches zero on the
		/// first closing pair and comments do not nest. If the second character does not match, the
		/// buffer is moved back to the saved position and re-read, and line, col and charPos are
		/// restored. NextToken uses the returned flag to decide whether to scan again.
		/// </summary>
		private bool Comment0()
		{
			int level = mgvrit.dtpexl(0);
			int savedPos = pos;
			int savedLine = line;
			int savedCol = col;
			int savedCharPos = charPos;
			NextCh();
			if (ch == mgvrit.dtpexl(108))
			{
				NextCh();
				while (true)
				{
					if (ch != mgvrit.dtpexl(108))
					{
						// Reaching the value the start table maps to -1 inside the comment ends
						// the attempt without replaying line breaks.
						if (ch == mgvrit.dtpexl(64))
						{
							return mgvrit.dtpexl(1) != 0;
						}
						NextCh();
						continue;
					}
					NextCh();
					if (ch != mgvrit.dtpexl(23))
					{
						continue;
					}
					level -= mgvrit.dtpexl(0);
					if (level == 0)
					{
						break;
					}
					NextCh();
				}
				// Lines the comment crossed, which NextCh will hand back as line-break characters.
				oldEols = line - savedLine;
				NextCh();
				return mgvrit.dtpexl(0) != 0;
			}
			buffer.jtrsop = savedPos;
			NextCh();
			line = savedLine;
			col = savedCol;
			charPos = savedCharPos;
			return mgvrit.dtpexl(1) != 0;
		}

		/// <summary>
		/// Reassigns the kind of t when its whole text equals a resource string. The text length,
		/// and for some lengths one character, narrows the choice to at most two candidates before
		/// the full comparison. Text with no match keeps its kind, and null text returns at once.
		/// </summary>
		private void CheckLiteral()
		{
			string text = t.tyeonz;
			if (text == null)
			{
				return;
			}
			switch (text.Length - mgvrit.dtpexl(0))
			{
				case 0:
					if (text == StringResources.Get(799889))
					{
						t.tyeonu = mgvrit.dtpexl(96);
					}
					break;
				case 1:
					if (text == StringResources.Get(799890))
					{
						t.tyeonu = mgvrit.dtpexl(95);
					}
					break;
				case 2:
					{
						char c = text[mgvrit.dtpexl(1)];
						if (c == mgvrit.dtpexl(146))
						{
							if (text == StringResources.Get(800082))
							{
								t.tyeonu = mgvrit.dtpexl(9);
							}
						}
						else if (c == mgvrit.dtpexl(52))
						{
							if (text == StringResources.Get(800086))
							{
								t.tyeonu = mgvrit.dtpexl(13);
							}
						}
						else if (c == mgvrit.dtpexl(81))
						{
							if (text == StringResources.Get(800094))
							{
								t.tyeonu = mgvrit.dtpexl(66);
							}
						}
						break;
					}
				case 4:
					{
						char c = text[mgvrit.dtpexl(1)];
						if (c == mgvrit.dtpexl(146))
						{
							if (text == StringResources.Get(800074))
							{
								t.tyeonu = mgvrit.dtpexl(91);
							}
						}
						else if (c == mgvrit.dtpexl(51))
						{
							if (text == StringResources.Get(800076))
							{
								t.tyeonu = mgvrit.dtpexl(58);
							}
						}
						break;
					}
				case 5:
					if (text == StringResources.Get(799899))
					{
						t.tyeonu = mgvrit.dtpexl(94);
					}
					break;
				case 6:
					if (text == StringResources.Get(800070))
					{
						t.tyeonu = mgvrit.dtpexl(92);
					}
					break;
				case 7:
					{
						char c = text[mgvrit.dtpexl(1)];
						if (c == mgvrit.dtpexl(147))
						{
							if (text == StringResources.Get(800126))
							{
								t.tyeonu = mgvrit.dtpexl(19);
							}
						}
						else if (c == mgvrit.dtpexl(149))
						{
							if (text == StringResources.Get(800119))
							{
								t.tyeonu = mgvrit.dtpexl(36);
							}
						}
						break;
					}
				case 8:
					if (text == StringResources.Get(799895))
					{
						t.tyeonu = mgvrit.dtpexl(110);
					}
					break;
				case 9:
					if (text == StringResources.Get(800108))
					{
						t.tyeonu = mgvrit.dtpexl(93);
					}
					break;
			}
		}

		/// <summary>
		/// States 1 and 43 use this to decide whether the identifier text goes on; it accepts one
		/// single code and several inclusive ranges.
		/// </summary>
		private bool IsIdentifierChar()
		{
			return ch == mgvrit.dtpexl(110) || (ch >= mgvrit.dtpexl(111) && ch <= mgvrit.dtpexl(120)) || (ch >= mgvrit.dtpexl(61) && ch <= mgvrit.dtpexl(29)) || ch == mgvrit.dtpexl(145) || (ch >= mgvrit.dtpexl(146) && ch <= mgvrit.dtpexl(82));
		}

		/// <summary>
		/// Skips three filler characters and any comments, records where the token starts, then
		/// steps through states until one sets a kind. States that need one more specific character
		/// go to state 0 if it is missing. Example: state 40 records recEnd and recKind, then moves
		/// to 9 on a matching character; if 9 then fails, state 0 trims tlen to recEnd minus the
		/// start and rewinds, returning the shorter token accepted at 40.
		/// </summary>
		private mgvrio NextToken()
		{
			while (ch == mgvrit.dtpexl(34) || ch == mgvrit.dtpexl(31) || ch == mgvrit.dtpexl(91))
			{
				NextCh();
			}
			if (ch == mgvrit.dtpexl(23) && Comment0())
			{
				// Every comment skipped before a token adds one nested call.
				return NextToken();
			}
			// Marks that no shorter match has been recorded yet; Peek uses the same value as its
			// skip threshold.
			int recKind = mgvrit.dtpexl(112);
			int recEnd = pos;
			t = new mgvrio();
			t.tyeonv = pos;
			t.tyeonx = col;
			t.tyeony = line;
			t.tyeonw = charPos;
			// Characters missing from start get the default state.
			int state = ((!start.ContainsKey(ch)) ? mgvrit.dtpexl(1) : ((int)start[ch]));
			tlen = mgvrit.dtpexl(1);
			AddCh();
			while (true)
			{
				switch (state)
				{
					case -1:
						t.tyeonu = mgvrit.dtpexl(1);
						break;
					case 0:
						if (recKind != mgvrit.dtpexl(112))
						{
							tlen = recEnd - t.tyeonv;
							SetScannerBehindT();
						}
						t.tyeonu = recKind;
						break;
					// Extends the identifier while characters qualify, then checks it against the
					// literal table. recEnd is updated on each pass and is not used on this path.
					case 1:
						while (true)
						{
							recEnd = pos;
							recKind = mgvrit.dtpexl(0);
							if (!IsIdentifierChar())
							{
								break;
							}
							AddCh();
						}
						t.tyeonu = mgvrit.dtpexl(0);
						t.tyeonz = new string(tval, mgvrit.dtpexl(1), tlen);
						CheckLiteral();
						return t;
					case 2:
						t.tyeonu = mgvrit.dtpexl(5);
						break;
					case 3:
						t.tyeonu = mgvrit.dtpexl(4);
						break;
					case 4:
						t.tyeonu = mgvrit.dtpexl(8);
						break;
					case 5:
						if (ch != mgvrit.dtpexl(102))
						{
							state = 0;
							continue;
						}
						AddCh();
						state = 6;
						continue;
					case 6:
						if (ch != mgvrit.dtpexl(110))
						{
							state = 0;
							continue;
						}
						AddCh();
						state = 7;
						continue;
					case 7:
						if (ch != mgvrit.dtpexl(110))
						{
							state = 0;
							continue;
						}
						AddCh();
						state = 8;
						continue;
					case 8:
						t.tyeonu = mgvrit.dtpexl(2);
						break;
					case 9:
						if (ch != mgvrit.dtpexl(71))
						{
							state = 0;
							continue;
						}
						AddCh();
						state = 10;
						continue;
					case 10:
						t.tyeonu = mgvrit.dtpexl(7);
						break;
					case 11:
						t.tyeonu = mgvrit.dtpexl(67);
						break;
					case 12:
						t.tyeonu = mgvrit.dtpexl(18);
						break;
					case 13:
						t.tyeonu = mgvrit.dtpexl(31);
						break;
					case 14:
						t.tyeonu = mgvrit.dtpexl(90);
						break;
					case 15:
						t.tyeonu = mgvrit.dtpexl(97);
						break;
					case 16:
						t.tyeonu = mgvrit.dtpexl(48);
						break;
					case 17:
						t.tyeonu = mgvrit.dtpexl(65);
						break;
					case 18:
						t.tyeonu = mgvrit.dtpexl(98);
						break;
					case 19:
						t.tyeonu = mgvrit.dtpexl(99);
						break;
					case 20:
						t.tyeonu = mgvrit.dtpexl(100);
						break;
					case 21:
						t.tyeonu = mgvrit.dtpexl(25);
						break;
					case 22:
						t.tyeonu = mgvrit.dtpexl(102);
						break;
					case 23:
						t.tyeonu = mgvrit.dtpexl(69);
						break;
					case 24:
						t.tyeonu = mgvrit.dtpexl(103);
						break;
					case 25:
						t.tyeonu = mgvrit.dtpexl(104);
						break;
					case 26:
						t.tyeonu = mgvrit.dtpexl(105);
						break;
					case 27:
						if (ch != mgvrit.dtpexl(121))
						{
							state = 0;
							continue;
						}
						AddCh();
						state = 28;
						continue;
					case 28:
						t.tyeonu = mgvrit.dtpexl(68);
						break;
					case 29:
						if (ch != mgvrit.dtpexl(121))
						{
							state = 0;
							continue;
						}
						AddCh();
						state = 30;
						continue;
					case 30:
						t.tyeonu = mgvrit.dtpexl(70);
						break;
					case 31:
						if (ch != mgvrit.dtpexl(121))
						{
							state = 0;
							continue;
						}
						AddCh();
						state = 32;
						continue;
					case 32:
						t.tyeonu = mgvrit.dtpexl(106);
						break;
					case 33:
						t.tyeonu = mgvrit.dtpexl(107);
						break;
					case 34:
						t.tyeonu = mgvrit.dtpexl(108);
						break;
					case 35:
						t.tyeonu = mgvrit.dtpexl(109);
						break;
					case 36:
						t.tyeonu = mgvrit.dtpexl(72);
						break;
					case 37:
						t.tyeonu = mgvrit.dtpexl(57);
						break;
					case 38:
						t.tyeonu = mgvrit.dtpexl(23);
						break;
					case 39:
						t.tyeonu = mgvrit.dtpexl(111);
						break;
					case 40:
						recEnd = pos;
						recKind = mgvrit.dtpexl(3);
						if (ch == mgvrit.dtpexl(110))
						{
							AddCh();
							state = 9;
							continue;
						}
						t.tyeonu = mgvrit.dtpexl(3);
						break;
					case 41:
						recEnd = pos;
						recKind = mgvrit.dtpexl(101);
						if (ch == mgvrit.dtpexl(121))
						{
							AddCh();
							state = 26;
							continue;
						}
						t.tyeonu = mgvrit.dtpexl(101);
						break;
					case 42:
						recEnd = pos;
						recKind = mgvrit.dtpexl(34);
						if (ch == mgvrit.dtpexl(121))
						{
							AddCh();
							state = 33;
							continue;
						}
						t.tyeonu = mgvrit.dtpexl(34);
						break;
					case 43:
						recEnd = pos;
						recKind = mgvrit.dtpexl(0);
						if (IsIdentifierChar())
						{
							AddCh();
							state = 1;
							continue;
						}
						if (ch == mgvrit.dtpexl(74))
						{
							AddCh();
							state = 38;
							continue;
						}
						t.tyeonu = mgvrit.dtpexl(0);
						t.tyeonz = new string(tval, mgvrit.dtpexl(1), tlen);
						CheckLiteral();
						return t;
				}
				t.tyeonz = new string(tval, mgvrit.dtpexl(1), tlen);
				return t;
			}
		}

		/// <summary>
		/// Seeks the buffer back to the start of t and restores the line, col and charPos saved in
		/// the token. It then steps forward over the shortened token's characters so that ch is the
		/// first character after it.
		/// </summary>
		private void SetScannerBehindT()
		{
			buffer.jtrsop = t.tyeonv;
			NextCh();
			line = t.tyeony;
			col = t.tyeonx;
			charPos = t.tyeonw;
			for (int i = mgvrit.dtpexl(1); i < tlen; i += mgvrit.dtpexl(0))
			{
				NextCh();
			}
		}

		/// <summary>
		/// With nothing queued by Peek, a token is read fresh and not linked into the list.
		/// Otherwise the next queued token becomes the list head and the peek cursor restarts
		/// there.
		/// </summary>
		public mgvrio Scan()
		{
			if (tokens.tyeooa == null)
			{
				return NextToken();
			}
			pt = (tokens = tokens.tyeooa);
			return tokens;
		}

		/// <summary>
		/// Reads new tokens into the list as needed and skips any whose kind is above the
		/// threshold. Skipped tokens stay linked, and Scan still returns them.
		/// </summary>
		public mgvrio Peek()
		{
			do
			{
				if (pt.tyeooa == null)
				{
					pt.tyeooa = NextToken();
				}
				pt = pt.tyeooa;
			}
			while (pt.tyeonu > mgvrit.dtpexl(112));
			return pt;
		}

		public void ResetPeek()
		{
			pt = tokens;
		}
	}
	/// <summary>
	/// Serves strings by numeric id from a table built on first use.
	/// </summary>
	internal sealed class StringResources
	{
		private delegate string NameDecoder(int key);
		private sealed class Table
		{
			private static readonly NameDecoder nameDecoder;

			public static readonly Table Instance;

			private Dictionary<int, string> strings;

			public string Lookup(int id)
			{
				return strings[id];
			}

			/// <summary>
			/// The decoder is assigned before Instance because the private constructor calls it
			/// while building the table.
			/// </summary>
			static Table()
			{
				nameDecoder = DecodeName;
				Instance = new Table();
			}

			/// <summary>
			/// Reads length-prefixed strings with BinaryReader until the stream length is reached.
			/// Each string's key comes from its byte offset, so ids only match strings at the
			/// offsets they were derived from. Example: the string at offset 0 has key (0 + 54) ^
			/// 17306 = 17324. Offsets only increase and XOR with a constant is one-to-one, so Add
			/// never meets a duplicate key.
			/// </summary>
			private Table()
			{
				System.IO.MemoryStream memoryStream = mgvrjd.dtpfat(typeof(Table).GetTypeInfo().Assembly.GetManifestResourceStream(nameDecoder(0)));
				long length = memoryStream.Length;
				System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(memoryStream);
				strings = new Dictionary<int, string>();
				while (memoryStream.Position < length)
				{
					strings.Add(((int)memoryStream.Position + 54) ^ 17306, binaryReader.ReadString());
				}
			}
		}
		/// <summary>
		/// An id that is not in the table makes the dictionary indexer throw KeyNotFoundException.
		/// </summary>
		public static string Get(int id)
		{
			return Table.Instance.Lookup(id);
		}

		/// <summary>
		/// XORs each character of a fixed literal with 88 and with key, working from the last index
		/// to the first.
		/// </summary>
		public static string DecodeName(int key)
		{
			char[] array = ")744".ToCharArray();
			int num = array.Length;
			while (--num >= 0)
			{
				array[num] = (char)(array[num] ^ 88 ^ key);
			}
			return new string(array);
		}
	}
}
