/*
 * Reads raw strip or tile bytes into the shared buffer dnhhuu, computes scanline sizes with
 * checked multiplication, and writes a TIFF header and directory entries to the output stream
 * dnhhvy as low-byte-first integers. The fill methods share the flags in dnhhul and the size limit
 * dnhhuv, and then hand off to qitcqj or qitcqk. Every Write*OK helper returns false on the first
 * failed write, so callers chain them and stop early.
 */
using BitMiracle.LibTiff.Classic;
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class tomjlh : IDisposable
	{
		/// <summary>
		/// Reading is skipped when the bfpxhg(234) flag is set, and control goes straight to
		/// qitcqj. A zero or negative stored byte count is reported and fails.
		/// </summary>
		internal bool FillStrip(int strip)
		{
			if (((int)dnhhul & tomokh.bfpxhg(234)) != tomokh.bfpxhg(234))
			{
				int byteCount = (int)dnhhun.eaapcx[strip];
				if (byteCount <= 0)
				{
					qitcvg(this, dnhhuy, dnhhuj, "", byteCount, strip);
					return false;
				}
				// A strip larger than dnhhuv marks dnhhup as -1 and, unless the bfpxhg(224) flag
				// allows it, reports an error and fails.
				if (byteCount > dnhhuv)
				{
					dnhhup = -1;
					if (((int)dnhhul & tomokh.bfpxhg(224)) != tomokh.bfpxhg(224))
					{
						qitcvg(this, dnhhuy, "", "", dnhhuj, strip);
						return false;
					}
					qitctz(null, qitcnt(byteCount, tomokh.bfpxhg(52)));
				}
				// A short read fails without any further report here.
				if (qitcqh(strip, dnhhuu, 0, byteCount, "") != byteCount)
				{
					return false;
				}
				if (!qitclr(dnhhun.eaapcb) && ((int)dnhhul & tomokh.bfpxhg(19)) != tomokh.bfpxhg(19))
				{
					qitcwu(dnhhuu, byteCount);
				}
			}
			return qitcqj(strip);
		}

		/// <summary>
		/// Mirrors FillStrip, but uses dnhhuq, qitcqi and qitcqk.
		/// </summary>
		internal bool FillTile(int tile)
		{
			if (((int)dnhhul & tomokh.bfpxhg(234)) != tomokh.bfpxhg(234))
			{
				int byteCount = (int)dnhhun.eaapcx[tile];
				if (byteCount <= 0)
				{
					qitcvg(this, dnhhuy, dnhhuj, "", byteCount, tile);
					return false;
				}
				if (byteCount > dnhhuv)
				{
					dnhhuq = -1;
					if (((int)dnhhul & tomokh.bfpxhg(224)) != tomokh.bfpxhg(224))
					{
						qitcvg(this, dnhhuy, "", "", dnhhuj, tile);
						return false;
					}
					qitctz(null, qitcnt(byteCount, tomokh.bfpxhg(52)));
				}
				if (qitcqi(tile, dnhhuu, 0, byteCount, "") != byteCount)
				{
					return false;
				}
				if (!qitclr(dnhhun.eaapcb) && ((int)dnhhul & tomokh.bfpxhg(19)) != tomokh.bfpxhg(19))
				{
					qitcwu(dnhhuu, byteCount);
				}
			}
			return qitcqk(tile);
		}

		/// <summary>
		/// Returns the sum, or reports through qitcvg and returns 0 when the check fails.
		/// </summary>
		private int Summarize(int first, int second, string where)
		{
			int sum = first + second;
			if (sum - first != second)
			{
				qitcvg(this, dnhhuy, dnhhuj, "", where);
				sum = 0;
			}
			return sum;
		}

		/// <summary>
		/// Overflow shows as a quotient that differs from first. For example, 65536 * 65536 wraps
		/// to 0, and 0 / 65536 = 0 is not 65536, so it reports and returns 0. A zero second skips
		/// the check.
		/// </summary>
		private int Multiply(int first, int second, string where)
		{
			int product = first * second;
			if (second != 0 && product / second != first)
			{
				qitcvg(this, dnhhuy, dnhhuj, "", where);
				product = 0;
			}
			return product;
		}

		internal int ScanlineSize()
		{
			int scanline;
			if ((int)dnhhun.eaapcm == 1)
			{
				// Subsampled case: ceiling of eaapbp / horizontal blocks, times (horizontal *
				// vertical + 2), times eaapbw, ceiling-divided by 8, then divided by vertical. For
				// example, 100, 2, 2 and 8 give 50 * 6 * 8 = 2400, then (2400 + 7) / 8 = 300, then
				// 300 / 2 = 150.
				if ((int)dnhhun.eaapbz == tomokh.bfpxhg(5) && !qitctp())
				{
					tomjlg[] subsampling = qitcso(TiffTag.YCBCRSUBSAMPLING);
					ushort horizontal = subsampling[0].rrtbeo();
					ushort vertical = subsampling[1].rrtbeo();
					// A zero factor is reported, and 0 is returned before any division by it.
					if (horizontal * vertical == 0)
					{
						qitcvg(this, dnhhuy, dnhhuj, "");
						return 0;
					}
					return ((dnhhun.eaapbp + horizontal - 1) / horizontal * (horizontal * vertical + 2) * dnhhun.eaapbw + 7) / 8 / vertical;
				}
				scanline = Multiply(dnhhun.eaapbp, dnhhun.eaapcd, "");
			}
			else
			{
				scanline = dnhhun.eaapbp;
			}
			return qitcmm(Multiply(scanline, dnhhun.eaapbw, ""));
		}

		/// <summary>
		/// Same product as ScanlineSize, but with no subsampling branch.
		/// </summary>
		internal int RasterScanlineSize()
		{
			int scanline = Multiply(dnhhun.eaapbw, dnhhun.eaapbp, "");
			if ((int)dnhhun.eaapcm == 1)
			{
				scanline = Multiply(scanline, dnhhun.eaapcd, "");
			}
			return qitcmm(scanline);
		}

		/// <summary>
		/// Without the bfpxhg(60) flag, checking is delegated to qitcuc, with false for strips and
		/// true for tiles.
		/// </summary>
		private bool WriteCheckStrips(string module)
		{
			if (((int)dnhhul & tomokh.bfpxhg(60)) != tomokh.bfpxhg(60))
			{
				return qitcuc(false, module);
			}
			return true;
		}

		private bool WriteCheckTiles(string module)
		{
			if (((int)dnhhul & tomokh.bfpxhg(60)) != tomokh.bfpxhg(60))
			{
				return qitcuc(true, module);
			}
			return true;
		}

		private void BufferCheck()
		{
			if (((int)dnhhul & 16) != 16 || dnhhuu == null)
			{
				qitcua(null, -1);
			}
		}

		private bool WriteOK(byte[] buffer, int offset, int count)
		{
			try
			{
				dnhhvy.otgyae(dnhhuy, buffer, offset, count);
			}
			catch (Exception)
			{
				qitcvi(this, "", "", count);
				return false;
			}
			return true;
		}

		private bool WriteHeaderOK(tomjlo header)
		{
			bool result = WriteShortOK(header.hmmoee);
			if (result)
			{
				result = WriteShortOK(header.hmmoef);
			}
			// The big-format layout writes two more shorts and hmmoeg through the long writer.
			// Otherwise hmmoeg is written as a 4-byte int, followed by qitcrg(0). Each write runs
			// only if the earlier ones succeeded.
			if (header.hmmoef == tomokh.bfpxhg(96))
			{
				if (result)
				{
					result = WriteShortOK(header.hmmoeh);
				}
				if (result)
				{
					result = WriteShortOK(header.hmmoei);
				}
				if (result)
				{
					result = qitcrg((long)header.hmmoeg);
				}
				return result;
			}
			if (result)
			{
				result = WriteIntOK((int)header.hmmoeg);
			}
			if (result)
			{
				result = qitcrg(0);
			}
			return result;
		}

		/// <summary>
		/// Each entry writes fiiedk and fiiedl as shorts, then fiiedm and fiiedn at the width
		/// chosen by isBigTiff. count must not exceed entries.Length, and a count of 0 returns
		/// true.
		/// </summary>
		private bool WriteDirEntry(tomjlx[] entries, long count, bool isBigTiff)
		{
			bool result = true;
			for (long i = 0; i < count; i++)
			{
				result = WriteShortOK((short)(int)entries[i].fiiedk);
				if (result)
				{
					result = WriteShortOK((short)entries[i].fiiedl);
				}
				if (isBigTiff)
				{
					if (result)
					{
						result = qitcrg(entries[i].fiiedm);
					}
					if (result)
					{
						result = qitcrg((long)entries[i].fiiedn);
					}
				}
				else
				{
					if (result)
					{
						result = WriteIntOK(entries[i].fiiedm);
					}
					if (result)
					{
						result = WriteIntOK((int)entries[i].fiiedn);
					}
				}
				if (!result)
				{
					return result;
				}
			}
			return result;
		}

		private bool WriteShortOK(short value)
		{
			byte[] buffer = new byte[2];
			buffer[0] = (byte)value;
			buffer[1] = (byte)(value >> 8);
			return WriteOK(buffer, 0, 2);
		}

		private bool WriteDirCountOK(long count, bool isBigTiff)
		{
			if (isBigTiff)
			{
				return qitcrg(count);
			}
			// The short cast keeps only the low 16 bits of count.
			return WriteShortOK((short)count);
		}

		private bool WriteDirOffOK(long offset, bool isBigTiff)
		{
			if (isBigTiff)
			{
				return qitcrg(offset);
			}
			return WriteIntOK((int)offset);
		}

		private bool WriteIntOK(int value)
		{
			byte[] buffer = new byte[4];
			buffer[0] = (byte)value;
			buffer[1] = (byte)(value >> 8);
			buffer[2] = (byte)(value >> 16);
			buffer[3] = (byte)(value >> 24);
			return WriteOK(buffer, 0, 4);
		}

		/// <summary>
		/// True only when qitcmb reports the field and eaapbq is 0.
		/// </summary>
		private bool IsFieldSetWithNoLength(int field)
		{
			if (qitcmb(field))
			{
				return dnhhun.eaapbq == 0;
			}
			return false;
		}
	}
}
