/*
 * Validates and parses length-prefixed records read through the jhewsk overloads, reporting each
 * rejection through kblfqp.dmepeq as an "RTP packet error" and returning false. The byte overload
 * of jhewsk runs in two modes chosen by benjiq. When benjiq is set it inspects the first entry and
 * sets benjhx, benjhy and benjir. When benjiq is clear it fills the per-entry arrays, checks
 * entries against those values and sets benjiw at the end. Once benjiw is set, both jhewsk(byte)
 * and jhewsu refuse further input, so they must run before that pass completes. jhewsv then builds
 * one 118-byte buffer for each distinct nonzero offset in benjic.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal partial class kblfrc : kblfqq
	{
		/// <summary>
		/// Returns true only if the whole record passes. In benjiq mode most mismatches fail
		/// quietly without a report, while entry checks set benjir instead of failing.
		/// </summary>
		private bool jhewsk(byte aqf)
		{
			// benjiw is set at the end of a successful non-benjiq pass, so a second such record is
			// rejected here.
			if (benjiw)
			{
				kblfqp.dmepeq(benjep, benjep.ldppyh, "RTP packet error", "Header error", new object[0]);
				return false;
			}
			if (!benjiq)
			{
				benjix = aqf;
			}
			ushort length;
			if (!jhewsk(out length))
			{
				return false;
			}
			// Lengths below 4 are rejected outright.
			if (length < 4)
			{
				if (!benjiq)
				{
					kblfqp.dmepeq(benjep, benjep.ldppyh, "RTP packet error", "Read failed", new object[0]);
				}
				return false;
			}
			// The 7-byte fixed part is removed and the remainder must hold whole 6-byte entries;
			// for example, 19 becomes 12, giving 2 entries. Lengths 4 to 6 wrap to 65533–65535,
			// and none of these is a multiple of 6, so they fail here too.
			length = (ushort)(length - 7);
			if (length % 6 != 0)
			{
				if (!benjiq)
				{
					kblfqp.dmepeq(benjep, benjep.ldppyh, "RTP packet error", "Read failed", new object[0]);
				}
				return false;
			}
			ushort entryCount = (ushort)(length / 6);
			// Outside benjiq mode the entry count must match benjin, which was fixed earlier.
			if (!benjiq && entryCount != benjin)
			{
				kblfqp.dmepeq(benjep, benjep.ldppyh, "RTP packet error", "Protocol changed unexpectedly", new object[0]);
				return false;
			}
			byte maxProtocolVersion;
			if (!jhewsk(out maxProtocolVersion))
			{
				return false;
			}
			if (maxProtocolVersion != 7)
			{
				if (!benjiq)
				{
					kblfqp.dmepeq(benjep, benjep.ldppyh, "RTP packet error", "Unsupported protocol version", new object[0]);
				}
				return false;
			}
			// In benjiq mode the ushort overload is called with 2 in place of the two version
			// reads done in the other branch.
			if (benjiq)
			{
				jhewsk((ushort)2);
			}
			else
			{
				ushort value;
				if (!jhewsk(out value))
				{
					return false;
				}
				// A peer value is rejected only when it is below both local limits; for example,
				// with benjij 3 and benjim 5, the value 4 passes.
				if (value < benjij && value < benjim)
				{
					kblfqp.dmepeq(benjep, benjep.ldppyh, "RTP packet error", "Minimum protocol version not supported by peer", new object[0]);
					return false;
				}
				benjiz = value;
				if (!jhewsk(out value))
				{
					return false;
				}
				if (value < benjii && value < benjik)
				{
					kblfqp.dmepeq(benjep, benjep.ldppyh, "RTP packet error", "Maximum protocol version not supported by peer", new object[0]);
					return false;
				}
				benjiy = value;
			}
			byte data;
			if (!jhewsk(out data))
			{
				return false;
			}
			// The count byte inside the body must agree with the count derived from the length.
			if (data != entryCount)
			{
				if (!benjiq)
				{
					kblfqp.dmepeq(benjep, benjep.ldppyh, "RTP packet error", "Read failed", new object[0]);
				}
				return false;
			}
			// Each entry contributes three jhewsk byte reads, stored into benjja, benjjb and
			// benjjc at the same index when benjiq is clear.
			for (ushort index = 0; index < entryCount; index += 1)
			{
				if (!jhewsk(out data))
				{
					return false;
				}
				if (!benjiq)
				{
					benjja[(int)index] = data;
				}
				if (!jhewsk(out data))
				{
					return false;
				}
				if (benjiq)
				{
					if (index == 0)
					{
						// The upper six bits of the first entry's second byte go to benjhx.
						benjhx = (byte)(data >> 2);
						int formatState = 0;
						int routeState = 0;
						int jumpState = 0;
						int position = 17;
						bool resolved = false;
						bool unsupported = false;
						// The loop dispatches on position until resolved is set. Along the way it
						// may take benjhy from data & 47 and test benjhx, benjhy and benjkn, and
						// it sets unsupported when a test rejects the combination.
						while (!resolved)
						{
							switch (position)
							{
							case 9:
								formatState ^= kbljmm.ohbdnm(457);
								position = 13;
								break;
							case 10:
								routeState ^= kbljmm.ohbdnm(445);
								position = 12;
								break;
							case 11:
								jumpState ^= kbljmm.ohbdnm(455);
								switch (jumpState)
								{
								case 149:
									switch (routeState)
									{
									case 147:
										position = 14;
										break;
									case 148:
										position = 17;
										break;
									case 149:
										routeState = 0;
										position = 10;
										break;
									case 150:
										position = 9;
										break;
									default:
										jumpState = kbljmm.ohbdnm(77);
										break;
									}
									break;
								case 150:
									position = 13;
									break;
								case 151:
									jumpState = 13;
									break;
								case 152:
									position = 10;
									break;
								default:
									position = 12;
									break;
								}
								break;
							case 12:
								jumpState = kbljmm.ohbdnm(47);
								position = 11;
								break;
							case 13:
								routeState = kbljmm.ohbdnm(34);
								jumpState = 2;
								position = 11;
								break;
							case 14:
								switch (formatState)
								{
								case -153:
									if (benjhx != 2)
									{
										unsupported = true;
										resolved = true;
									}
									else
									{
										formatState = -9;
										position = 9;
									}
									break;
								case -152:
									if (benjhx == 1)
									{
										formatState = -148;
									}
									else
									{
										formatState = kblhih.lnisxb(129);
										position = 9;
									}
									break;
								case -151:
									if (benjhy == 5)
									{
										formatState = -145;
									}
									else
									{
										formatState = -15;
										position = 9;
									}
									break;
								case -150:
									if (benjhy != 2)
									{
										unsupported = true;
										resolved = true;
									}
									else
									{
										formatState = -12;
										position = 9;
									}
									break;
								case -149:
									if (benjhx == 5)
									{
										formatState = -148;
									}
									else
									{
										formatState = -4;
										position = 9;
									}
									break;
								case -148:
									if (benjhy == 1)
									{
										formatState = -145;
									}
									else
									{
										formatState = -14;
										position = 9;
									}
									break;
								case -147:
									benjhy = (byte)(data & 47);
									formatState = -13;
									position = 9;
									break;
								case -146:
									formatState = -11;
									position = 9;
									break;
								case -145:
									if (!benjkn)
									{
										resolved = true;
									}
									else
									{
										formatState = -21;
										position = 9;
									}
									break;
								case -144:
									unsupported = true;
									resolved = true;
									break;
								default:
									routeState = kbljmm.ohbdnm(1);
									position = 10;
									break;
								}
								break;
							case 17:
								formatState = kbliib.yjt(135);
								routeState = 3;
								position = 10;
								break;
							}
						}
						if (unsupported)
						{
							benjir = true;
						}
					}
					else if (data != 80)
					{
						// Every entry after the first must carry 80 in this byte, otherwise benjir
						// is set.
						benjir = true;
					}
				}
				else
				{
					benjjb[(int)index] = data;
					// These checks apply only when the benjiq pass left benjir clear. The first
					// entry must then repeat benjhx and benjhy packed as benjhx << 2 | benjhy, and
					// every other entry must equal 80.
					if (!benjir)
					{
						if (index == 0)
						{
							if (data != (benjhx << 2 | benjhy))
							{
								kblfqp.dmepeq(benjep, benjep.ldppyh, "RTP packet error", kbljmn.uemyro("", 57808), new object[0]);
								return false;
							}
						}
						else if (data != 80)
						{
							kblfqp.dmepeq(benjep, benjep.ldppyh, "RTP packet error", kbljmn.uemyro("", 57808), new object[0]);
							return false;
						}
					}
				}
				if (!jhewsk(out data))
				{
					return false;
				}
				if (!benjiq)
				{
					benjjc[(int)index] = data;
				}
			}
			// Marks the record as consumed, which blocks later calls of this method and of jhewsu.
			if (!benjiq)
			{
				benjiw = true;
			}
			return true;
		}

		/// <summary>
		/// Reads a block of benjip entry pairs into benjjd and benjje, starting at slot benjio, and
		/// fails if benjiw is already set.
		/// </summary>
		private bool jhewsu()
		{
			if (this.benjiw)
			{
				kblfqp.dmepeq(this.benjep, this.benjep.ldppyh, "RTP packet error", "Invalid packet", new object[0]);
				return false;
			}
			ushort length;
			if (!this.jhewsk(out length))
			{
				return false;
			}
			// The length must be exactly 34 plus 5 per entry; with benjip equal to 2 that is 44.
			if ((int)length != 34 + (int)this.benjip * 5)
			{
				kblfqp.dmepeq(this.benjep, this.benjep.ldppyh, "RTP packet error", "Invalid packet", new object[0]);
				return false;
			}
			byte value;
			if (!this.jhewsk(out value))
			{
				return false;
			}
			// The count byte must repeat benjip, so the loop below runs exactly benjip times.
			if (value != this.benjip)
			{
				kblfqp.dmepeq(this.benjep, this.benjep.ldppyh, "RTP packet error", "Invalid packet", new object[0]);
				return false;
			}
			byte index = 0;
			while (index < this.benjip)
			{
				if (!this.jhewsk(out value))
				{
					return false;
				}
				// Writes are offset by benjio, so consecutive blocks can fill different ranges of
				// the same arrays.
				this.benjjd[(int)(this.benjio + index)] = value;
				if (!this.jhewsk(out value))
				{
					return false;
				}
				this.benjje[(int)(this.benjio + index)] = value;
				index += 1;
			}
			// The ushort overload is called with 6 after the entries, and its result is not
			// checked.
			this.jhewsk((ushort)6);
			return true;
		}

		/// <summary>
		/// Loads one 118-byte header for each offset in benjic, storing it in benjis and recording
		/// in benjjc which slot each entry maps to.
		/// </summary>
		private bool jhewsv()
		{
			uint firstOffset = this.benjic[0];
			// A zero first offset is rejected. This also guarantees that the else branch below
			// never runs at index 0, so index - 1 there is never negative.
			if (firstOffset == 0u)
			{
				kblfqp.dmepeq(this.benjep, this.benjep.ldppyh, "RTP packet error", "Identical requested server ports", new object[0]);
				return false;
			}
			this.benjkf = false;
			byte index = 0;
			while (index < this.benjin)
			{
				// An entry gets its own header only when its offset is nonzero and differs from
				// the previous one; otherwise it shares the previous entry's slot.
				if (this.benjic[(int)index] != 0u && (index == 0 || this.benjic[(int)index] != this.benjic[index - 1]))
				{
					byte other = 0;
					// The scan stops before index - 1 because the immediate predecessor is already
					// known to differ. For index 0 or 1 the scan does not run at all.
					while (other < index - 1)
					{
						if (this.benjic[(int)index] == this.benjic[(int)other])
						{
							kblfqp.dmepeq(this.benjep, this.benjep.ldppyh, "RTP packet error", "Duplicate client port in request", new object[0]);
							return false;
						}
						other += 1;
					}
					byte[] header = new byte[118];
					int recordState = 0;
					int routeState = 0;
					int jumpState = 0;
					int position = 12;
					bool loaded = false;
					// The loop dispatches on position until loaded is set. It fills fixed bytes of
					// header, including the entry index at position 2, and returns false from the
					// whole method if it reaches the -148 state.
					while (!loaded)
					{
						switch (position)
						{
						case 7:
							recordState ^= kbljmm.ohbdnm(447);
							position = 11;
							break;
						case 8:
							routeState ^= kbljmm.ohbdnm(447);
							position = 10;
							break;
						case 9:
							jumpState ^= kbljmm.ohbdnm(445);
							switch (jumpState)
							{
							case 149:
								jumpState = 0;
								break;
							case 150:
								position = 11;
								break;
							case 151:
								switch (routeState)
								{
								case 148:
									position = 12;
									break;
								case 149:
									position = 13;
									break;
								case 150:
									position = 14;
									break;
								case 151:
									position = 7;
									break;
								default:
									jumpState = 3;
									break;
								}
								break;
							case 152:
								position = 8;
								break;
							default:
								position = 10;
								break;
							}
							break;
						case 10:
							jumpState = kbljmm.ohbdnm(5);
							position = 9;
							break;
						case 11:
							routeState = kbljmm.ohbdnm(0);
							jumpState = 13;
							position = 9;
							break;
						case 12:
							recordState = kbliib.yjt(136);
							routeState = 1;
							position = 8;
							break;
						case 13:
							routeState = 3;
							position = 8;
							break;
						case 14:
							switch (recordState)
							{
							case -155:
								header[6] = 116;
								recordState = -3;
								position = 7;
								break;
							case -154:
							{
								kblfqx reader = this.benjep.dmepdc();
								// The reader is positioned at the entry's offset counted from the
								// start, and the 64 bytes requested are placed at offset 28 of
								// header.
								reader.bvdunj(this.benjep.ldppyh, this.benjic[(int)index], SeekOrigin.Begin);
								// Loading counts as done only when all 64 bytes arrive. A short
								// read leaves the loop running through the other states.
								if (reader.bvdunh(this.benjep.ldppyh, header, 28, 64) == 64)
								{
									loaded = true;
								}
								else
								{
									recordState = -6;
									position = 7;
								}
								break;
							}
							case -153:
								header[1] = 213;
								recordState = kblgwf.kmlufb(105);
								position = 7;
								break;
							case -152:
								header[0] = 27;
								recordState = -15;
								position = 7;
								break;
							case -151:
								recordState = -1;
								position = 7;
								break;
							case -150:
								header[5] = 0;
								recordState = -13;
								position = 7;
								break;
							case -149:
								header[2] = index;
								recordState = -16;
								position = 7;
								break;
							case -148:
								return false;
							default:
								routeState = kbljmm.ohbdnm(5);
								position = 8;
								break;
							}
							break;
						}
					}
					// The buffer is kept per index, and benjjc points the entry at its own slot.
					this.benjis[(int)index] = header;
					this.benjjc[(int)index] = index;
				}
				else
				{
					// A zero or repeated offset inherits the slot of the entry before it, so runs
					// of equal offsets share one header.
					this.benjjc[(int)index] = this.benjjc[index - 1];
				}
				index += 1;
			}
			return true;
		}
	}
}
