/*
 * Converts between bytes and a text form in which each four-byte group becomes five digit
 * characters, an all-zero group can be a single shortcut character, and a two-character marker
 * ends the text. The decoder first compacts the characters it accepts into the front of the
 * caller's array, counting shortcut characters as it goes. It then sizes the output exactly from
 * that count and unpacks each group into a 32-bit value that is split into bytes. The encoder
 * packs four bytes per group, writes digits highest first, handles a partial tail, appends the end
 * marker and trims the array to the bytes written.
 */
using System;
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions
{
	internal sealed class tmlaxs : tmlaxv
	{
		/// <summary>
		/// Overwrites the front of data with the characters it keeps, so a caller must not reuse
		/// the input afterwards. parameters is not read. Throws ArgumentException when no end
		/// marker is found or the marker's first character is not followed by its second. Throws
		/// InvalidOperationException for a rejected tail length or a group value above 32 bits.
		/// </summary>
		public override byte[] pryldj(byte[] data, tmlaxu parameters)
		{
			if (data == null)
			{
				throw new ArgumentNullException(tmlesr.cilcds(595964));
			}
			int length = data.Length;
			int zeroGroups = tmless.cilcdv(0);
			int writeIndex = tmless.cilcdv(0);
			int readIndex;
			// First pass: characters inside the accepted range, and the zero shortcut, are copied
			// down to writeIndex. Every other character is skipped without error. The pass stops
			// at the end marker.
			for (readIndex = tmless.cilcdv(0); readIndex < length; readIndex += tmless.cilcdv(2))
			{
				char c = (char)data[readIndex];
				if (c >= tmless.cilcdv(47) && c <= tmless.cilcdv(160))
				{
					data[writeIndex] = (byte)c;
					writeIndex += tmless.cilcdv(2);
				}
				else if (c == tmless.cilcdv(658))
				{
					data[writeIndex] = (byte)c;
					writeIndex += tmless.cilcdv(2);
					// A shortcut stands for a whole group of output bytes but takes only one
					// character, so it is counted apart from the digits.
					zeroGroups += tmless.cilcdv(2);
				}
				else if (c == tmless.cilcdv(400))
				{
					if (data[readIndex + tmless.cilcdv(2)] == tmless.cilcdv(109))
					{
						break;
					}
					throw new ArgumentException(tmlesr.cilcds(595961), tmlesr.cilcds(595964));
				}
			}
			// readIndex equal to length means the loop ran off the end without meeting the end
			// marker.
			if (readIndex == length)
			{
				throw new ArgumentException(tmlesr.cilcds(595961), tmlesr.cilcds(595964));
			}
			length = writeIndex;
			// Shortcut characters are not digits, so they are removed before the digits are split
			// into full groups plus a partial remainder.
			int digitCount = length - zeroGroups;
			int outputLength = tmless.cilcdv(1) * (zeroGroups + digitCount / tmless.cilcdv(3));
			int remainder = digitCount % tmless.cilcdv(3);
			// One tail length is rejected outright. The other non-zero tails are handled after the
			// main loop.
			if (remainder == tmless.cilcdv(2))
			{
				throw new InvalidOperationException(tmlesr.cilcds(595961));
			}
			if (remainder != 0)
			{
				// A partial tail yields one byte fewer than it has digits. This matches the one,
				// two or three bytes written by the tail branches for two, three or four digits.
				outputLength += remainder - tmless.cilcdv(2);
			}
			// The output is sized exactly, so every write below must stay within the counted
			// groups and tail.
			byte[] output = new byte[outputLength];
			writeIndex = tmless.cilcdv(0);
			readIndex = tmless.cilcdv(0);
			// Second pass over the compacted characters, covering full groups and shortcuts. A
			// shortcut only advances writeIndex by a group, leaving those bytes zero as allocated.
			// The loop stops when only the partial tail is left.
			while (readIndex + tmless.cilcdv(1) < length || (readIndex < length && data[readIndex] == tmless.cilcdv(658)))
			{
				if (data[readIndex] == tmless.cilcdv(658))
				{
					readIndex += tmless.cilcdv(2);
					writeIndex += tmless.cilcdv(1);
				}
				else
				{
					// Each digit is offset from the start of the accepted range and multiplied by
					// its own weight; the last digit is added unweighted. long is used because
					// five digits can exceed uint.
					long value = (long)(data[readIndex] - tmless.cilcdv(47)) * (long)tmless.cilcdv(4958);
					readIndex += tmless.cilcdv(2);
					value += (uint)((data[readIndex] - tmless.cilcdv(47)) * tmless.cilcdv(4837));
					readIndex += tmless.cilcdv(2);
					value += (uint)((data[readIndex] - tmless.cilcdv(47)) * tmless.cilcdv(4838));
					readIndex += tmless.cilcdv(2);
					value += (uint)((data[readIndex] - tmless.cilcdv(47)) * tmless.cilcdv(130));
					readIndex += tmless.cilcdv(2);
					value += (uint)(data[readIndex] - tmless.cilcdv(47));
					readIndex += tmless.cilcdv(2);
					// Five digits can express more than 32 bits. Such a group cannot have come
					// from four bytes, so it is rejected.
					if (value > 4294967295L)
					{
						throw new InvalidOperationException(tmlesr.cilcds(595860));
					}
					// The group value is split into bytes by right shifts, and the last byte
					// written, after the inner loop, is the low byte.
					output[writeIndex] = (byte)(value >> tmless.cilcdv(81));
					writeIndex += tmless.cilcdv(2);
					int state = tmless.cilcdv(46);
					bool done = false;
					// The switch loop writes the group's middle bytes and runs until the case that
					// sets done.
					while (!done)
					{
						state ^= tmless.cilcdv(3508);
						switch (state)
						{
						case 171:
							state = tmless.cilcdv(76);
							break;
						case 172:
							output[writeIndex] = (byte)(value >> tmless.cilcdv(7));
							writeIndex += tmless.cilcdv(2);
							state = 23;
							break;
						case 173:
							output[writeIndex] = (byte)(value >> tmless.cilcdv(36));
							writeIndex += tmless.cilcdv(2);
							state = 21;
							break;
						case 174:
							done = true;
							break;
						default:
							state = tmless.cilcdv(46);
							break;
						}
					}
					output[writeIndex] = (byte)value;
					writeIndex += tmless.cilcdv(2);
				}
			}
			// Two-digit tail: the missing digits count as zero, so the value can fall short of
			// what was encoded. Any non-zero value gets a fixed correction before its top byte is
			// taken.
			if (remainder == tmless.cilcdv(4))
			{
				uint value = (uint)((data[readIndex] - tmless.cilcdv(47)) * tmless.cilcdv(4958) + (data[readIndex + tmless.cilcdv(2)] - tmless.cilcdv(47)) * tmless.cilcdv(4837));
				if (value != 0U)
				{
					value += (uint)tmless.cilcdv(1172);
				}
				output[writeIndex] = (byte)(value >> tmless.cilcdv(81));
			}
			else if (remainder == tmless.cilcdv(5))
			{
				// Three-digit tail: the missing digit counts as zero. The value is masked to its
				// top bytes, turned back into digits and compared with the input digits. Any
				// mismatch adds a correction before two bytes are written.
				uint value = (uint)((data[readIndex] - tmless.cilcdv(47)) * tmless.cilcdv(4958) + (data[readIndex + tmless.cilcdv(2)] - tmless.cilcdv(47)) * tmless.cilcdv(4837) + (data[readIndex + tmless.cilcdv(2) + tmless.cilcdv(2)] - tmless.cilcdv(47)) * tmless.cilcdv(4838));
				if (value != 0U)
				{
					value &= (uint)tmless.cilcdv(1246);
					byte secondDigit = 0;
					byte thirdDigit = 0;
					bool adjust = false;
					bool done = false;
					int state = tmless.cilcdv(84);
					while (!done)
					{
						state ^= tmless.cilcdv(1210);
						switch (state)
						{
						case 178:
							if (thirdDigit == data[readIndex + tmless.cilcdv(4)])
							{
								done = true;
							}
							else
							{
								state = 24;
							}
							break;
						case 179:
							if (secondDigit != data[readIndex + tmless.cilcdv(2)])
							{
								adjust = true;
								done = true;
							}
							else
							{
								state = 28;
							}
							break;
						case 180:
							state = tmless.cilcdv(83);
							break;
						case 181:
						{
							// Re-derives the digits from the masked value by repeated remainder
							// and division, the same way the encoder produces them.
							uint rest = value / (uint)tmless.cilcdv(4838);
							thirdDigit = (byte)((int)(rest % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
							rest /= (uint)tmless.cilcdv(130);
							secondDigit = (byte)((int)(rest % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
							if ((byte)((int)(rest / (uint)tmless.cilcdv(130)) + tmless.cilcdv(47)) != data[readIndex])
							{
								adjust = true;
								done = true;
							}
							else
							{
								state = 29;
							}
							break;
						}
						case 182:
							adjust = true;
							done = true;
							break;
						default:
							state = tmless.cilcdv(84);
							break;
						}
					}
					// adjust is set on the first mismatching digit. It stays false only when every
					// re-derived digit equals its input character.
					if (adjust)
					{
						value += (uint)tmless.cilcdv(1180);
					}
				}
				output[writeIndex] = (byte)(value >> tmless.cilcdv(81));
				writeIndex += tmless.cilcdv(2);
				output[writeIndex] = (byte)(value >> tmless.cilcdv(36));
			}
			else if (remainder == tmless.cilcdv(1))
			{
				// Four-digit tail: the same check as the three-digit tail, with three re-derived
				// digits after the first. Then three bytes are written.
				uint value = (uint)((data[readIndex] - tmless.cilcdv(47)) * tmless.cilcdv(4958) + (data[readIndex + tmless.cilcdv(2)] - tmless.cilcdv(47)) * tmless.cilcdv(4837) + (data[readIndex + tmless.cilcdv(2) + tmless.cilcdv(2)] - tmless.cilcdv(47)) * tmless.cilcdv(4838) + (data[readIndex + tmless.cilcdv(2) + tmless.cilcdv(2) + tmless.cilcdv(2)] - tmless.cilcdv(47)) * tmless.cilcdv(130));
				if (value != 0U)
				{
					value &= (uint)tmless.cilcdv(637);
					byte secondDigit = 0;
					byte thirdDigit = 0;
					byte fourthDigit = 0;
					bool adjust = false;
					bool done = false;
					int state = tmlbjg.hmjdan(94);
					while (!done)
					{
						state ^= tmless.cilcdv(3382);
						switch (state)
						{
						case -183:
							if (secondDigit != data[readIndex + tmless.cilcdv(2)])
							{
								adjust = true;
								done = true;
							}
							else
							{
								state = -16;
							}
							break;
						case -182:
						{
							uint rest = value / (uint)tmless.cilcdv(130);
							fourthDigit = (byte)((int)(rest % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
							rest /= (uint)tmless.cilcdv(130);
							thirdDigit = (byte)((int)(rest % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
							rest /= (uint)tmless.cilcdv(130);
							secondDigit = (byte)((int)(rest % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
							if ((byte)((int)(rest / (uint)tmless.cilcdv(130)) + tmless.cilcdv(47)) != data[readIndex])
							{
								adjust = true;
								done = true;
							}
							else
							{
								state = -14;
							}
							break;
						}
						case -181:
							if (thirdDigit != data[readIndex + tmless.cilcdv(4)])
							{
								adjust = true;
								done = true;
							}
							else
							{
								state = -9;
							}
							break;
						case -180:
							if (fourthDigit == data[readIndex + tmless.cilcdv(5)])
							{
								done = true;
							}
							else
							{
								state = -11;
							}
							break;
						case -179:
							state = -10;
							break;
						case -178:
							adjust = true;
							done = true;
							break;
						default:
							state = tmlbjg.hmjdan(94);
							break;
						}
					}
					if (adjust)
					{
						value += (uint)tmless.cilcdv(18);
					}
				}
				output[writeIndex] = (byte)(value >> tmless.cilcdv(81));
				writeIndex += tmless.cilcdv(2);
				output[writeIndex] = (byte)(value >> tmless.cilcdv(36));
				writeIndex += tmless.cilcdv(2);
				output[writeIndex] = (byte)(value >> tmless.cilcdv(7));
			}
			return output;
		}

		/// <summary>
		/// Leaves data unchanged. The output is allocated for the largest possible result and
		/// trimmed at the end, because a zero group takes one character instead of five.
		/// </summary>
		public override byte[] pryldk(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(tmlesr.cilcds(595896));
			}
			int length = data.Length;
			// groupCount full groups are packed, and remainder is the number of leftover bytes
			// handled after the loop.
			int groupCount = length / tmless.cilcdv(1);
			int remainder = length - groupCount * tmless.cilcdv(1);
			byte[] output = new byte[groupCount * tmless.cilcdv(3) + ((remainder == 0) ? tmless.cilcdv(0) : (remainder + tmless.cilcdv(2))) + tmless.cilcdv(4)];
			int readIndex = tmless.cilcdv(0);
			int writeIndex = tmless.cilcdv(0);
			byte firstDigit = 0;
			byte secondDigit = 0;
			byte thirdDigit = 0;
			byte fourthDigit = 0;
			for (int group = tmless.cilcdv(0); group < groupCount; group += tmless.cilcdv(2))
			{
				// Four bytes are combined into one value, the first byte in the highest position.
				int sum = data[readIndex] << tmless.cilcdv(81);
				readIndex += tmless.cilcdv(2);
				sum += data[readIndex] << tmless.cilcdv(36);
				readIndex += tmless.cilcdv(2);
				sum += data[readIndex] << tmless.cilcdv(7);
				readIndex += tmless.cilcdv(2);
				uint value = (uint)(sum + data[readIndex]);
				readIndex += tmless.cilcdv(2);
				// An all-zero group is written as the single shortcut character instead of five
				// digits.
				if (value == 0U)
				{
					output[writeIndex] = (byte)tmless.cilcdv(658);
					writeIndex += tmless.cilcdv(2);
				}
				else
				{
					// Digits come from repeated remainder and division, lowest first. fifthDigit
					// is the lowest and is written after the switch loop has written the higher
					// ones.
					byte fifthDigit = (byte)((int)(value % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
					int state = tmleds.phajfu(105);
					bool done = false;
					while (!done)
					{
						state ^= tmless.cilcdv(1212);
						switch (state)
						{
						case -180:
							value /= (uint)tmless.cilcdv(130);
							state = -29;
							break;
						case -179:
							fourthDigit = (byte)((int)(value % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
							state = -3;
							break;
						case -178:
							output[writeIndex] = thirdDigit;
							writeIndex += tmless.cilcdv(2);
							state = -8;
							break;
						case -177:
							firstDigit = (byte)((int)value + tmless.cilcdv(47));
							state = tmlbjg.hmjdan(101);
							break;
						case -176:
							output[writeIndex] = secondDigit;
							writeIndex += tmless.cilcdv(2);
							state = -30;
							break;
						case -175:
							value /= (uint)tmless.cilcdv(130);
							state = -12;
							break;
						case -174:
							output[writeIndex] = firstDigit;
							writeIndex += tmless.cilcdv(2);
							state = -4;
							break;
						case -173:
							secondDigit = (byte)((int)(value % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
							state = -32;
							break;
						case -172:
							output[writeIndex] = fourthDigit;
							writeIndex += tmless.cilcdv(2);
							state = -11;
							break;
						case -171:
							value /= (uint)tmless.cilcdv(130);
							state = -1;
							break;
						case -170:
							value /= (uint)tmless.cilcdv(130);
							state = -31;
							break;
						case -169:
							state = -5;
							break;
						case -168:
							thirdDigit = (byte)((int)(value % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
							state = -7;
							break;
						case -167:
							done = true;
							break;
						default:
							state = tmleds.phajfu(105);
							break;
						}
					}
					output[writeIndex] = fifthDigit;
					writeIndex += tmless.cilcdv(2);
				}
			}
			// Partial tail: the leftover bytes take the high positions of a value, and division
			// drops the unused low digits. Only the digits carrying those bytes are written: two,
			// three or four characters for one, two or three bytes.
			if (remainder == tmless.cilcdv(2))
			{
				uint value = (uint)(data[readIndex] << tmless.cilcdv(81)) / (uint)tmless.cilcdv(4837);
				byte lowDigit = (byte)((int)(value % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
				byte highDigit = (byte)((int)(value / (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
				output[writeIndex] = highDigit;
				writeIndex += tmless.cilcdv(2);
				output[writeIndex] = lowDigit;
				writeIndex += tmless.cilcdv(2);
			}
			else if (remainder == tmless.cilcdv(4))
			{
				uint value = (uint)((data[readIndex] << tmless.cilcdv(81)) + (data[readIndex + tmless.cilcdv(2)] << tmless.cilcdv(36))) / (uint)tmless.cilcdv(4838);
				byte lowDigit = (byte)((int)(value % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
				value /= (uint)tmless.cilcdv(130);
				byte midDigit = (byte)((int)(value % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
				byte highDigit = (byte)((int)(value / (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
				int state = tmless.cilcdv(85);
				bool done = false;
				while (!done)
				{
					state ^= tmless.cilcdv(1212);
					switch (state)
					{
					case 176:
						output[writeIndex] = highDigit;
						writeIndex += tmless.cilcdv(2);
						state = tmless.cilcdv(87);
						break;
					case 177:
						output[writeIndex] = lowDigit;
						writeIndex += tmless.cilcdv(2);
						state = 24;
						break;
					case 178:
						output[writeIndex] = midDigit;
						writeIndex += tmless.cilcdv(2);
						state = 29;
						break;
					case 179:
						state = 31;
						break;
					case 180:
						done = true;
						break;
					default:
						state = tmless.cilcdv(85);
						break;
					}
				}
			}
			else if (remainder == tmless.cilcdv(5))
			{
				uint value = (uint)((data[readIndex] << tmless.cilcdv(81)) + (data[readIndex + tmless.cilcdv(2)] << tmless.cilcdv(36)) + (data[readIndex + tmless.cilcdv(2) + tmless.cilcdv(2)] << tmless.cilcdv(7))) / (uint)tmless.cilcdv(130);
				byte lowDigit = (byte)((int)(value % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
				value /= (uint)tmless.cilcdv(130);
				byte lowMidDigit = (byte)((int)(value % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
				value /= (uint)tmless.cilcdv(130);
				byte highMidDigit = (byte)((int)(value % (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
				byte highDigit = (byte)((int)(value / (uint)tmless.cilcdv(130)) + tmless.cilcdv(47));
				int state = tmleds.phajfu(117);
				bool done = false;
				while (!done)
				{
					state ^= tmless.cilcdv(3505);
					switch (state)
					{
					case -171:
						output[writeIndex] = highDigit;
						writeIndex += tmless.cilcdv(2);
						state = -18;
						break;
					case -170:
						state = -32;
						break;
					case -169:
						output[writeIndex] = lowMidDigit;
						writeIndex += tmless.cilcdv(2);
						state = -17;
						break;
					case -168:
						output[writeIndex] = highMidDigit;
						writeIndex += tmless.cilcdv(2);
						state = tmleds.phajfu(108);
						break;
					case -167:
						done = true;
						break;
					default:
						state = tmleds.phajfu(117);
						break;
					}
				}
				output[writeIndex] = lowDigit;
				writeIndex += tmless.cilcdv(2);
			}
			// Every output ends with the two-character marker, so an empty input yields only the
			// marker.
			output[writeIndex] = (byte)tmless.cilcdv(400);
			writeIndex += tmless.cilcdv(2);
			output[writeIndex] = (byte)tmless.cilcdv(109);
			writeIndex += tmless.cilcdv(2);
			// Trims the capacity left unused by shortcut characters and by the size estimate.
			if (writeIndex < output.Length)
			{
				System.Array.Resize<byte>(ref output, writeIndex);
			}
			return output;
		}
	}
}
