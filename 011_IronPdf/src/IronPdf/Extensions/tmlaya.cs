/*
 * Splits a byte array into tokens, one character at a time, using a two-character window (current
 * and lookahead), a text buffer, a token type, and integer and real values for the latest token.
 * lcvkzg reads one token: it skips separators with lcvkza, looks at the first character and hands
 * off to a reader (lcvkyu, lcvkzb, lcvkzc, lcvkze, lcvkzf, lcvkzh or lcvkzi), then stores the type
 * that reader returns. Every reader pulls characters through lcvkyz or lcvkyv, so position,
 * current and lookahead are shared state that each call moves forward, and lhwnpq can reposition
 * them. lcvkzd calls lcvkzg in a loop to skip a whole region of input. Many methods branch through
 * switch loops whose selector values come from tmless.cilcdv and related lookups, so the order of
 * their branches depends on what those calls return.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class tmlaya
	{
		/// <summary>
		/// Indexed by the count of fraction digits: lcvkzh divides its accumulated integer by
		/// fractionDivisors[n]. It therefore needs an entry for every count up to the cap that
		/// lcvkzh applies, tmless.cilcdv(16).
		/// </summary>
		private static readonly double[] fractionDivisors;

		/// <summary>
		/// Index of the next byte to load into lookahead; lcvkyz moves it forward and lhwnpq reads
		/// or resets it.
		/// </summary>
		private int position;

		/// <summary>
		/// Each byte is widened to a char as is, with no text decoding; lhwnpp returns its length.
		/// </summary>
		private readonly byte[] data;

		/// <summary>
		/// Text of the token being read, appended to by the readers and returned by lhwnps; lcvkzc
		/// clears and refills it when its decoded text starts with a particular prefix.
		/// </summary>
		private readonly System.Text.StringBuilder buffer = new System.Text.StringBuilder();

		private char current;

		/// <summary>
		/// Holds the byte after current, or the end marker tmless.cilcdv(1181) once data is used
		/// up; readers peek at it to recognise two-character sequences without consuming them.
		/// </summary>
		private char lookahead;

		/// <summary>
		/// Set by lcvkzg from each reader's result and by several readers directly; lhwnpr reads
		/// and writes it.
		/// </summary>
		private tmlayf tokenType;

		/// <summary>
		/// Integer result of lcvkzh, also set when a real number has no fraction digits.
		/// </summary>
		private long integerValue;

		private double realValue;

		/// <summary>
		/// Keeps a reference to the caller's array, so later changes to that array are seen by the
		/// reader.
		/// </summary>
		public tmlaya(byte[] bytes)
		{
			data = bytes;
			position = tmless.cilcdv(0);
		}

		/// <summary>
		/// MemoryStream.ToArray returns a copy, so writes to the stream after construction are not
		/// seen.
		/// </summary>
		public tmlaya(System.IO.MemoryStream stream)
		{
			data = stream.ToArray();
			position = tmless.cilcdv(0);
		}

		/// <summary>
		/// Reads a region that lcvkzg opens here only when current and lookahead are both
		/// tmless.cilcdv(63), appending every character to buffer until the character just read and
		/// the lookahead are both tmless.cilcdv(109); the second one is consumed and the result is
		/// type tmless.cilcdv(72).
		/// </summary>
		protected tmlayf lcvkyu()
		{
			char read = '\0';
			int inner = 0;
			int middle = 0;
			int outer = 0;
			lcvkyt();
			// The opening character goes into buffer as well, so lhwnps includes it.
			buffer.Append(current);
			int step = 1;
			while (true)
			{
				switch (step)
				{
				case 1:
					buffer.Append(read = lcvkyz());
					step = 9;
					continue;
				case 9:
					inner = tmleds.phajfu(118);
					middle = -6;
					step = 3;
					continue;
				case 3:
					middle ^= tmless.cilcdv(3505);
					outer = tmless.cilcdv(73);
					step = 4;
					continue;
				case 4:
					outer ^= tmless.cilcdv(3379);
					switch (outer)
					{
					case 182:
						step = 7;
						continue;
					case 183:
						switch (middle)
						{
						case -183:
							step = 8;
							continue;
						case -182:
							step = 9;
							continue;
						case -181:
							middle = -3;
							step = 3;
							continue;
						case -180:
							step = 2;
							continue;
						}
						outer = tmless.cilcdv(72);
						continue;
					case 184:
						outer = 2;
						continue;
					case 185:
						step = 3;
						continue;
					}
					outer = tmless.cilcdv(73);
					continue;
				case 7:
					middle = tmleds.phajfu(116);
					outer = 3;
					step = 4;
					continue;
				case 2:
					inner ^= tmless.cilcdv(1215);
					step = 7;
					continue;
				case 8:
					switch (inner)
					{
					case -183:
						inner = -30;
						step = 2;
						continue;
					case -182:
						if (lookahead != tmless.cilcdv(109))
						{
							step = 1;
							continue;
						}
						inner = -25;
						step = 2;
						continue;
					case -181:
						if (read == tmless.cilcdv(109))
						{
							inner = -31;
							step = 2;
							continue;
						}
						step = 1;
						continue;
					case -180:
						buffer.Append(read = lcvkyz());
						inner = tmldjr.ogkjrc(141);
						step = 2;
						continue;
					case -179:
						lcvkyz();
						inner = -27;
						step = 2;
						continue;
					case -178:
						return (tmlayf)tmless.cilcdv(72);
					default:
						middle = -4;
						step = 3;
						continue;
					}
				}
			}
		}

		/// <summary>
		/// Appends current before advancing and returns the new current, so callers keep consumed
		/// characters as token text while testing the next one; the returned character itself is
		/// not yet in buffer.
		/// </summary>
		internal char lcvkyv()
		{
			buffer.Append(current);
			return lcvkyz();
		}

		/// <summary>
		/// Delimiter test that lcvkzf uses to end its token. Above tmless.cilcdv(63) only three
		/// values count; below it, a switch on the offset from tmless.cilcdv(91) accepts offsets 0,
		/// 3 and 4 and rejects 1 and 2. The selector loop handles the remaining characters and
		/// accepts tmless.cilcdv(63) and tmless.cilcdv(97).
		/// </summary>
		internal static bool lcvkyw(char ch)
		{
			if (ch > (uint)tmless.cilcdv(63))
			{
				if (ch == tmless.cilcdv(109) || ch == tmless.cilcdv(135) || ch == tmless.cilcdv(137))
				{
					return tmless.cilcdv(2) != 0;
				}
				return tmless.cilcdv(0) != 0;
			}
			switch (ch - tmless.cilcdv(91))
			{
			case 0:
			case 3:
			case 4:
				return tmless.cilcdv(2) != 0;
			case 1:
			case 2:
				return tmless.cilcdv(0) != 0;
			}
			int selector = tmless.cilcdv(85);
			int inner = tmlbjg.hmjdan(93);
			int outer = 0;
			int step = 2;
			while (true)
			{
				switch (step)
				{
				case 2:
					inner ^= tmless.cilcdv(1213);
					outer = tmleds.phajfu(117);
					step = 3;
					continue;
				case 3:
					outer ^= tmless.cilcdv(1210);
					switch (outer + 179)
					{
					case 0:
						step = 6;
						continue;
					case 1:
						inner = tmleds.phajfu(105);
						outer = -2;
						continue;
					case 2:
						outer = tmleds.phajfu(108);
						continue;
					case 3:
						step = 2;
						continue;
					}
					outer = tmleds.phajfu(117);
					continue;
				case 6:
					switch (inner)
					{
					case -186:
						inner = -12;
						step = 2;
						continue;
					case -185:
						selector = tmless.cilcdv(85);
						inner = tmlbjg.hmjdan(93);
						step = 2;
						continue;
					case -184:
						switch (selector)
						{
						case 177:
							selector = 30;
							step = 1;
							continue;
						case 178:
							if (ch == tmless.cilcdv(63))
							{
								return tmless.cilcdv(2) != 0;
							}
							selector = 27;
							step = 1;
							continue;
						case 179:
							if (ch == tmless.cilcdv(97))
							{
								return tmless.cilcdv(2) != 0;
							}
							selector = 29;
							step = 1;
							continue;
						case 180:
							return tmless.cilcdv(0) != 0;
						}
						inner = -11;
						step = 2;
						continue;
					case -183:
						step = 1;
						continue;
					default:
						outer = -32;
						step = 3;
						continue;
					}
				case 1:
					selector ^= tmless.cilcdv(1214);
					inner = tmleds.phajfu(105);
					outer = -2;
					step = 3;
					continue;
				}
			}
		}

		/// <summary>
		/// Tells lcvkzi whether ch continues its token: every letter and tmless.cilcdv(41) does,
		/// and the selector loop decides the rest by comparing with tmless.cilcdv(15) and
		/// tmless.cilcdv(40).
		/// </summary>
		internal static bool lcvkyx(char ch)
		{
			if (char.IsLetter(ch))
			{
				return tmless.cilcdv(2) != 0;
			}
			if (ch == tmless.cilcdv(41))
			{
				return tmless.cilcdv(2) != 0;
			}
			int selector = tmless.cilcdv(5);
			int inner = tmless.cilcdv(42);
			int outer = 0;
			int step = 4;
			while (true)
			{
				switch (step)
				{
				case 4:
					inner ^= tmless.cilcdv(1217);
					outer = tmless.cilcdv(33);
					step = 5;
					continue;
				case 5:
					outer ^= tmless.cilcdv(3379);
					switch (outer - 186)
					{
					case 0:
						inner = tmless.cilcdv(16);
						outer = 7;
						continue;
					case 1:
						outer = tmless.cilcdv(2);
						continue;
					case 2:
						step = 10;
						continue;
					case 3:
						step = 4;
						continue;
					}
					outer = tmless.cilcdv(33);
					continue;
				case 10:
					switch (inner)
					{
					case 187:
						switch (selector)
						{
						case 171:
							if (ch == tmless.cilcdv(15))
							{
								selector = 0;
								step = 3;
								continue;
							}
							return tmless.cilcdv(0) != 0;
						case 172:
							selector = 2;
							step = 3;
							continue;
						case 173:
							if (ch != tmless.cilcdv(40))
							{
								selector = tmless.cilcdv(3);
								step = 3;
								continue;
							}
							return tmless.cilcdv(2) != 0;
						case 174:
							return tmless.cilcdv(2) != 0;
						}
						inner = 12;
						step = 4;
						continue;
					case 188:
						inner = 13;
						step = 4;
						continue;
					case 189:
						selector = tmless.cilcdv(5);
						inner = tmless.cilcdv(42);
						step = 4;
						continue;
					case 190:
						step = 3;
						continue;
					default:
						outer = 0;
						step = 5;
						continue;
					}
				case 3:
					selector ^= tmless.cilcdv(1210);
					inner = tmless.cilcdv(16);
					outer = 7;
					step = 5;
					continue;
				}
			}
		}

		/// <summary>
		/// Separator test that, together with lcvkyw, ends lcvkzf's token. A zero char counts; one
		/// branch uses the same offset-from-tmless.cilcdv(32) test that lcvkza skips by (accepting
		/// 0, 1, 3 and 4, rejecting 2), and another compares with tmless.cilcdv(37).
		/// </summary>
		internal static bool lcvkyy(char ch)
		{
			if (ch == 0)
			{
				return tmless.cilcdv(2) != 0;
			}
			int selector = tmless.cilcdv(7);
			int inner = -3;
			int outer = 0;
			int step = 4;
			while (true)
			{
				switch (step)
				{
				case 4:
					inner ^= tmless.cilcdv(69);
					outer = tmless.cilcdv(71);
					step = 5;
					continue;
				case 5:
					outer ^= tmless.cilcdv(3379);
					switch (outer - 175)
					{
					case 0:
						outer = tmless.cilcdv(78);
						continue;
					case 1:
						inner = tmleds.phajfu(99);
						outer = 8;
						continue;
					case 2:
						step = 10;
						continue;
					case 3:
						step = 4;
						continue;
					}
					outer = tmless.cilcdv(71);
					continue;
				case 10:
					switch (inner)
					{
					case -186:
						inner = -14;
						step = 4;
						continue;
					case -185:
						selector = tmless.cilcdv(7);
						inner = -3;
						step = 4;
						continue;
					case -184:
						switch (selector)
						{
						case 176:
							switch (ch - tmless.cilcdv(32))
							{
							case 0:
							case 1:
							case 3:
							case 4:
								return tmless.cilcdv(2) != 0;
							case 2:
								return tmless.cilcdv(0) != 0;
							}
							selector = 9;
							step = 3;
							continue;
						case 177:
							if (ch == tmless.cilcdv(37))
							{
								selector = 11;
								step = 3;
								continue;
							}
							return tmless.cilcdv(0) != 0;
						case 178:
							selector = 10;
							step = 3;
							continue;
						case 179:
							return tmless.cilcdv(2) != 0;
						}
						inner = -13;
						step = 4;
						continue;
					case -183:
						step = 3;
						continue;
					default:
						outer = 10;
						step = 5;
						continue;
					}
				case 3:
					selector ^= tmless.cilcdv(3507);
					inner = tmleds.phajfu(99);
					outer = 8;
					step = 5;
					continue;
				}
			}
		}

		/// <summary>
		/// Advances one byte: lookahead moves into current and the next byte fills lookahead. At
		/// the end of data the pending last byte becomes current and lookahead becomes the end
		/// marker; one advance later both are the end marker.
		/// </summary>
		internal char lcvkyz()
		{
			if (lhwnpp <= position)
			{
				current = lookahead;
				lookahead = (char)tmless.cilcdv(1181);
				return current;
			}
			// current takes the pending byte before the loop decides how to refill lookahead.
			current = lookahead;
			int inner = tmlbjg.hmjdan(97);
			int middle = 28;
			int outer = 0;
			int index;
			int step = 7;
			while (true)
			{
				switch (step)
				{
				case 7:
					middle ^= tmless.cilcdv(1208);
					outer = tmless.cilcdv(79);
					step = 8;
					continue;
				case 8:
					outer ^= tmless.cilcdv(1212);
					switch (outer)
					{
					case 184:
						outer = tmless.cilcdv(46);
						continue;
					case 185:
						middle = tmless.cilcdv(87);
						outer = 23;
						continue;
					case 186:
						switch (middle)
						{
						case 172:
							inner = tmlbjg.hmjdan(97);
							middle = 28;
							step = 7;
							continue;
						case 173:
							step = 12;
							continue;
						case 174:
							middle = 29;
							step = 7;
							continue;
						case 175:
							step = 6;
							continue;
						}
						outer = 21;
						continue;
					case 187:
						step = 7;
						continue;
					}
					outer = tmless.cilcdv(79);
					continue;
				case 6:
					inner ^= tmless.cilcdv(1212);
					middle = tmless.cilcdv(87);
					outer = 23;
					step = 8;
					continue;
				case 12:
					switch (inner)
					{
					case -179:
						inner = -31;
						step = 6;
						continue;
					case -178:
						// Loads the byte at position into lookahead and moves position past it.
						if (lhwnpp > position)
						{
							index = position;
							position = index + tmless.cilcdv(2);
							lookahead = (char)data[index];
							return current;
						}
						inner = -4;
						step = 6;
						continue;
					case -177:
						current = lookahead;
						inner = -30;
						step = 6;
						continue;
					case -176:
						lookahead = (char)tmless.cilcdv(1181);
						inner = -8;
						step = 6;
						continue;
					case -175:
						index = position;
						position = index + tmless.cilcdv(2);
						lookahead = (char)data[index];
						inner = tmlbjg.hmjdan(101);
						step = 6;
						continue;
					// A current of tmless.cilcdv(73) is not returned directly: either current is
					// replaced by tmless.cilcdv(16), or, when lookahead already holds that value,
					// the following branches shift the window again. In both cases the caller sees
					// tmless.cilcdv(16).
					case -174:
						if (current == tmless.cilcdv(73))
						{
							inner = -1;
							step = 6;
							continue;
						}
						return current;
					case -173:
						if (lookahead == tmless.cilcdv(16))
						{
							inner = -29;
							step = 6;
							continue;
						}
						current = (char)tmless.cilcdv(16);
						return current;
					case -172:
						return current;
					default:
						middle = 31;
						step = 7;
						continue;
					}
				}
			}
		}

		/// <summary>
		/// The long is cast to int, so a value outside int range loses its high bits unless the
		/// code runs in a checked context.
		/// </summary>
		internal int lhwnpn
		{
			get
			{
				return (int)integerValue;
			}
		}

		internal double lhwnpo
		{
			get
			{
				return realValue;
			}
		}

		/// <summary>
		/// Advances past a zero char and past characters whose offset from tmless.cilcdv(32) is 0,
		/// 1, 3 or 4, rechecking from the top after each advance. It returns current without moving
		/// when current is the end marker or at offset 2, and a character other than
		/// tmless.cilcdv(37) on the final branch also returns. It calls only lcvkyz, so nothing
		/// skipped reaches buffer.
		/// </summary>
		public char lcvkza()
		{
			char ch = '\0';
			int inner = 0;
			int middle = 0;
			int outer = 0;
			int step = 21;
			while (true)
			{
				switch (step)
				{
				case 21:
					if (current == tmless.cilcdv(1181))
					{
						return current;
					}
					ch = current;
					if (ch == 0)
					{
						step = 15;
						continue;
					}
					switch (ch - tmless.cilcdv(32))
					{
					case 0:
					case 1:
					case 3:
					case 4:
						step = 15;
						continue;
					case 2:
						return current;
					}
					inner = tmleds.phajfu(117);
					middle = -25;
					step = 6;
					continue;
				case 15:
					lcvkyz();
					inner = -32;
					step = 5;
					continue;
				case 5:
					inner ^= tmless.cilcdv(1208);
					step = 10;
					continue;
				case 10:
					middle = tmlbjg.hmjdan(92);
					outer = tmless.cilcdv(32);
					step = 7;
					continue;
				case 7:
					outer ^= tmless.cilcdv(2978);
					switch (outer)
					{
					case 185:
						switch (middle)
						{
						case -178:
							step = 11;
							continue;
						case -177:
							inner = tmleds.phajfu(117);
							middle = -25;
							step = 6;
							continue;
						case -176:
							middle = tmldjr.ogkjrc(141);
							step = 6;
							continue;
						case -175:
							step = 5;
							continue;
						}
						outer = 14;
						continue;
					case 186:
						outer = 15;
						continue;
					case 187:
						step = 10;
						continue;
					case 188:
						step = 6;
						continue;
					}
					outer = tmless.cilcdv(72);
					continue;
				case 6:
					middle ^= tmless.cilcdv(3505);
					outer = tmless.cilcdv(72);
					step = 7;
					continue;
				case 11:
					switch (inner)
					{
					case -176:
						if (ch != tmless.cilcdv(37))
						{
							return current;
						}
						inner = -30;
						step = 5;
						continue;
					case -175:
						step = 15;
						continue;
					case -174:
						inner = tmleds.phajfu(108);
						step = 5;
						continue;
					case -173:
						step = 21;
						continue;
					default:
						middle = -7;
						step = 6;
						continue;
					}
				}
			}
		}

		/// <summary>
		/// Consumes characters into buffer through lcvkyv until the new current is
		/// tmless.cilcdv(16), then records type tmless.cilcdv(2); the end marker also leads out of
		/// the loop. The stopping character stays in current and is not appended. lcvkzg calls this
		/// and then starts over, so the consumed text never forms a token of its own.
		/// </summary>
		public tmlayf lcvkzb()
		{
			tmlayf result = default(tmlayf);
			char ch = '\0';
			int inner = 0;
			int middle = 0;
			int outer = 0;
			lcvkyt();
			int step = 0;
			while (true)
			{
				switch (step)
				{
				case 0:
					if ((ch = lcvkyv()) == tmless.cilcdv(16))
					{
						step = 11;
						continue;
					}
					step = 10;
					continue;
				case 11:
					result = (tmlayf)tmless.cilcdv(2);
					tokenType = result;
					inner = tmless.cilcdv(2);
					step = 1;
					continue;
				case 10:
					inner = tmless.cilcdv(5);
					middle = 13;
					step = 2;
					continue;
				case 1:
					inner ^= tmless.cilcdv(3506);
					middle = tmless.cilcdv(74);
					outer = tmlbjg.hmjdan(93);
					step = 3;
					continue;
				case 2:
					middle ^= tmless.cilcdv(3382);
					outer = tmlbjg.hmjdan(101);
					step = 3;
					continue;
				case 3:
					outer ^= tmless.cilcdv(1211);
					switch (outer + 173)
					{
					case 0:
						step = 6;
						continue;
					case 1:
						outer = -7;
						continue;
					case 2:
						middle = tmless.cilcdv(74);
						outer = tmlbjg.hmjdan(93);
						continue;
					case 3:
						step = 2;
						continue;
					}
					outer = tmlbjg.hmjdan(101);
					continue;
				case 6:
					switch (middle)
					{
					case 179:
						middle = tmless.cilcdv(7);
						step = 2;
						continue;
					case 180:
						step = 10;
						continue;
					case 181:
						switch (inner)
						{
						case 179:
							step = 11;
							continue;
						case 180:
							if (ch == tmless.cilcdv(1181))
							{
								inner = 4;
								step = 1;
								continue;
							}
							step = 0;
							continue;
						case 181:
							inner = 2;
							step = 1;
							continue;
						case 182:
							return result;
						}
						middle = 15;
						step = 2;
						continue;
					case 182:
						step = 1;
						continue;
					default:
						outer = -8;
						step = 3;
						continue;
					}
				}
			}
		}

		/// <summary>
		/// Decodes pairs of hex digits that follow the opening character, appending one char per
		/// pair to buffer, until current is tmless.cilcdv(109) or the end marker; that terminator
		/// is consumed. Characters that are not letters or digits are skipped. Each pair is parsed
		/// with the NumberStyles value tmless.cilcdv(1184), and the result is always type
		/// tmless.cilcdv(3).
		/// </summary>
		public tmlayf lcvkzc()
		{
			int length = 0;
			int code = 0;
			int index = 0;
			string text = null;
			int inner = 0;
			int dispatch = 0;
			int check = 0;
			lcvkyt();
			// Holds one digit pair; the second slot is overwritten for each pair.
			char[] digits = new char[tmless.cilcdv(4)];
			// Steps past the opening character so the loop starts on the first digit.
			lcvkyz();
			int step = 2;
			while (true)
			{
				switch (step)
				{
				case 2:
					lcvkza();
					if (current == tmless.cilcdv(109) || current == tmless.cilcdv(1181))
					{
						lcvkyz();
						text = buffer.ToString();
						check = tmleds.phajfu(118);
						step = 14;
						continue;
					}
					if (!char.IsLetterOrDigit(current))
					{
						lcvkyz();
						continue;
					}
					digits[tmless.cilcdv(0)] = char.ToUpper(current);
					// When no hex digit follows, separators are skipped and the next hex digit, if
					// any, completes the pair; otherwise '0' fills in. For example, "A" followed
					// by the terminator parses the digits "A0".
					if (!System.Uri.IsHexDigit(lookahead))
					{
						lcvkyz();
						lcvkza();
						bool paired = System.Uri.IsHexDigit(current);
						digits[tmless.cilcdv(2)] = paired ? char.ToUpper(current) : '0';
						if (paired)
						{
							lcvkyz();
						}
						buffer.Append(System.Convert.ToChar(int.Parse(new string(digits), (System.Globalization.NumberStyles)tmless.cilcdv(1184))));
						continue;
					}
					inner = tmldjr.ogkjrc(133);
					dispatch = 11;
					step = 4;
					continue;
				case 4:
					dispatch ^= tmless.cilcdv(3506);
					switch (dispatch)
					{
					case 185:
						dispatch = 14;
						continue;
					case 186:
						inner = tmldjr.ogkjrc(133);
						dispatch = 11;
						continue;
					case 187:
						switch (inner)
						{
						case -173:
							lcvkyz();
							inner = -32;
							step = 3;
							continue;
						case -172:
							code = int.Parse(new string(digits), (System.Globalization.NumberStyles)tmless.cilcdv(1184));
							inner = tmleds.phajfu(108);
							step = 3;
							continue;
						case -171:
							lcvkyz();
							inner = -22;
							step = 3;
							continue;
						case -170:
							digits[tmless.cilcdv(2)] = char.ToUpper(lookahead);
							inner = -19;
							step = 3;
							continue;
						case -169:
							inner = -18;
							step = 3;
							continue;
						case -168:
							buffer.Append(System.Convert.ToChar(code));
							inner = -20;
							step = 3;
							continue;
						case -167:
							step = 2;
							continue;
						}
						dispatch = tmless.cilcdv(73);
						continue;
					case 188:
						step = 3;
						continue;
					}
					dispatch = tmless.cilcdv(72);
					continue;
				case 3:
					inner ^= tmless.cilcdv(3508);
					dispatch = tmless.cilcdv(72);
					step = 4;
					continue;
				case 14:
					check ^= tmless.cilcdv(1211);
					switch (check)
					{
					case -185:
						index = tmless.cilcdv(4);
						check = -29;
						continue;
					case -184:
						buffer.Length = tmless.cilcdv(0);
						check = -22;
						continue;
					case -183:
						check = -28;
						continue;
					case -182:
						if (text[tmless.cilcdv(2)] != tmless.cilcdv(27))
						{
							step = 21;
							continue;
						}
						check = -27;
						continue;
					case -181:
						if (length <= tmless.cilcdv(4))
						{
							step = 21;
							continue;
						}
						check = -31;
						continue;
					case -180:
						if (text[tmless.cilcdv(0)] != tmless.cilcdv(17))
						{
							step = 21;
							continue;
						}
						check = -25;
						continue;
					case -179:
						length = text.Length;
						check = -26;
						continue;
					// Reached only when the decoded text is longer than tmless.cilcdv(4) and
					// matches tmless.cilcdv(17) and tmless.cilcdv(27) at indexes tmless.cilcdv(0)
					// and tmless.cilcdv(2); buffer has been cleared on this path.
					case -178:
						// Rebuilds buffer from the saved text, starting after the prefix: each
						// char is the first character times tmless.cilcdv(18) plus the second. The
						// loop stops once index + tmless.cilcdv(2) reaches length.
						while (index + tmless.cilcdv(2) < length)
						{
							buffer.Append((char)(text[index] * tmless.cilcdv(18) + text[index + tmless.cilcdv(2)]));
							index += tmless.cilcdv(4);
						}
						step = 21;
						continue;
					}
					check = tmleds.phajfu(118);
					continue;
				case 21:
				{
					tmlayf result = (tmlayf)tmless.cilcdv(3);
					tokenType = result;
					return result;
				}
				}
			}
		}

		/// <summary>
		/// Skips input by reading tokens with lcvkzg until it reads a type tmless.cilcdv(32) token
		/// whose text equals the string from tmlesr.cilcds(595406), or reaches type
		/// tmless.cilcdv(73), which lcvkzg returns at the end marker. It then scans raw characters
		/// and always returns type tmless.cilcdv(0).
		/// </summary>
		public tmlayf lcvkzd()
		{
			bool found = tmless.cilcdv(0) != 0;
			while (true)
			{
				lcvkzg();
				// found latches true after the first type tmless.cilcdv(7) token whose text
				// matches either string; later tokens cannot reset it.
				if (!found && (int)tokenType == tmless.cilcdv(7) && (lhwnps == tmlesr.cilcds(595410) || lhwnps == tmlesr.cilcds(595393)))
				{
					found = tmless.cilcdv(2) != 0;
				}
				if ((int)tokenType == tmless.cilcdv(32) && lhwnps == tmlesr.cilcds(595406))
				{
					break;
				}
				if ((int)tokenType == tmless.cilcdv(73))
				{
					break;
				}
			}
			if (found)
			{
				// Runs only when found is true, stopping where current is tmless.cilcdv(400) and
				// lookahead is tmless.cilcdv(109), or at the end marker; current is left on the
				// first character of that pair.
				while (current != tmless.cilcdv(1181) && (current != tmless.cilcdv(400) || lookahead != tmless.cilcdv(109)))
				{
					lcvkyz();
				}
			}
			// Stops with current on tmless.cilcdv(115) and lookahead on tmless.cilcdv(118),
			// neither consumed, or at the end marker.
			while (current != tmless.cilcdv(1181) && (current != tmless.cilcdv(115) || lookahead != tmless.cilcdv(118)))
			{
				lcvkyz();
			}
			return (tmlayf)tmless.cilcdv(0);
		}

		/// <summary>
		/// Reads a nested literal. tmless.cilcdv(93) raises depth and is kept. tmless.cilcdv(94)
		/// lowers depth and is kept, but at depth zero it is consumed and ends the token with type
		/// tmless.cilcdv(1). tmless.cilcdv(136) starts an escape that maps the next character,
		/// drops an escaped tmless.cilcdv(16) entirely, or combines up to three digits.
		/// </summary>
		public tmlayf lcvkze()
		{
			int depth = 0;
			char ch = '\0';
			char high = '\0';
			tmlayf result = default(tmlayf);
			int mode = 0;
			lcvkyt();
			int selector = tmless.cilcdv(83);
			int dispatch = tmless.cilcdv(73);
			// Reads the opening characters. A mismatch against tmless.cilcdv(17) or
			// tmless.cilcdv(27), the values lcvkzc checks at the start of its decoded text,
			// selects mode 1, with one byte per character. Mode 2 selects two-byte characters, and
			// a first high byte of tmless.cilcdv(94) ends the token at once.
			while (mode == 0)
			{
				dispatch ^= tmless.cilcdv(1217);
				switch (dispatch - 185)
				{
				case 0:
					selector = tmless.cilcdv(83);
					dispatch = tmless.cilcdv(73);
					continue;
				case 1:
					switch (selector)
					{
					case 176:
						ch = lcvkyz();
						selector = 28;
						break;
					case 177:
						if (lookahead != tmless.cilcdv(27))
						{
							mode = 1;
							continue;
						}
						selector = 24;
						break;
					case 178:
						if (ch != tmless.cilcdv(17))
						{
							mode = 1;
							continue;
						}
						selector = 31;
						break;
					case 179:
						lcvkyz();
						selector = 23;
						break;
					case 180:
						depth = tmless.cilcdv(0);
						selector = 30;
						break;
					case 181:
						selector = 27;
						break;
					case 182:
						lcvkyz();
						selector = tmless.cilcdv(82);
						break;
					case 183:
						high = lcvkyz();
						selector = 22;
						break;
					case 184:
						if (high != tmless.cilcdv(94))
						{
							mode = 2;
							continue;
						}
						selector = 29;
						break;
					case 185:
						result = (tmlayf)tmless.cilcdv(1);
						tokenType = result;
						selector = 20;
						break;
					case 186:
						return result;
					default:
						dispatch = 8;
						continue;
					}
					selector ^= tmless.cilcdv(1210);
					dispatch = tmless.cilcdv(71);
					continue;
				case 2:
					dispatch = 10;
					continue;
				case 3:
					selector ^= tmless.cilcdv(1210);
					dispatch = tmless.cilcdv(71);
					continue;
				}
				dispatch = tmless.cilcdv(71);
			}
			// In two-byte mode every character is high times tmless.cilcdv(18) plus the next byte;
			// the first is built here before the main loop.
			bool pairs = mode == 2;
			if (pairs)
			{
				char first = lcvkyz();
				ch = (char)(high * tmless.cilcdv(18) + first);
			}
			while (true)
			{
				if (ch == tmless.cilcdv(93))
				{
					depth += tmless.cilcdv(2);
				}
				else if (ch == tmless.cilcdv(94))
				{
					// At depth zero the closing character is consumed but not appended, so buffer
					// holds only the body.
					if (depth == 0)
					{
						lcvkyz();
						result = (tmlayf)tmless.cilcdv(1);
						tokenType = result;
						return result;
					}
					depth -= tmless.cilcdv(2);
				}
				else if (ch == tmless.cilcdv(136))
				{
					ch = lcvkyz();
					bool octal = false;
					if (ch <= (uint)tmless.cilcdv(136))
					{
						if (ch <= (uint)tmless.cilcdv(93))
						{
							if (ch == tmless.cilcdv(16))
							{
								ch = lcvkyz();
								continue;
							}
							if (ch == tmless.cilcdv(93))
							{
								ch = (char)tmless.cilcdv(93);
							}
							else
							{
								octal = true;
							}
						}
						else if (ch == tmless.cilcdv(94))
						{
							ch = (char)tmless.cilcdv(94);
						}
						else if (ch == tmless.cilcdv(136))
						{
							ch = (char)tmless.cilcdv(136);
						}
						else
						{
							octal = true;
						}
					}
					else if (ch <= (uint)tmless.cilcdv(145))
					{
						if (ch == tmless.cilcdv(142))
						{
							ch = (char)tmless.cilcdv(7);
						}
						else if (ch == tmless.cilcdv(145))
						{
							ch = (char)tmless.cilcdv(72);
						}
						else
						{
							octal = true;
						}
					}
					else if (ch == tmless.cilcdv(153))
					{
						ch = (char)tmless.cilcdv(16);
					}
					else if (ch == tmless.cilcdv(157))
					{
						ch = (char)tmless.cilcdv(73);
					}
					else if (ch == tmless.cilcdv(159))
					{
						ch = (char)tmless.cilcdv(32);
					}
					else
					{
						octal = true;
					}
					// Digit escapes build code by multiplying by tmless.cilcdv(7) and adding each
					// digit minus tmless.cilcdv(98); the result is cast to char without a range
					// check. Any other unrecognised escaped character is appended as it is.
					if (octal && char.IsDigit(ch))
					{
						int code = ch - tmless.cilcdv(98);
						if (char.IsDigit(lookahead))
						{
							code = code * tmless.cilcdv(7) + lcvkyz() - tmless.cilcdv(98);
							if (char.IsDigit(lookahead))
							{
								code = code * tmless.cilcdv(7) + lcvkyz() - tmless.cilcdv(98);
							}
						}
						ch = (char)code;
					}
				}
				// Escapes and depth use the combined char in two-byte mode too, because both modes
				// share this loop.
				buffer.Append(ch);
				if (!pairs)
				{
					ch = lcvkyz();
					continue;
				}
				// In two-byte mode the next high byte is read first. A high byte of
				// tmless.cilcdv(94) ends the token with type tmless.cilcdv(1) regardless of depth;
				// otherwise a low byte completes the next char.
				bool readPair = false;
				int state = tmleds.phajfu(118);
				while (!readPair)
				{
					state ^= tmless.cilcdv(1213);
					switch (state)
					{
					case -175:
						state = -29;
						continue;
					case -174:
						high = lcvkyz();
						state = tmldjr.ogkjrc(141);
						continue;
					case -173:
						lcvkyz();
						state = -25;
						continue;
					case -172:
						if (high != tmless.cilcdv(94))
						{
							readPair = true;
							continue;
						}
						state = -31;
						continue;
					case -171:
						result = (tmlayf)tmless.cilcdv(1);
						tokenType = result;
						state = -28;
						continue;
					case -170:
						return result;
					}
					state = tmleds.phajfu(118);
				}
				char low = lcvkyz();
				ch = (char)(high * tmless.cilcdv(18) + low);
			}
		}

		/// <summary>
		/// Appends characters through lcvkyv until lcvkyy or lcvkyw accepts the new current, which
		/// stays unconsumed, and returns type tmless.cilcdv(7). When current is tmless.cilcdv(89),
		/// the two characters after it are parsed with NumberStyles tmless.cilcdv(1184) and the
		/// result replaces current, so the next lcvkyv appends the decoded char instead of the
		/// escape.
		/// </summary>
		public tmlayf lcvkzf()
		{
			char ch;
			int outer = 0;
			int middle = 0;
			int inner = 0;
			lcvkyt();
			while (true)
			{
				ch = lcvkyv();
				if (lcvkyy(ch) || lcvkyw(ch))
				{
					tmlayf result = (tmlayf)tmless.cilcdv(7);
					tokenType = result;
					return result;
				}
				if (ch != tmless.cilcdv(89))
				{
					continue;
				}
				lcvkyz();
				outer = tmless.cilcdv(4);
				middle = 4;
				bool readNext = false;
				int step = 7;
				while (!readNext)
				{
					switch (step)
					{
					case 7:
						middle ^= tmless.cilcdv(3505);
						inner = tmkxmh.wvujss.bhbmri(123);
						step = 8;
						continue;
					case 8:
						inner ^= tmless.cilcdv(3379);
						switch (inner)
						{
						case -183:
							switch (middle)
							{
							case 175:
								middle = tmless.cilcdv(82);
								step = 7;
								continue;
							case 176:
								step = 12;
								continue;
							case 177:
								outer = tmless.cilcdv(4);
								middle = 4;
								step = 7;
								continue;
							case 178:
								step = 6;
								continue;
							}
							inner = -16;
							continue;
						case -182:
							middle = tmless.cilcdv(33);
							inner = -10;
							continue;
						case -181:
							inner = tmlbjg.hmjdan(94);
							continue;
						case -180:
							step = 7;
							continue;
						}
						inner = tmkxmh.wvujss.bhbmri(123);
						continue;
					case 6:
						outer ^= tmless.cilcdv(2978);
						middle = tmless.cilcdv(33);
						inner = -10;
						step = 8;
						continue;
					case 12:
						switch (outer)
						{
						case 182:
							outer = 3;
							step = 6;
							continue;
						case 183:
						{
							// current and lookahead are the two digits; one lcvkyz moves past the
							// first, and the second is then current, which case 184 overwrites
							// with the parsed char.
							char[] hex = new char[tmless.cilcdv(4)];
							hex[tmless.cilcdv(0)] = current;
							hex[tmless.cilcdv(2)] = lookahead;
							lcvkyz();
							ch = (char)int.Parse(new string(hex), (System.Globalization.NumberStyles)tmless.cilcdv(1184));
							outer = 13;
							step = 6;
							continue;
						}
						case 184:
							current = ch;
							outer = tmless.cilcdv(72);
							step = 6;
							continue;
						case 185:
							readNext = true;
							continue;
						default:
							middle = 7;
							step = 7;
							continue;
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads one token and stores its type in tokenType. After lcvkza skips separators, the
		/// first character chooses the reader. Readers return with the token's last-consumed
		/// character behind them, so repeated calls walk the input.
		/// </summary>
		public tmlayf lcvkzg()
		{
			char ch = '\0';
			int selector = 0;
			int inner = 0;
			int outer = 0;
			int step = 0;
			while (true)
			{
				switch (step)
				{
				case 0:
					lcvkyt();
					selector = tmldjr.ogkjrc(133);
					inner = -26;
					step = 2;
					continue;
				case 2:
					inner ^= tmless.cilcdv(69);
					outer = tmless.cilcdv(0);
					step = 3;
					continue;
				case 3:
					outer ^= tmless.cilcdv(3507);
					switch (outer - 184)
					{
					case 0:
						step = 6;
						continue;
					case 1:
						inner = tmkxwb.jnesgo(157);
						outer = tmless.cilcdv(5);
						continue;
					case 2:
						outer = 2;
						continue;
					case 3:
						step = 2;
						continue;
					}
					outer = tmless.cilcdv(0);
					continue;
				case 6:
					switch (inner + 177)
					{
					case 0:
						inner = tmlbjg.hmjdan(93);
						step = 2;
						continue;
					case 1:
						selector = tmldjr.ogkjrc(133);
						inner = -26;
						step = 2;
						continue;
					case 2:
						step = 13;
						continue;
					case 3:
						step = 1;
						continue;
					}
					outer = 1;
					step = 3;
					continue;
				case 1:
					selector ^= tmless.cilcdv(3505);
					inner = tmkxwb.jnesgo(157);
					outer = tmless.cilcdv(5);
					step = 3;
					continue;
				case 13:
					switch (selector)
					{
					case -171:
						selector = -29;
						step = 1;
						continue;
					case -170:
						if (ch == tmless.cilcdv(63))
						{
							// A doubled tmless.cilcdv(63) goes to lcvkyu and a single one to
							// lcvkzc.
							if (lookahead == tmless.cilcdv(63))
							{
								return tokenType = lcvkyu();
							}
							return tokenType = lcvkzc();
						}
						selector = -20;
						step = 1;
						continue;
					case -169:
						// The offset from tmless.cilcdv(41) picks the reader. Offset 3 runs lcvkzb
						// and restarts from step 0, so that text is skipped, and offsets 1, 2, 4,
						// 7, 8 and 10 fall through to the digit and letter test at step 25.
						switch (ch - tmless.cilcdv(41))
						{
						case 0:
						case 5:
							return tokenType = lcvkzi();
						case 1:
						case 2:
						case 4:
						case 7:
						case 8:
						case 10:
							step = 25;
							continue;
						case 3:
							lcvkzb();
							step = 0;
							continue;
						case 6:
							return tokenType = lcvkze();
						case 9:
						case 11:
						case 12:
							return tokenType = lcvkzh();
						case 13:
							return tokenType = lcvkzf();
						}
						selector = -32;
						step = 1;
						continue;
					case -168:
						if (ch > (uint)tmless.cilcdv(63))
						{
							// These two single-character tokens are consumed here and get types
							// tmless.cilcdv(16) and tmless.cilcdv(71).
							if (ch == tmless.cilcdv(135))
							{
								lcvkyz();
								return tokenType = (tmlayf)tmless.cilcdv(16);
							}
							if (ch == tmless.cilcdv(137))
							{
								lcvkyz();
								return tokenType = (tmlayf)tmless.cilcdv(71);
							}
							step = 25;
							continue;
						}
						selector = tmleds.phajfu(108);
						step = 1;
						continue;
					case -167:
						ch = lcvkza();
						selector = -18;
						step = 1;
						continue;
					case -166:
						step = 25;
						continue;
					default:
						inner = -28;
						step = 2;
						continue;
					}
				case 25:
					// lcvkzh does not set tokenType itself, so this assignment is what records a
					// number's type.
					if (char.IsDigit(ch))
					{
						return tokenType = lcvkzh();
					}
					if (char.IsLetter(ch))
					{
						return tokenType = lcvkzi();
					}
					if (ch != tmless.cilcdv(1181))
					{
						// An unrecognised character is passed to tmlbbp.jotkvp and reported as
						// type tmless.cilcdv(0); current is not advanced.
						tmlbbp.jotkvp(ch);
						return tokenType = (tmlayf)tmless.cilcdv(0);
					}
					return tokenType = (tmlayf)tmless.cilcdv(73);
				}
			}
		}

		/// <summary>
		/// Reads a number starting at current. The opening phase compares the first character with
		/// tmless.cilcdv(95) and tmless.cilcdv(96): entry 1 marks the number negative, and every
		/// entry except 3 appends that character and advances. Digits follow, with the separator
		/// tmless.cilcdv(6) switching to fraction digits. The result is type tmless.cilcdv(5) for a
		/// real and tmless.cilcdv(4) for an integer in range.
		/// </summary>
		public tmlayf lcvkzh()
		{
			int fractionDigits = 0;
			bool isReal = false;
			bool negative = false;
			char ch = '\0';
			long number = tmless.cilcdv(0);
			int selector = tmless.cilcdv(2);
			int dispatch = tmless.cilcdv(82);
			int entry = 0;
			while (entry == 0)
			{
				dispatch ^= tmless.cilcdv(3505);
				switch (dispatch - 172)
				{
				case 0:
					selector = tmless.cilcdv(2);
					dispatch = tmless.cilcdv(82);
					continue;
				case 1:
					dispatch = 27;
					continue;
				case 2:
					switch (selector)
					{
					case 183:
						fractionDigits = tmless.cilcdv(0);
						selector = 9;
						break;
					case 184:
						if (ch != tmless.cilcdv(95))
						{
							selector = 10;
							break;
						}
						if (ch != tmless.cilcdv(96))
						{
							entry = 2;
							continue;
						}
						selector = 118;
						break;
					case 185:
						lcvkyt();
						selector = 8;
						break;
					case 186:
						negative = (byte)tmless.cilcdv(0) != 0;
						selector = 15;
						break;
					case 187:
						if (ch != tmless.cilcdv(96))
						{
							entry = 2;
							continue;
						}
						selector = 118;
						break;
					case 188:
						if (ch != tmless.cilcdv(96))
						{
							entry = 3;
							continue;
						}
						selector = tmless.cilcdv(73);
						break;
					case 189:
						selector = 11;
						break;
					case 190:
						ch = current;
						selector = 14;
						break;
					case 191:
						isReal = (byte)tmless.cilcdv(0) != 0;
						selector = 12;
						break;
					case 192:
						entry = 1;
						continue;
					default:
						dispatch = 26;
						continue;
					}
					selector ^= tmless.cilcdv(3505);
					dispatch = tmless.cilcdv(81);
					continue;
				case 3:
					selector ^= tmless.cilcdv(3505);
					dispatch = tmless.cilcdv(81);
					continue;
				}
				dispatch = tmless.cilcdv(81);
			}
			if (entry == 1)
			{
				negative = (byte)tmless.cilcdv(2) != 0;
			}
			if (entry != 3)
			{
				buffer.Append(ch);
				ch = lcvkyz();
			}
			while (true)
			{
				if (char.IsDigit(ch))
				{
					buffer.Append(ch);
					// Once fractionDigits reaches tmless.cilcdv(16), further fraction digits stay
					// in buffer but no longer change number, which keeps the fractionDivisors
					// index in range. Digits before the separator are never capped, because
					// fractionDigits only grows once isReal is set.
					if (fractionDigits < tmless.cilcdv(16))
					{
						number = tmless.cilcdv(16) * number + ch - tmless.cilcdv(98);
						if (isReal)
						{
							fractionDigits += tmless.cilcdv(2);
						}
					}
				}
				else
				{
					if (ch != tmless.cilcdv(6))
					{
						break;
					}
					// A second separator is reported to tmlbbp.jotkvq, but reading continues and
					// the number stays real.
					if (isReal)
					{
						tmlbbp.jotkvq(tmlesr.cilcds(595401));
					}
					isReal = (byte)tmless.cilcdv(2) != 0;
					buffer.Append(ch);
				}
				ch = lcvkyz();
			}
			if (negative)
			{
				number = -number;
			}
			if (isReal)
			{
				// Example: with three digits after the separator, number holds all the digits as
				// one integer and realValue is number divided by fractionDivisors[3]. A separator
				// with no digits after it gives a whole value, stored in both fields.
				if (fractionDigits > tmless.cilcdv(0))
				{
					realValue = number / fractionDivisors[fractionDigits];
				}
				else
				{
					realValue = number;
					integerValue = number;
				}
				return (tmlayf)tmless.cilcdv(5);
			}
			integerValue = number;
			// The integer is checked against tmless.cilcdv(2111) and tmless.cilcdv(1178). A value
			// failing either check goes to tmlbbp.jotkvs and yields tmlayf.pmuvuv; otherwise
			// realValue also receives the value.
			int check = tmless.cilcdv(0);
			while (true)
			{
				check ^= tmless.cilcdv(3508);
				switch (check)
				{
				case 184:
					if (number < tmless.cilcdv(2111))
					{
						tmlbbp.jotkvs(number);
						return tmlayf.pmuvuv;
					}
					check = tmless.cilcdv(4);
					continue;
				case 185:
					realValue = System.Convert.ToDouble(number);
					check = 1;
					continue;
				case 186:
					check = 3;
					continue;
				case 187:
					if (number < tmless.cilcdv(1178))
					{
						check = 5;
						continue;
					}
					tmlbbp.jotkvs(number);
					return tmlayf.pmuvuv;
				case 188:
					return (tmlayf)tmless.cilcdv(4);
				}
				check = tmless.cilcdv(0);
			}
		}

		/// <summary>
		/// Appends characters, starting with current, through lcvkyv while lcvkyx accepts them,
		/// leaves the first rejected character in current, and returns type tmless.cilcdv(32), the
		/// type lcvkzd compares with a fixed string.
		/// </summary>
		public tmlayf lcvkzi()
		{
			lcvkyt();
			char ch = current;
			while (lcvkyx(ch))
			{
				ch = lcvkyv();
			}
			tmlayf result = (tmlayf)tmless.cilcdv(32);
			tokenType = result;
			return result;
		}

		/// <summary>
		/// lcvkyz compares position with this length to detect the end of data.
		/// </summary>
		public int lhwnpp
		{
			get
			{
				return data.Length;
			}
		}

		public int lhwnpq
		{
			get
			{
				return position;
			}
			// Setting the position also reloads current and lookahead from data[position -
			// tmless.cilcdv(2)], in an order set by the selector loop; position itself is not
			// changed by the reload. That index must fall inside data, or the array access throws
			// IndexOutOfRangeException. buffer and tokenType are left as they were.
			set
			{
				position = value;
				int action = tmless.cilcdv(85);
				int inner = 3;
				int outer = 0;
				int step = 1;
				while (true)
				{
					switch (step)
					{
					case 1:
						inner ^= tmless.cilcdv(3507);
						outer = tmless.cilcdv(86);
						step = 2;
						continue;
					case 2:
						outer ^= tmless.cilcdv(1208);
						switch (outer - 174)
						{
						case 0:
							step = 5;
							continue;
						case 1:
							inner = tmless.cilcdv(4);
							outer = 2;
							continue;
						case 2:
							outer = 3;
							continue;
						case 3:
							step = 1;
							continue;
						}
						outer = tmless.cilcdv(86);
						continue;
					case 5:
						switch (inner - 184)
						{
						case 0:
							inner = 0;
							step = 1;
							continue;
						case 1:
							action = tmless.cilcdv(85);
							inner = 3;
							step = 1;
							continue;
						case 2:
							step = 12;
							continue;
						case 3:
							step = 0;
							continue;
						}
						outer = tmless.cilcdv(85);
						step = 2;
						continue;
					case 12:
						switch (action)
						{
						case 172:
							lookahead = (char)data[position - tmless.cilcdv(2)];
							action = 29;
							step = 0;
							continue;
						case 173:
							action = tmless.cilcdv(88);
							step = 0;
							continue;
						case 174:
							current = (char)data[position - tmless.cilcdv(2)];
							action = 30;
							step = 0;
							continue;
						case 175:
							return;
						default:
							inner = 1;
							step = 1;
							continue;
						}
					case 0:
						action ^= tmless.cilcdv(1213);
						inner = tmless.cilcdv(4);
						outer = 2;
						step = 2;
						continue;
					}
				}
			}
		}

		public tmlayf lhwnpr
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

		/// <summary>
		/// Builds a new string from buffer on each call, so it reflects whatever the last reader
		/// appended.
		/// </summary>
		public string lhwnps
		{
			get
			{
				return buffer.ToString();
			}
		}
	}
}
