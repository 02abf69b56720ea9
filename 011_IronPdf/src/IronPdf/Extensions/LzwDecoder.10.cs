/*
 * Decodes a stream of variable-width codes into a caller-supplied byte buffer by looking each code
 * up in a table of byte strings that grows as decoding proceeds. Decode resets the shared reader
 * and table state, then calls GetNextCode in a loop. GetNextCode pulls input bytes into bitBuffer
 * until enough bits are held for one code. Each code's string is copied out by WriteString, and
 * the AddString overloads append new strings, which can change codeLength and so the width of
 * later reads. Decoding ends on a stop code, on a full output buffer or an undecodable code, or
 * when input runs out. It can then finish with a row-by-row pass that adds each byte to the one a
 * pixel to its left.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal partial class LzwDecoder
	{
		/// <summary>
		/// Indexed by codeLength minus a fixed offset in GetNextCode; the chosen mask keeps only
		/// the bits of one code after bitBuffer has been shifted.
		/// </summary>
		private readonly int[] codeMasks;

		/// <summary>
		/// Index of the next input byte GetNextCode reads; reading past the end of input is what
		/// stops decoding when no stop code arrives.
		/// </summary>
		private int bytePointer;

		private byte[] input;

		private int outputIndex;

		private int rowCount;

		/// <summary>
		/// Count of unread bits held at the low end of bitBuffer; GetNextCode adds to it for each
		/// byte read and subtracts codeLength for each code returned.
		/// </summary>
		private int bitCount;

		/// <summary>
		/// New bytes are shifted in from the right, so the oldest unread bits sit highest and are
		/// the first taken for the next code.
		/// </summary>
		private int bitBuffer;

		/// <summary>
		/// Compared in Decode after all codes are read; on a match, each row's bytes are rebuilt by
		/// adding the byte one pixel to the left.
		/// </summary>
		private readonly int predictor;

		private readonly int samplesPerPixel;

		/// <summary>
		/// Decoded strings indexed by code; slots at or above tableIndex are not yet defined for
		/// the current table.
		/// </summary>
		private byte[][] stringTable;

		/// <summary>
		/// Next free slot in stringTable, which is also the code the next added string receives.
		/// </summary>
		private int tableIndex;

		/// <summary>
		/// Width in bits of each code read; InitializeStringTable sets its starting value and
		/// AddString changes it when tableIndex reaches certain sizes.
		/// </summary>
		private int codeLength;

		/// <summary>
		/// Buffer that Decode fills; its length caps how many bytes WriteString produces.
		/// </summary>
		private byte[] output;

		private readonly int width;

		/// <summary>
		/// Stores a string that is already built in the next slot, then runs the same table-size
		/// checks as the two-argument overload, so codeLength can change right after the addition.
		/// </summary>
		public void AddString(byte[] entry)
		{
			// The slot is filled and tableIndex advanced before the size checks, so those checks
			// see a table size that includes this entry.
			int index = tableIndex;
			tableIndex = index + ubepde.sqfaer(1);
			stringTable[index] = entry;
			int branch = 0;
			int route = 0;
			int selector = 0;
			int step = 10;
			// The loop's path is set by the values the helper calls return, and its only exits are
			// the returns inside step 12.
			while (true)
			{
				switch (step)
				{
					case 0:
					{
						branch ^= ubepde.sqfaer(734);
						step = 7;
						break;
					}
					case 1:
					{
						route ^= ubepde.sqfaer(986);
						step = 4;
						break;
					}
					case 2:
					{
						selector ^= ubepde.sqfaer(735);
						switch (selector + 183)
						{
							case 0:
							{
								step = 5;
								break;
							}
							case 1:
							{
								step = 7;
								break;
							}
							case 2:
							{
								selector = -16;
								step = 2;
								break;
							}
							case 3:
							{
								step = 1;
								break;
							}
							default:
							{
								step = 4;
								break;
							}
						}
						break;
					}
					case 4:
					{
						selector = ubemei.bskurd(123);
						step = 2;
						break;
					}
					case 5:
					{
						switch (route + 179)
						{
							case 0:
							{
								step = 10;
								break;
							}
							case 1:
							{
								route = -10;
								step = 1;
								break;
							}
							case 2:
							{
								step = 12;
								break;
							}
							case 3:
							{
								step = 0;
								break;
							}
							default:
							{
								selector = -15;
								step = 2;
								break;
							}
						}
						break;
					}
					case 7:
					{
						route = ubepbm.qhsiug(107);
						selector = ubepbm.qhsiug(107);
						step = 2;
						break;
					}
					case 10:
					{
						branch = ubeopz.ffnjji.uuavnf(135);
						route = ubeneg.ygctiw(153);
						step = 1;
						break;
					}
					case 12:
					{
						switch (branch)
						{
							case -184:
							{
								codeLength = ubepde.sqfaer(16);
								branch = -9;
								step = 0;
								break;
							}
							case -183:
							{
								branch = -11;
								step = 0;
								break;
							}
							case -182:
							{
								// Three table sizes are tested. The first sends the loop round
								// again, the second and third replace codeLength, and any other
								// size returns with the width unchanged.
								if (tableIndex == ubepde.sqfaer(295))
								{
									branch = ubeopz.ffnjji.uuavnf(124);
									step = 0;
									break;
								}
								if (tableIndex == ubepde.sqfaer(274))
								{
									codeLength = ubepde.sqfaer(5);
									return;
								}
								if (tableIndex == ubepde.sqfaer(771))
								{
									codeLength = ubepde.sqfaer(79);
								}
								return;
							}
							case -181:
							{
								return;
							}
							default:
							{
								route = -11;
								step = 1;
								break;
							}
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Builds a new string holding all of prefix with suffix stored at index prefix.Length,
		/// then appends it as the next code. For example, prefix {7, 9} with suffix 4 puts 4 at
		/// index 2 after 7 and 9. A null prefix throws at prefix.Length before anything is stored.
		/// </summary>
		public void AddString(byte[] prefix, byte suffix)
		{
			byte[] combined = null;
			int length = prefix.Length;
			int branch = 0;
			int route = 0;
			int selector = 0;
			int step = 10;
			while (true)
			{
				switch (step)
				{
					case 0:
					{
						branch ^= ubepde.sqfaer(986);
						step = 5;
						break;
					}
					case 1:
					{
						route ^= ubepde.sqfaer(77);
						step = 4;
						break;
					}
					case 2:
					{
						selector ^= ubepde.sqfaer(248);
						switch (selector + 181)
						{
							case 0:
							{
								step = 5;
								break;
							}
							case 1:
							{
								step = 7;
								break;
							}
							case 2:
							{
								selector = -8;
								step = 2;
								break;
							}
							case 3:
							{
								step = 1;
								break;
							}
							default:
							{
								step = 4;
								break;
							}
						}
						break;
					}
					case 4:
					{
						selector = ubeopz.ffnjji.uuavnf(119);
						step = 2;
						break;
					}
					case 5:
					{
						route = ubepde.sqfaer(81);
						selector = -5;
						step = 2;
						break;
					}
					case 7:
					{
						switch (route)
						{
							case 186:
							{
								switch (branch)
								{
									case -182:
									{
										// After the string is stored, the same three table sizes
										// as in the single-argument overload decide whether
										// codeLength changes.
										if (tableIndex != ubepde.sqfaer(295))
										{
											if (tableIndex == ubepde.sqfaer(274))
											{
												codeLength = ubepde.sqfaer(5);
												return;
											}
											if (tableIndex == ubepde.sqfaer(771))
											{
												codeLength = ubepde.sqfaer(79);
											}
											return;
										}
										branch = -10;
										step = 0;
										break;
									}
									case -181:
									{
										int index = tableIndex;
										tableIndex = index + ubepde.sqfaer(1);
										stringTable[index] = combined;
										branch = -14;
										step = 0;
										break;
									}
									case -180:
									{
										combined[length] = suffix;
										branch = -13;
										step = 0;
										break;
									}
									case -179:
									{
										System.Array.Copy(prefix, ubepde.sqfaer(0), combined, ubepde.sqfaer(0), length);
										branch = ubeopz.ffnjji.uuavnf(124);
										step = 0;
										break;
									}
									case -178:
									{
										codeLength = ubepde.sqfaer(16);
										branch = -23;
										step = 0;
										break;
									}
									case -177:
									{
										combined = new byte[length + ubepde.sqfaer(1)];
										branch = -11;
										step = 0;
										break;
									}
									case -176:
									{
										branch = -24;
										step = 0;
										break;
									}
									case -175:
									{
										return;
									}
									default:
									{
										route = 15;
										step = 1;
										break;
									}
								}
								break;
							}
							case 187:
							{
								step = 10;
								break;
							}
							case 188:
							{
								route = ubepde.sqfaer(7);
								step = 1;
								break;
							}
							case 189:
							{
								step = 0;
								break;
							}
							default:
							{
								selector = -2;
								step = 2;
								break;
							}
						}
						break;
					}
					case 10:
					{
						branch = ubepbm.qhsiug(107);
						route = 9;
						step = 1;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Decodes data into uncompressed and returns the same array, which is filled only as far
		/// as the codes reach. rows bounds the predictor pass, and width and samplesPerPixel give
		/// the row layout.
		/// </summary>
		public byte[] Decode(byte[] data, byte[] uncompressed, int rows)
		{
			int oldCode = 0;
			// Input whose first two bytes match this pattern is rejected before any state changes;
			// data shorter than two bytes throws IndexOutOfRangeException here instead.
			if (data[ubepde.sqfaer(0)] == 0 && data[ubepde.sqfaer(1)] == ubepde.sqfaer(1))
			{
				throw new System.InvalidOperationException(ubepdf.movqyv("\0\0\0\0\0\0\0\0\0", 60277));
			}
			// A fresh table must exist before the first code, since every branch of the loop below
			// looks codes up in it.
			InitializeStringTable();
			int setup = ubepbm.qhsiug(107);
			bool ready = false;
			// This loop holds the resets of the bit reader, the input and output buffers, oldCode
			// and both positions, so a single instance can decode several buffers in turn.
			while (!ready)
			{
				setup ^= ubepde.sqfaer(735);
				switch (setup)
				{
					case -182:
					{
						bitCount = ubepde.sqfaer(0);
						setup = -11;
						break;
					}
					case -181:
					{
						bitBuffer = ubepde.sqfaer(0);
						setup = -15;
						break;
					}
					case -180:
					{
						input = data;
						setup = -12;
						break;
					}
					case -179:
					{
						output = uncompressed;
						setup = -23;
						break;
					}
					case -178:
					{
						oldCode = ubepde.sqfaer(0);
						setup = -24;
						break;
					}
					case -177:
					{
						rowCount = rows;
						setup = -10;
						break;
					}
					case -176:
					{
						setup = -21;
						break;
					}
					case -175:
					{
						outputIndex = ubepde.sqfaer(0);
						setup = ubemei.bskurd(129);
						break;
					}
					case -174:
					{
						bytePointer = ubepde.sqfaer(0);
						setup = -22;
						break;
					}
					case -173:
					{
						ready = true;
						break;
					}
					default:
					{
						setup = ubepbm.qhsiug(107);
						break;
					}
				}
			}
			int code;
			// GetNextCode also returns the stop code when input runs out, so truncated data ends
			// here rather than throwing; a full output buffer ends the loop too.
			while ((code = GetNextCode()) != ubepde.sqfaer(19) && outputIndex < uncompressed.Length)
			{
				// On the reset code the table is rebuilt and the following code is written
				// directly without adding a string, because there is no previous string to extend
				// yet. An invalid or stop code after the reset ends decoding.
				if (code == ubepde.sqfaer(18))
				{
					InitializeStringTable();
					code = GetNextCode();
					if (code == ubepde.sqfaer(19))
					{
						break;
					}
					if (code < 0 || code >= tableIndex || code >= stringTable.Length || stringTable[code] == null)
					{
						break;
					}
					WriteString(stringTable[code]);
					oldCode = code;
				}
				else
				{
					byte[] entry;
					// A code already in the table: its string is written, the previous string
					// extended by this string's first byte is added, and this code becomes
					// oldCode.
					if (code < tableIndex)
					{
						entry = stringTable[code];
						int flow = ubemei.bskurd(123);
						bool done = false;
						while (!done)
						{
							flow ^= ubepde.sqfaer(985);
							switch (flow)
							{
								case -187:
								{
									WriteString(entry);
									flow = -1;
									break;
								}
								case -186:
								{
									flow = ubepbm.qhsiug(106);
									break;
								}
								case -185:
								{
									oldCode = code;
									flow = -2;
									break;
								}
								case -184:
								{
									AddString(stringTable[oldCode], entry[ubepde.sqfaer(0)]);
									flow = -16;
									break;
								}
								case -183:
								{
									done = true;
									break;
								}
								default:
								{
									flow = ubemei.bskurd(123);
									break;
								}
							}
						}
						continue;
					}
					// A code beyond the next free slot cannot be resolved, so decoding stops.
					if (code > tableIndex)
					{
						break;
					}
					// Here code equals tableIndex, the code this very step defines. Its string
					// comes from the previous string and that string's own first byte via zcz, and
					// is then written and added to the table.
					entry = stringTable[oldCode];
					int pass = ubepde.sqfaer(5);
					bool finished = false;
					while (!finished)
					{
						pass ^= ubepde.sqfaer(986);
						switch (pass)
						{
							case 179:
							{
								entry = zcz(entry, entry[ubepde.sqfaer(0)]);
								pass = 12;
								break;
							}
							case 180:
							{
								WriteString(entry);
								pass = 14;
								break;
							}
							case 181:
							{
								pass = ubepde.sqfaer(80);
								break;
							}
							case 182:
							{
								AddString(entry);
								pass = 15;
								break;
							}
							case 183:
							{
								finished = true;
								break;
							}
							default:
							{
								pass = ubepde.sqfaer(5);
								break;
							}
						}
					}
					oldCode = code;
				}
			}
			// Undoes horizontal differencing in place, row by row, on the decoded bytes.
			if (predictor == ubepde.sqfaer(2))
			{
				for (int row = ubepde.sqfaer(0); row < rows; row += ubepde.sqfaer(1))
				{
					// Starts at the second pixel of the row, since the first pixel has no left
					// neighbour. Example: samplesPerPixel 3, width 4 and row 1 give position 3 *
					// (4 + 1) = 15, and the inner loop runs 9 times over bytes 15 to 23.
					int position = samplesPerPixel * (row * width + ubepde.sqfaer(1));
					for (int column = samplesPerPixel; column < width * samplesPerPixel; column += ubepde.sqfaer(1))
					{
						// Byte addition wraps, so a stored 200 plus a left neighbour of 100
						// becomes 44.
						uncompressed[position] += uncompressed[position - samplesPerPixel];
						position += ubepde.sqfaer(1);
					}
				}
			}
			return uncompressed;
		}

		/// <summary>
		/// Returns the next codeLength bits from input, keeping any leftover bits in bitBuffer and
		/// bitCount for the following call.
		/// </summary>
		public int GetNextCode()
		{
			int code;
			try
			{
				int index = bytePointer;
				bytePointer = index + ubepde.sqfaer(1);
				// This first byte is read before any length test, so every call consumes at least
				// one input byte.
				bitBuffer = (bitBuffer << ubepde.sqfaer(7)) | (input[index] & ubepde.sqfaer(27));
				int branch = 0;
				int route = 0;
				int selector = 0;
				int step = 10;
				bool reading = true;
				while (reading)
				{
					switch (step)
					{
						case 0:
						{
							branch ^= ubepde.sqfaer(248);
							step = 5;
							break;
						}
						case 1:
						{
							route ^= ubepde.sqfaer(622);
							step = 4;
							break;
						}
						case 2:
						{
							selector ^= ubepde.sqfaer(987);
							switch (selector - 185)
							{
								case 0:
								{
									step = 5;
									break;
								}
								case 1:
								{
									step = 7;
									break;
								}
								case 2:
								{
									selector = 2;
									step = 2;
									break;
								}
								case 3:
								{
									step = 1;
									break;
								}
								default:
								{
									step = 4;
									break;
								}
							}
							break;
						}
						case 4:
						{
							selector = ubepde.sqfaer(6);
							step = 2;
							break;
						}
						case 5:
						{
							route = ubemei.bskurd(128);
							selector = 5;
							step = 2;
							break;
						}
						case 7:
						{
							switch (route)
							{
								case -177:
								{
									step = 10;
									break;
								}
								case -176:
								{
									switch (branch)
									{
										case 183:
										{
											branch = 2;
											step = 0;
											break;
										}
										case 184:
										{
											bitCount += ubepde.sqfaer(7);
											branch = 15;
											step = 0;
											break;
										}
										case 185:
										{
											int nextIndex = bytePointer;
											bytePointer = nextIndex + ubepde.sqfaer(1);
											bitBuffer = (bitBuffer << ubepde.sqfaer(7)) | (input[nextIndex] & ubepde.sqfaer(27));
											branch = ubepde.sqfaer(81);
											step = 0;
											break;
										}
										case 186:
										{
											// More bytes are pulled in while fewer bits are held
											// than one code needs.
											if (bitCount < codeLength)
											{
												branch = 12;
												step = 0;
											}
											else
											{
												reading = false;
											}
											break;
										}
										case 187:
										{
											bitCount += ubepde.sqfaer(7);
											reading = false;
											break;
										}
										default:
										{
											route = -4;
											step = 1;
											break;
										}
									}
									break;
								}
								case -175:
								{
									route = -30;
									step = 1;
									break;
								}
								case -174:
								{
									step = 0;
									break;
								}
								default:
								{
									selector = ubepde.sqfaer(0);
									step = 2;
									break;
								}
							}
							break;
						}
						case 10:
						{
							branch = ubepde.sqfaer(80);
							route = -31;
							step = 1;
							break;
						}
					}
				}
				// Shifting right by bitCount minus codeLength drops the leftover low bits, and the
				// mask drops older bits above the code. With bitCount b and codeLength n, the
				// result is the n bits just below bit b, and b minus n bits remain for the next
				// call.
				int value = (bitBuffer >> ((bitCount - codeLength) & ubepde.sqfaer(93))) & codeMasks[codeLength - ubepde.sqfaer(33)];
				bitCount -= codeLength;
				code = value;
			}
			catch (System.IndexOutOfRangeException)
			{
				code = ubepde.sqfaer(19);
			}
			return code;
		}

		/// <summary>
		/// Replaces the table with a new array, discarding every string added since the previous
		/// call. It fills the leading slots with one-byte strings whose byte equals their index, so
		/// those codes decode to themselves. The loop then sets tableIndex and codeLength to their
		/// starting values.
		/// </summary>
		public void InitializeStringTable()
		{
			stringTable = new byte[ubepde.sqfaer(176)][];
			for (int i = ubepde.sqfaer(0); i < ubepde.sqfaer(18); i += ubepde.sqfaer(1))
			{
				stringTable[i] = new byte[ubepde.sqfaer(1)];
				stringTable[i][ubepde.sqfaer(0)] = (byte)i;
			}
			int branch = ubepde.sqfaer(3);
			int route = -29;
			int selector = 0;
			int step = 6;
			while (true)
			{
				switch (step)
				{
					case 5:
					{
						branch ^= ubepde.sqfaer(248);
						step = 9;
						break;
					}
					case 6:
					{
						route ^= ubepde.sqfaer(982);
						step = 8;
						break;
					}
					case 7:
					{
						selector ^= ubepde.sqfaer(732);
						switch (selector)
						{
							case -188:
							{
								step = 9;
								break;
							}
							case -187:
							{
								selector = -1;
								step = 7;
								break;
							}
							case -186:
							{
								switch (route)
								{
									case -177:
									{
										branch = ubepde.sqfaer(3);
										route = -29;
										step = 6;
										break;
									}
									case -176:
									{
										route = -31;
										step = 6;
										break;
									}
									case -175:
									{
										step = 12;
										break;
									}
									case -174:
									{
										step = 5;
										break;
									}
									default:
									{
										selector = -2;
										step = 7;
										break;
									}
								}
								break;
							}
							case -185:
							{
								step = 6;
								break;
							}
							default:
							{
								step = 8;
								break;
							}
						}
						break;
					}
					case 8:
					{
						selector = ubepbm.qhsiug(105);
						step = 7;
						break;
					}
					case 9:
					{
						route = ubemjd.egohrb(147);
						selector = -3;
						step = 7;
						break;
					}
					case 12:
					{
						switch (branch)
						{
							case 177:
							{
								tableIndex = ubepde.sqfaer(20);
								branch = 7;
								step = 5;
								break;
							}
							case 178:
							{
								codeLength = ubepde.sqfaer(33);
								branch = ubepde.sqfaer(1);
								step = 5;
								break;
							}
							case 179:
							{
								branch = 6;
								step = 5;
								break;
							}
							case 180:
							{
								return;
							}
							default:
							{
								route = -2;
								step = 6;
								break;
							}
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Copies as much of entry as still fits and advances outputIndex by that amount; the rest
		/// is dropped. Example: an output of length 10 with outputIndex 8 and a 5-byte entry copies
		/// 2 bytes, and outputIndex becomes 10, which ends Decode's loop.
		/// </summary>
		public void WriteString(byte[] entry)
		{
			int length = output.Length - outputIndex;
			if (entry.Length < length)
			{
				length = entry.Length;
			}
			System.Array.Copy(entry, ubepde.sqfaer(0), output, outputIndex, length);
			outputIndex += length;
		}
	}
}
