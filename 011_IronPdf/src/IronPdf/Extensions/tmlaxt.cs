/*
 * Converts between bytes and a text form of two digit characters per byte, one character for each
 * half of the byte. pryldj drops one trailing marker character, pads an odd digit count, maps
 * characters to digit values and combines them in pairs. pryldk writes two characters per input
 * byte. Both methods set up their indices and output array in a switch-driven loop before the
 * conversion loop.
 */
using System;
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions
{
	internal sealed class tmlaxt : tmlaxv
	{
		/// <summary>
		/// parameters is not read. Decoding works on the array returned by dteihd. The loop below
		/// reduces length by one when the last character is the marker and leaves an empty array
		/// alone.
		/// </summary>
		public override byte[] pryldj(byte[] data, tmlaxu parameters)
		{
			int length = 0;
			byte[] output = null;
			int writeIndex = 0;
			int readIndex = 0;
			byte low = 0;
			if (data == null)
			{
				throw new ArgumentNullException(tmlesr.cilcds(595877));
			}
			data = dteihd(data);
			int state = tmless.cilcdv(77);
			bool done = false;
			while (!done)
			{
				state ^= tmless.cilcdv(1215);
				switch (state - 184)
				{
				case 0:
					length = data.Length;
					state = 18;
					break;
				case 1:
					if (length <= tmless.cilcdv(0))
					{
						done = true;
					}
					else
					{
						state = 17;
					}
					break;
				case 2:
					if (data[length - tmless.cilcdv(2)] != tmless.cilcdv(109))
					{
						done = true;
					}
					else
					{
						state = tmless.cilcdv(80);
					}
					break;
				case 3:
					state = 16;
					break;
				case 4:
					length -= tmless.cilcdv(2);
					done = true;
					break;
				default:
					state = tmless.cilcdv(77);
					break;
				}
			}
			// An odd digit count is padded with a '0' digit. The last output byte is then its
			// digit times 16.
			if (length % tmless.cilcdv(4) == tmless.cilcdv(2))
			{
				length += tmless.cilcdv(2);
				// Arrays cannot grow, so a larger copy is made and the padding digit fills its new
				// last slot.
				byte[] original = data;
				data = new byte[length];
				original.CopyTo(data, tmless.cilcdv(0));
				data[length - tmless.cilcdv(2)] = (byte)'0';
			}
			// Each output byte takes two characters.
			length >>= tmless.cilcdv(2);
			state = tmless.cilcdv(0);
			done = false;
			while (!done)
			{
				state ^= tmless.cilcdv(1208);
				switch (state)
				{
				case 178:
					writeIndex = tmless.cilcdv(0);
					state = 7;
					break;
				case 179:
					output = new byte[length];
					state = tmless.cilcdv(2);
					break;
				case 180:
					readIndex = tmless.cilcdv(0);
					state = 5;
					break;
				case 181:
					state = 6;
					break;
				case 182:
					done = true;
					break;
				default:
					state = tmless.cilcdv(0);
					break;
				}
			}
			// Each pass reads the high character, and the switch loop reads the low one. A
			// character inside a set range is shifted down by a fixed amount before conversion.
			while (writeIndex < length)
			{
				byte high = data[readIndex];
				readIndex += tmless.cilcdv(2);
				bool shift = false;
				state = tmlbjg.hmjdan(92);
				done = false;
				while (!done)
				{
					state ^= tmless.cilcdv(2978);
					switch (state)
					{
					case -181:
						state = -2;
						break;
					case -180:
						if (high < tmless.cilcdv(141))
						{
							done = true;
						}
						else
						{
							state = -5;
						}
						break;
					case -179:
						low = data[readIndex];
						readIndex += tmless.cilcdv(2);
						state = -7;
						break;
					case -178:
						if (high > tmless.cilcdv(145))
						{
							done = true;
						}
						else
						{
							state = -6;
						}
						break;
					case -177:
						shift = true;
						done = true;
						break;
					default:
						state = tmlbjg.hmjdan(92);
						break;
					}
				}
				if (shift)
				{
					high = (byte)(high - tmless.cilcdv(37));
				}
				if (low >= tmless.cilcdv(141) && low <= tmless.cilcdv(145))
				{
					low = (byte)(low - tmless.cilcdv(37));
				}
				// Characters above a threshold use one offset and the rest another, which gives
				// each its digit value. The high digit is weighted and added to the low one.
				output[writeIndex] = (byte)(((high > tmless.cilcdv(107)) ? (high - tmless.cilcdv(105)) : (high - tmless.cilcdv(98))) * tmless.cilcdv(36) + ((low > tmless.cilcdv(107)) ? (low - tmless.cilcdv(105)) : (low - tmless.cilcdv(98))));
				writeIndex += tmless.cilcdv(2);
			}
			return output;
		}

		/// <summary>
		/// Leaves data unchanged and writes two characters per input byte, so an empty input gives
		/// an empty array.
		/// </summary>
		public override byte[] pryldk(byte[] data)
		{
			byte[] output = null;
			int readIndex = 0;
			int writeIndex = 0;
			if (data == null)
			{
				throw new ArgumentNullException(tmlesr.cilcds(595874));
			}
			int length = data.Length;
			int setupState = tmleds.phajfu(116);
			int stepState = 11 ^ tmless.cilcdv(3508);
			int dispatchState = tmless.cilcdv(73);
			bool ready = false;
			// This loop only sets output, readIndex and writeIndex. No data is read until the loop
			// below.
			while (!ready)
			{
				dispatchState ^= tmless.cilcdv(3382);
				bool toStep = false;
				bool toSetup = false;
				switch (dispatchState - 181)
				{
				case 0:
					dispatchState = 14;
					break;
				case 1:
					switch (stepState)
					{
					case 175:
						stepState = 22;
						toStep = true;
						break;
					case 176:
						switch (setupState)
						{
						case -180:
							setupState = -3;
							toSetup = true;
							break;
						case -179:
							writeIndex = tmless.cilcdv(0);
							setupState = -31;
							toSetup = true;
							break;
						case -178:
							output = new byte[tmless.cilcdv(4) * length];
							setupState = -2;
							toSetup = true;
							break;
						case -177:
							readIndex = tmless.cilcdv(0);
							setupState = -4;
							toSetup = true;
							break;
						case -176:
							ready = true;
							break;
						default:
							stepState = 8;
							toStep = true;
							break;
						}
						break;
					case 177:
						setupState = tmleds.phajfu(116);
						stepState = 11;
						toStep = true;
						break;
					case 178:
						toSetup = true;
						break;
					default:
						dispatchState = 12;
						break;
					}
					break;
				case 2:
					stepState = tmless.cilcdv(32);
					dispatchState = 3;
					break;
				case 3:
					toStep = true;
					break;
				default:
					dispatchState = tmless.cilcdv(73);
					break;
				}
				if (toSetup)
				{
					setupState ^= tmless.cilcdv(1217);
					stepState = tmless.cilcdv(32);
					dispatchState = 3;
				}
				if (toStep)
				{
					stepState ^= tmless.cilcdv(3508);
					dispatchState = tmless.cilcdv(73);
				}
			}
			while (readIndex < length)
			{
				byte value = data[readIndex];
				// Each half of the byte becomes one character. Values below a threshold get one
				// offset and larger values another, the reverse of the decoder's mapping.
				output[writeIndex] = (byte)((value >> tmless.cilcdv(1)) + (((value >> tmless.cilcdv(1)) < tmless.cilcdv(16)) ? tmless.cilcdv(98) : tmless.cilcdv(105)));
				writeIndex += tmless.cilcdv(2);
				output[writeIndex] = (byte)((value & tmless.cilcdv(42)) + (((value & tmless.cilcdv(42)) < tmless.cilcdv(16)) ? tmless.cilcdv(98) : tmless.cilcdv(105)));
				writeIndex += tmless.cilcdv(2);
				readIndex += tmless.cilcdv(2);
			}
			return output;
		}
	}
}
