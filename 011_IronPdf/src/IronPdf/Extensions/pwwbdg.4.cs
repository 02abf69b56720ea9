/*
 * Builds per-index byte tables from stream data and then serves that stream as buffered bytes.
 * wkugew and wkugev walk the offsets in uxebko or uxebkn. At each new nonzero offset they read a
 * 37-byte header, sum its bytes to get a body length, and store a framed array in uxeble or
 * uxebld. The reader side refills uxebmt from the current segment (offset uxebmo, remaining
 * uxebmq) through wkugex, which moves to the next segment by a state machine in uxebml. The wkugej
 * overloads, wkugek and xds then take bytes from uxebmt through uxebms (position) and uxebmr
 * (count left). uxebmp records whether the stream is already at uxebmo; code that moves the stream
 * clears it.
 */
using System;
using System.IO;
using Ionic.Zip;

namespace IronPdf.Extensions
{
	internal partial class pwwbdg : pwwbcu
	{
		#region OBN_Reduce
		private bool wkugev()
		{
			var b = new byte[37]; // used while reading a code structure

			// A zero first offset fails at once, so index 0 never reaches the uxeblo[x - 1]
			// lookups.
			if (0 == uxebkn[0])
			{
				pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, "not seekable", "invalid code, sorry", new object[0]);
				return false;
			}

			// The stream is about to be moved, so the next refill must seek back to uxebmo.
			uxebmp = false;

			for (byte x = 0; x < uxebkx; x++)
			{
				// A zero offset reuses the previous index's uxeblo entry, and so does an offset
				// equal to the previous one.
				if (0 == uxebkn[x])
				{
					uxeblo[x] = uxeblo[x - 1];
				}
				else
				{
					if (x == 0 || uxebkn[x] != uxebkn[x - 1])
					{
						// plow for previous instance of code in current code tree
						for (byte m = 0; m < x - 1; m++)
						{
							// An offset repeated from an earlier, non-adjacent index is an error;
							// the check starts at m = 0 and stops before x - 1.
							if (uxebkn[x] == uxebkn[m])
							{
								pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, "not seekable", "invalid code, sorry", new object[0]);
								return false;
							}
						}

						uint n;
						byte[] crc;

						var reader = uxebgz.gejhmc();
						{
							reader.ykjptr(uxebgz.ofgibq, uxebkn[x], SeekOrigin.Begin);

							if (reader.ykjptp(uxebgz.ofgibq, b, 0, 37) != 37)
							{
								return false;
							}

							n = 0;

							// The body length is the sum of the 37 header bytes; for example,
							// bytes summing to 100 give n = 100 and an array of 185 bytes.
							for (byte i = 0; i < 37; i++)
							{
								n += b[i];
							}

							crc = new byte[85 + (int)n];

							// now, let's store the length of the tree in the crc array
							crc[0] = (byte)0xff;
							crc[1] = (byte)0x4B;

							crc[2] = x;

							// The total length is stored big-endian in bytes 5 and 6; for 185 that
							// is 0 and 185. Bytes not written stay zero.
							crc[5] = (byte)((85 + n) >> 8);
							crc[6] = (byte)((85 + n) & 0xff);

							// now backtransfer b to crc

							for (byte t = 0; t < 37; t++)
							{
								// The header occupies bytes 28 to 64 and the body is read from
								// byte 85, so bytes 65 to 84 stay zero.
								crc[28 + t] = b[t];
							}

							// A short read of the body fails without storing the partial array.
							if (reader.ykjptp(uxebgz.ofgibq, crc, 85, (int)n) != (int)n)
							{
								return false;
							}

							uxebld[x] = crc;

							uxeblo[x] = (byte)(x << 2);
						}
					}
					else
					{
						uxeblo[x] = uxeblo[x - 1];
					}
				}
			}

			return true;
		}

		private bool wkugew()
		{
			var b = new byte[37]; // used while reading a code structure

			if (0 == uxebko[0])
			{
				pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, "not seekable", "invalid shannon code", new object[0]);
				return false;
			}

			uxebmp = false;

			for (byte x = 0; x < uxebkx; x++)
			{
				if (0 == uxebko[x])
				{
					// Unlike wkugev, this ORs bits into the existing uxeblo entry, so bits set
					// earlier are kept.
					uxeblo[x] |= (byte)(uxeblo[x - 1] & 0x2f);
				}
				else
				{
					if (x == 0 || uxebko[x] != uxebko[x - 1])
					{
						// plow for previous instance of code in current code tree
						for (byte y = 0; y < x - 1; y++)
						{
							if (uxebko[x] == uxebko[y])
							{
								pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, "not seekable", "invalid shannon code", new object[0]);

								return false;
							}
						}

						uint n;
						byte[] crc;

						var reader = uxebgz.gejhmc();
						{
							reader.ykjptr(uxebgz.ofgibq, uxebko[x], SeekOrigin.Begin);

							if (reader.ykjptp(uxebgz.ofgibq, b, 0, 37) != 37)
							{
								return false;
							}

							n = 0;

							for (byte z = 0; z < 37; z++)
							{
								n += b[z];
							}

							crc = new byte[85 + (int)n];

							// now, let's store the length of the tree in the crc array
							crc[0] = (byte)0xff;
							crc[1] = (byte)0x4B;

							// The marker byte is the index ORed with 0x25, where wkugev stores the
							// bare index.
							crc[2] = (byte)(0x25 | x);

							crc[5] = (byte)((85 + n) >> 8);
							crc[6] = (byte)((85 + n) & 0xff);

							for (byte i = 0; i < 37; i++)
							{
								crc[28 + i] = b[i];
							}

							if (reader.ykjptp(uxebgz.ofgibq, crc, 85, (int)n) != (int)n)
							{
								return false;
							}

							uxeble[x] = crc;

							uxeblo[x] = (byte)(uxeblo[x] | x);
						}
					}
					else
					{
						uxeblo[x] = (byte)(uxeblo[x] | (uxeblo[x - 1] & 0x2f));
					}
				}
			}

			return true;
		}

		private bool wkugex()
		{
			for (; ;)
			{
				// Pending segment data is read first, at most 49 bytes per refill, after a seek if
				// uxebmp is false. A zero-byte read ends the input.
				if (uxebmq > 0)
				{
					var stream = uxebgz.gejhmc();

					if (!uxebmp)
					{
						stream.ykjptr(uxebgz.ofgibq, uxebmo, SeekOrigin.Begin);
						uxebmp = true;
					}

					ushort b = 49; /* Read is functionally OK with this */

					if (b > uxebmq)
					{
						b = (ushort)uxebmq;
					}

					int read = stream.ykjptp(uxebgz.ofgibq, uxebmt, 0, b);

					if (0 == read)
					{
						return false;
					}

					b = (ushort)read;

					uxebmr = b;
					uxebms = 0;
					uxebmo += b;
					uxebmq -= b;

					return true;
				}

				uxebmp = false;

				qbcttk state = uxebml;
				switch (state)
				{
					// The first state loads the optional segment from uxebkc and uxebkd, then
					// loops back to read it.
					case pwwbdg.qbcttk.ijrtas:
						{
							if (0 != uxebkc)
							{
								uxebmo = uxebkc;
								uxebmq = uxebkd;
							}

							uxebml = pwwbdg.qbcttk.ijrtat;
						}
						continue;

					case pwwbdg.qbcttk.ijrtat:
						{
							uxebml = pwwbdg.qbcttk.ijrtau;
						}
						break;

					case pwwbdg.qbcttk.ijrtau:
						break;

					// Any other state, including ijrtav set at the end of the table, means no data
					// is left.
					default:
						return false;
				}

				if (uxebmm == uxebmn)
				{
					uxebml = pwwbdg.qbcttk.ijrtav;

					continue;
				}

				if (null == uxebgz.ofgibf.liqyiw)
				{
					pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, uxebgz.ofgibb, "not seekable", new object[0]);

					return false;
				}

				uxebmo = (uint)uxebgz.ofgibf.liqyiw[(int)uxebmm];

				// Segments are skipped when their offset is zero or at least uxebkr, or their
				// length is zero. Otherwise they are cut to end at uxebkr: with uxebkr 1000,
				// offset 900 and length 200, uxebmq becomes 100.
				if (0 != uxebmo)
				{
					if (uxebmo >= uxebkr)
					{
						uxebmo = 0;
					}
					else
					{
						uxebmq = (uint)uxebgz.ofgibf.liqyix[(int)uxebmm];

						if (0 == uxebmq)
						{
							uxebmo = 0;
						}
						else
						{
							if ((uxebmo + uxebmq) > uxebkr)
							{
								uxebmq = uxebkr - uxebmo;
							}
						}
					}
				}

				uxebmm++;
			}
		}

		/// <summary>
		/// Consumes one byte, refilling until a byte is available or the input ends.
		/// </summary>
		private bool wkugej(out byte value)
		{
			while (0 == uxebmr)
			{
				if (false == wkugex())
				{
					value = 0;
					return false;
				}
			}

			value = uxebmt[uxebms];
			uxebms++;
			uxebmr--;

			return true;
		}


		/// <summary>
		///     Reads the next byte from the input without consuming it
		/// </summary>
		/// <param name="value">The next byte, or 0 when no more data is available</param>
		/// <returns>true when a byte was available</returns>
		public bool wkugek(out byte value)
		{
			while (0 == uxebmr)
			{
				if (false == wkugex())
				{
					value = 0;
					return false;
				}
			}

			value = uxebmt[uxebms];

			return true;
		}


		/// <summary>
		/// Consumes the byte last returned by wkugek; it assumes uxebmr is above zero.
		/// </summary>
		private void xds()
		{
			uxebms++;
			uxebmr--;
		}

		/// <summary>
		/// Reads two bytes big-endian: 0x12 then 0x34 gives 0x1234.
		/// </summary>
		private bool wkugej(out ushort value)
		{
			value = 0;

			byte x;

			if (false == wkugej(out x))
			{
				return false;
			}

			value = (ushort)(x << 8);

			if (false == wkugej(out x))
			{
				return false;
			}

			value = (ushort)(value | x);

			return true;
		}

		/// <summary>
		/// Copies in pieces no larger than what is buffered. If a refill fails, bytes already
		/// copied stay in buffer.
		/// </summary>
		public bool wkugej(ushort count, byte[] buffer, int offset)
		{
			do
			{
				while (0 == uxebmr)
				{
					if (false == wkugex())
					{
						return false;
					}
				}

				ushort c = count;

				if (c > uxebmr)
				{
					c = uxebmr;
				}

				System.Buffer.BlockCopy(uxebmt, uxebms, buffer, offset, c);

				offset += c;

				uxebms += c;
				uxebmr -= c;

				count -= c;
			}
			while (count > 0);

			return true;
		}


		/// <summary>
		/// Skips buffered bytes first, then moves the rest directly within the current segment,
		/// capped at uxebmq. For example, with 10 bytes buffered and a count of 30, 20 are skipped
		/// in the segment. Clearing uxebmp forces a seek on the next refill.
		/// </summary>
		private void wkugej(ushort count)
		{
			ushort b = count;

			if (b > uxebmr)
			{
				b = uxebmr;
			}

			uxebms += b;
			uxebmr -= b;
			count -= b;

			if (count <= 0)
			{
				return;
			}

			b = count;

			if (b > uxebmq)
			{
				b = (ushort)uxebmq;
			}

			uxebmo += b;
			uxebmq -= b;

			uxebmp = false;
		}
		#endregion 
	}
}
