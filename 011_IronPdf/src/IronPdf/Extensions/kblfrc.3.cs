/*
 * Builds table segments from a shared stream and serves bytes from stream regions through a small
 * buffer. jhewsw and jhewsx each read a run of count bytes at every offset in benjid or benjie,
 * then the bytes those counts add up to, and wrap both in a segment with a fixed header that is
 * stored in benjit or benjiu. The table's index is recorded in benjje. jhewsy refills benjkj from
 * the current region, given by position benjke and remaining length benjkg, and moves to the next
 * region through the benjkb states and the lgvwfq/lgvwfr lists once one is used up. The byte
 * readers consume benjkj through benjki (next index) and benjkh (bytes left), and benjkf records
 * whether the shared reader is still positioned at benjke.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal partial class kblfrc : kblfqq
	{
		private bool jhewsw()
		{
			byte[] counts = new byte[kbljmm.ohbdnm(37)];
			// Table 0 must have an offset. Because of this check, the else branch below runs only
			// for later tables, so table - 1 never goes below zero.
			if (this.benjid[kbljmm.ohbdnm(0)] == 0u)
			{
				kblfqp.dmepeq(this.benjep, this.benjep.ldppyh, kbljmn.uemyro("", 60977), kbljmn.uemyro("", 59827), new object[kbljmm.ohbdnm(0)]);
				return kbljmm.ohbdnm(0) != 0;
			}
			// The seeks below move the shared reader, so jhewsy must seek back to benjke before
			// its next buffered read.
			this.benjkf = (kbljmm.ohbdnm(0) != 0);
			for (byte table = (byte)kbljmm.ohbdnm(0); table < this.benjin; table = (byte)(table + kbljmm.ohbdnm(1)))
			{
				// A table whose offset is zero, or equal to the previous table's offset, reuses
				// the previous table's benjje entry instead of being read again.
				if (this.benjid[(int)table] != 0u && (table == 0 || this.benjid[(int)table] != this.benjid[table - kbljmm.ohbdnm(1)]))
				{
					// The loop stops before table - 1 because an offset equal to the immediately
					// preceding one was already routed to the else branch. Repeating any earlier
					// table's offset is reported as an error.
					for (byte other = (byte)kbljmm.ohbdnm(0); other < table - kbljmm.ohbdnm(1); other = (byte)(other + kbljmm.ohbdnm(1)))
					{
						if (this.benjid[(int)table] == this.benjid[(int)other])
						{
							kblfqp.dmepeq(this.benjep, this.benjep.ldppyh, kbljmn.uemyro("", 60977), kbljmn.uemyro("", 60824), new object[kbljmm.ohbdnm(0)]);
							return kbljmm.ohbdnm(0) != 0;
						}
					}
					kblfqx reader = this.benjep.dmepdc();
					reader.bvdunj(this.benjep.ldppyh, this.benjid[(int)table], (SeekOrigin)kbljmm.ohbdnm(0));
					// A short read of the counts fails without a report.
					if (reader.bvdunh(this.benjep.ldppyh, counts, kbljmm.ohbdnm(0), kbljmm.ohbdnm(37)) != kbljmm.ohbdnm(37))
					{
						return kbljmm.ohbdnm(0) != 0;
					}
					// Each count is one byte, so total is bounded by the count length times 255
					// and cannot overflow the uint.
					uint total = (uint)kbljmm.ohbdnm(0);
					byte index = (byte)kbljmm.ohbdnm(0);
					for (; index < kbljmm.ohbdnm(37); index = (byte)(index + kbljmm.ohbdnm(1)))
					{
						total += counts[(int)index];
					}
					byte[] segment = new byte[kbljmm.ohbdnm(83) + (int)total];
					segment[kbljmm.ohbdnm(0)] = (byte)kbljmm.ohbdnm(27);
					segment[kbljmm.ohbdnm(1)] = (byte)kbljmm.ohbdnm(212);
					// Addition binds tighter than the shift here and tighter than the mask on the
					// next line. Both bytes therefore come from the same sum, header constant plus
					// total, split into its high and low parts.
					segment[kbljmm.ohbdnm(5)] = (byte)(kbljmm.ohbdnm(82) + (int)total >> kbljmm.ohbdnm(7));
					segment[kbljmm.ohbdnm(6)] = (byte)(kbljmm.ohbdnm(82) + (int)total & kbljmm.ohbdnm(27));
					segment[kbljmm.ohbdnm(2)] = table;
					index = (byte)kbljmm.ohbdnm(0);
					for (; index < kbljmm.ohbdnm(37); index = (byte)(index + kbljmm.ohbdnm(1)))
					{
						segment[kbljmm.ohbdnm(28) + index] = counts[(int)index];
					}
					if (reader.bvdunh(this.benjep.ldppyh, segment, kbljmm.ohbdnm(83), (int)total) != (int)total)
					{
						return kbljmm.ohbdnm(0) != 0;
					}
					this.benjit[(int)table] = segment;
					// This assigns rather than ORs, so it replaces any bits jhewsx stored earlier
					// in benjje.
					this.benjje[(int)table] = (byte)(table << kbljmm.ohbdnm(2));
				}
				else
				{
					this.benjje[(int)table] = this.benjje[table - kbljmm.ohbdnm(1)];
				}
			}
			return kbljmm.ohbdnm(1) != 0;
		}

		private bool jhewsx()
		{
			byte[] counts = new byte[kbljmm.ohbdnm(37)];
			if (this.benjie[kbljmm.ohbdnm(0)] == 0u)
			{
				kblfqp.dmepeq(this.benjep, this.benjep.ldppyh, kbljmn.uemyro("", 59325), kbljmn.uemyro("", 62378), new object[kbljmm.ohbdnm(0)]);
				return kbljmm.ohbdnm(0) != 0;
			}
			// The same reader-position reset as in jhewsw.
			this.benjkf = (kbljmm.ohbdnm(0) != 0);
			for (byte table = (byte)kbljmm.ohbdnm(0); table < this.benjin; table = (byte)(table + kbljmm.ohbdnm(1)))
			{
				if (this.benjie[(int)table] != 0u && (table == 0 || this.benjie[(int)table] != this.benjie[table - kbljmm.ohbdnm(1)]))
				{
					for (byte other = (byte)kbljmm.ohbdnm(0); other < table - kbljmm.ohbdnm(1); other = (byte)(other + kbljmm.ohbdnm(1)))
					{
						if (this.benjie[(int)table] == this.benjie[(int)other])
						{
							kblfqp.dmepeq(this.benjep, this.benjep.ldppyh, kbljmn.uemyro("", 59325), kbljmn.uemyro("", 61621), new object[kbljmm.ohbdnm(0)]);
							return kbljmm.ohbdnm(0) != 0;
						}
					}
					kblfqx reader = this.benjep.dmepdc();
					reader.bvdunj(this.benjep.ldppyh, this.benjie[(int)table], (SeekOrigin)kbljmm.ohbdnm(0));
					if (reader.bvdunh(this.benjep.ldppyh, counts, kbljmm.ohbdnm(0), kbljmm.ohbdnm(37)) != kbljmm.ohbdnm(37))
					{
						return kbljmm.ohbdnm(0) != 0;
					}
					uint total = (uint)kbljmm.ohbdnm(0);
					byte index = (byte)kbljmm.ohbdnm(0);
					for (; index < kbljmm.ohbdnm(37); index = (byte)(index + kbljmm.ohbdnm(1)))
					{
						total += counts[(int)index];
					}
					byte[] segment = new byte[kbljmm.ohbdnm(83) + (int)total];
					segment[kbljmm.ohbdnm(0)] = (byte)kbljmm.ohbdnm(27);
					segment[kbljmm.ohbdnm(1)] = (byte)kbljmm.ohbdnm(212);
					segment[kbljmm.ohbdnm(5)] = (byte)(kbljmm.ohbdnm(82) + (int)total >> kbljmm.ohbdnm(7));
					segment[kbljmm.ohbdnm(6)] = (byte)(kbljmm.ohbdnm(82) + (int)total & kbljmm.ohbdnm(27));
					// The extra bit ORed into the index sets these segments apart from the ones
					// jhewsw builds.
					segment[kbljmm.ohbdnm(2)] = (byte)(kbljmm.ohbdnm(37) | table);
					index = (byte)kbljmm.ohbdnm(0);
					for (; index < kbljmm.ohbdnm(37); index = (byte)(index + kbljmm.ohbdnm(1)))
					{
						segment[kbljmm.ohbdnm(28) + index] = counts[(int)index];
					}
					if (reader.bvdunh(this.benjep.ldppyh, segment, kbljmm.ohbdnm(83), (int)total) != (int)total)
					{
						return kbljmm.ohbdnm(0) != 0;
					}
					this.benjiu[(int)table] = segment;
					// This ORs into the value benjje already holds, such as the shifted index
					// jhewsw wrote, so the two results are combined.
					this.benjje[(int)table] = (byte)(this.benjje[(int)table] | table);
				}
				else
				{
					// | binds looser than &, so only the masked bits of the previous entry are
					// merged into this entry's existing value.
					this.benjje[(int)table] = (byte)(this.benjje[(int)table] | this.benjje[table - kbljmm.ohbdnm(1)] & kbljmm.ohbdnm(47));
				}
			}
			return kbljmm.ohbdnm(1) != 0;
		}

		private bool jhewsy()
		{
			while (true)
			{
				if (this.benjkg != 0u)
				{
					kblfqx reader = this.benjep.dmepdc();
					if (!this.benjkf)
					{
						reader.bvdunj(this.benjep.ldppyh, this.benjke, (SeekOrigin)kbljmm.ohbdnm(0));
						this.benjkf = (kbljmm.ohbdnm(1) != 0);
					}
					// The request is capped by the bytes left in the region. The reader may return
					// fewer, and the actual count read replaces the request.
					ushort count = (ushort)kbljmm.ohbdnm(49);
					if (count > this.benjkg)
					{
						count = (ushort)this.benjkg;
					}
					int read = reader.bvdunh(this.benjep.ldppyh, this.benjkj, kbljmm.ohbdnm(0), (int)count);
					if (read == 0)
					{
						return kbljmm.ohbdnm(0) != 0;
					}
					count = (ushort)read;
					this.benjke += (uint)count;
					this.benjkh = count;
					this.benjki = kbljmm.ohbdnm(0);
					this.benjkg -= (uint)count;
					return kbljmm.ohbdnm(1) != 0;
				}
				// This point is reached only when the current region is used up. The next region
				// may start anywhere, so a seek is forced.
				this.benjkf = (kbljmm.ohbdnm(0) != 0);
				switch (this.benjkb)
				{
				case kblfrc.lbpguz.ylypow:
					if (this.benjhs != 0u)
					{
						this.benjke = this.benjhs;
						this.benjkg = this.benjht;
					}
					this.benjkb = (kblfrc.lbpguz)kbljmm.ohbdnm(1);
					continue;
				case kblfrc.lbpguz.ylypox:
					this.benjkb = (kblfrc.lbpguz)kbljmm.ohbdnm(5);
					break;
				case kblfrc.lbpguz.ylypoy:
					break;
				default:
					return kbljmm.ohbdnm(0) != 0;
				}
				// When benjkc reaches benjkd the list is exhausted, and the state changes before
				// the loop runs again.
				if (this.benjkc == this.benjkd)
				{
					this.benjkb = (kblfrc.lbpguz)kbljmm.ohbdnm(6);
					continue;
				}
				if (this.benjep.ldppxw.lgvwfq == null)
				{
					kblfqp.dmepeq(this.benjep, this.benjep.ldppyh, this.benjep.ldppxs, kbljmn.uemyro("", 58385), new object[kbljmm.ohbdnm(0)]);
					return kbljmm.ohbdnm(0) != 0;
				}
				this.benjke = (uint)this.benjep.ldppxw.lgvwfq[(int)this.benjkc];
				if (this.benjke != 0u)
				{
					// Entries starting at or beyond benjih are dropped by zeroing benjke. benjkg
					// is still zero, so the loop moves on to the next entry.
					if (this.benjke >= this.benjih)
					{
						this.benjke = (uint)kbljmm.ohbdnm(0);
					}
					else
					{
						this.benjkg = (uint)this.benjep.ldppxw.lgvwfr[(int)this.benjkc];
						if (this.benjkg == 0u)
						{
							this.benjke = (uint)kbljmm.ohbdnm(0);
						}
						else if (this.benjke + this.benjkg > this.benjih)
						{
							// The length is clamped to end at benjih. For example, benjih 1000,
							// start 900 and stored length 300 give a benjkg of 100.
							this.benjkg = this.benjih - this.benjke;
						}
					}
				}
				// On the next pass a nonzero benjkg sends the loop into the read branch at the
				// top.
				this.benjkc += (uint)kbljmm.ohbdnm(1);
			}
		}

		private bool jhewsk(out byte aqg)
		{
			if (this.benjkh == 0 && !this.jhewsy())
			{
				aqg = (byte)kbljmm.ohbdnm(0);
				return kbljmm.ohbdnm(0) != 0;
			}
			// The buffer is refilled only when it is empty. This returns one byte and consumes it.
			aqg = this.benjkj[this.benjki];
			this.benjki += kbljmm.ohbdnm(1);
			this.benjkh = (ushort)((int)this.benjkh - kbljmm.ohbdnm(1));
			return kbljmm.ohbdnm(1) != 0;
		}

		public bool jhewsl(out byte aqh)
		{
			if (this.benjkh == 0 && !this.jhewsy())
			{
				aqh = (byte)kbljmm.ohbdnm(0);
				return kbljmm.ohbdnm(0) != 0;
			}
			// This peeks at the next byte without consuming it.
			aqh = this.benjkj[this.benjki];
			return kbljmm.ohbdnm(1) != 0;
		}

		private void xdy()
		{
			// This does not check or refill the buffer, so it relies on a preceding successful
			// jhewsl having left a byte buffered.
			this.benjki += kbljmm.ohbdnm(1);
			this.benjkh = (ushort)((int)this.benjkh - kbljmm.ohbdnm(1));
		}

		private bool jhewsk(out ushort aqi)
		{
			aqi = (ushort)kbljmm.ohbdnm(0);
			byte value;
			if (!this.jhewsk(out value))
			{
				return kbljmm.ohbdnm(0) != 0;
			}
			// The first byte forms the more significant part. If the second read fails, aqi keeps
			// only the shifted first byte.
			aqi = (ushort)((int)value << kbljmm.ohbdnm(7));
			if (!this.jhewsk(out value))
			{
				return kbljmm.ohbdnm(0) != 0;
			}
			aqi = (ushort)((int)aqi | (int)value);
			return kbljmm.ohbdnm(1) != 0;
		}

		public bool jhewsk(ushort aqj, byte[] a, int b)
		{
			ushort remaining = aqj;
			int offset = b;
			// The do-while runs at least once, so even a zero-length request fails when the buffer
			// is empty and no refill is possible. Bytes copied before a failure stay in a.
			do
			{
				if (this.benjkh == 0 && !this.jhewsy())
				{
					return kbljmm.ohbdnm(0) != 0;
				}
				ushort num = remaining;
				if (num > this.benjkh)
				{
					num = this.benjkh;
				}
				Buffer.BlockCopy(this.benjkj, this.benjki, a, offset, (int)num);
				remaining -= num;
				this.benjkh -= num;
				offset += (int)num;
				this.benjki += (int)num;
			}
			while (remaining > kbljmm.ohbdnm(0));
			return kbljmm.ohbdnm(1) != 0;
		}

		/// <summary>
		/// Skips bytes by dropping them from the buffer first and then moving benjke forward
		/// without reading. The skip stops at the end of the current region, and any excess beyond
		/// benjkg is not carried into later regions.
		/// </summary>
		private void jhewsk(ushort aqk)
		{
			ushort remaining = aqk;
			ushort num = remaining;
			if (num > this.benjkh)
			{
				num = this.benjkh;
			}
			this.benjki += (int)num;
			this.benjkh -= num;
			remaining -= num;
			if (remaining <= kbljmm.ohbdnm(0))
			{
				return;
			}
			num = remaining;
			if (num > this.benjkg)
			{
				num = (ushort)this.benjkg;
			}
			this.benjke += (uint)num;
			this.benjkg -= (uint)num;
			// Moving benjke past unread bytes means the next refill must seek.
			this.benjkf = (kbljmm.ohbdnm(0) != 0);
		}
	}
}
