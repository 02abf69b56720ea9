/*
 * Reads TIFF structures from a stream reached through ldvsln and ldvskn: the file header,
 * directory entry counts and entries, and raw strip or tile bytes. It also positions decoding at a
 * requested row. Each fixed-width reader fills a byte buffer through ReadOk and builds its value
 * from masked, shifted bytes, and returns false on a short read. SeekToRow and StartStrip share
 * per-instance position state: current strip in ldvske, current row in ldvskd, plus ldvskl and
 * ldvskm. Failures are reported through owitab or owitaf with a format string and arguments.
 */
using System;
using System.IO;
using BitMiracle.LibTiff.Classic;
namespace IronPdf.Extensions
{
	internal sealed partial class ctcnww : IDisposable
	{
		/// <summary>
		/// Walks text until a '\0' character, so text must contain one or indexing runs past its
		/// end and throws. Printable characters are written as they are. A control character is
		/// first searched for in an escape table read as key then value, so on a match j sits on
		/// the paired value. If it is not found, the character's masked code is formatted through
		/// owisqj.
		/// </summary>
		private static void PrintAsciiEscaped(Stream stream, string text)
		{
			int i = ctcrst.rxbajm(0);
			while (text[i] != 0)
			{
				if (!char.IsControl(text[i]))
				{
					string arg = ctcrsw.rxbajm("\u0001\u0004", 61841);
					object[] args = new object[ctcrst.rxbajm(1)];
					args[ctcrst.rxbajm(0)] = text[i];
					owisqi(stream, arg, args);
				}
				else
				{
					string escapes = ctcrsw.rxbajm("\u0018", 59928);
					int j = ctcrst.rxbajm(0);
					while (escapes[j] != 0)
					{
						char current = escapes[j];
						j += ctcrst.rxbajm(1);
						if (current == text[i])
						{
							break;
						}
						j += ctcrst.rxbajm(1);
					}
					if (escapes[j] != 0)
					{
						string arg2 = ctcrsw.rxbajm("\u0002\u0002", 57375);
						object[] args = new object[ctcrst.rxbajm(1)];
						args[ctcrst.rxbajm(0)] = escapes[j];
						owisqi(stream, arg2, args);
					}
					else
					{
						string arg3 = ctcrsw.rxbajm("\u0002\u0002", 57375);
						object[] args = new object[ctcrst.rxbajm(1)];
						args[ctcrst.rxbajm(0)] = owisqj((byte)(text[i] & ctcrst.rxbajm(27)));
						owisqi(stream, arg3, args);
					}
				}
				i += ctcrst.rxbajm(1);
			}
		}

		/// <summary>
		/// All stream reads, seeks and size queries in this class go through ldvsln with ldvskn as
		/// the handle.
		/// </summary>
		private int ReadBytes(byte[] buffer, int offset, int count)
		{
			return ldvsln.xokcop(ldvskn, buffer, offset, count);
		}

		private long SeekStream(long offset, SeekOrigin origin)
		{
			return ldvsln.xokcor(ldvskn, offset, origin);
		}

		private long GetStreamSize()
		{
			return ldvsln.xokcot(ldvskn);
		}

		/// <summary>
		/// True only when exactly count bytes arrived, so a short read at end of stream counts as
		/// failure and is not returned as partial data.
		/// </summary>
		private bool ReadOk(byte[] buffer, int count)
		{
			return ReadBytes(buffer, ctcrst.rxbajm(0), count) == count;
		}

		/// <summary>
		/// value is assigned before the read so the out parameter is set even on failure. The byte
		/// at the first index is added unshifted and the next one shifted.
		/// </summary>
		private bool ReadShortOk(out short value)
		{
			byte[] array = new byte[ctcrst.rxbajm(5)];
			bool result = ReadOk(array, ctcrst.rxbajm(5));
			value = (short)ctcrst.rxbajm(0);
			if (result)
			{
				value = (short)(array[ctcrst.rxbajm(0)] & ctcrst.rxbajm(27));
				value = (short)(value + (short)((array[ctcrst.rxbajm(1)] & ctcrst.rxbajm(27)) << ctcrst.rxbajm(7)));
			}
			return result;
		}

		/// <summary>
		/// In the classic layout a signed short is cast to ulong, so a count with its sign bit set
		/// becomes a huge value that ReadDirEntryOk then rejects against entries.Length.
		/// </summary>
		private bool ReadDirCountOk(out ulong value, bool isBigTiff)
		{
			if (isBigTiff)
			{
				ulong count;
				bool readResult = ReadULongOk(out count);
				value = count;
				return readResult;
			}
			short shortCount;
			bool result = ReadShortOk(out shortCount);
			value = (ulong)shortCount;
			return result;
		}

		/// <summary>
		/// Reinterprets the signed bits, so an offset that reads as a negative int comes back as
		/// its unsigned value.
		/// </summary>
		private bool ReadUIntOk(out uint value)
		{
			int intValue;
			bool result = ReadIntOk(out intValue);
			if (result)
			{
				value = (uint)intValue;
				return result;
			}
			value = (uint)ctcrst.rxbajm(0);
			return result;
		}

		private bool ReadULongOk(out ulong value)
		{
			long longValue;
			bool result = ReadLongOk(out longValue);
			if (result)
			{
				value = (ulong)longValue;
				return result;
			}
			value = (ulong)ctcrst.rxbajm(0);
			return result;
		}

		/// <summary>
		/// Eight bytes are each masked, shifted and summed into one long. Like the other readers,
		/// it leaves the out value preset when the read falls short.
		/// </summary>
		private bool ReadLongOk(out long value)
		{
			byte[] array = new byte[ctcrst.rxbajm(7)];
			bool result = ReadOk(array, ctcrst.rxbajm(7));
			value = ctcrst.rxbajm(0);
			if (result)
			{
				value = (long)array[ctcrst.rxbajm(0)] & (long)ctcrst.rxbajm(27);
				value += (long)(array[ctcrst.rxbajm(1)] & ctcrst.rxbajm(27)) << ctcrst.rxbajm(7);
				value += (long)(array[ctcrst.rxbajm(5)] & ctcrst.rxbajm(27)) << ctcrst.rxbajm(37);
				value += (long)(array[ctcrst.rxbajm(6)] & ctcrst.rxbajm(27)) << ctcrst.rxbajm(86);
				value += (long)(array[ctcrst.rxbajm(2)] & ctcrst.rxbajm(27)) << ctcrst.rxbajm(38);
				value += (long)(array[ctcrst.rxbajm(28)] & ctcrst.rxbajm(27)) << ctcrst.rxbajm(98);
				value += (long)(array[ctcrst.rxbajm(34)] & ctcrst.rxbajm(27)) << ctcrst.rxbajm(101);
				value += (long)array[ctcrst.rxbajm(35)] << ctcrst.rxbajm(109);
			}
			return result;
		}

		/// <summary>
		/// Same pattern as ReadLongOk with four bytes; the last term is added without a mask.
		/// </summary>
		private bool ReadIntOk(out int value)
		{
			byte[] array = new byte[ctcrst.rxbajm(2)];
			bool result = ReadOk(array, ctcrst.rxbajm(2));
			value = ctcrst.rxbajm(0);
			if (result)
			{
				value = array[ctcrst.rxbajm(0)] & ctcrst.rxbajm(27);
				value += (array[ctcrst.rxbajm(1)] & ctcrst.rxbajm(27)) << ctcrst.rxbajm(7);
				value += (array[ctcrst.rxbajm(5)] & ctcrst.rxbajm(27)) << ctcrst.rxbajm(37);
				value += array[ctcrst.rxbajm(6)] << ctcrst.rxbajm(86);
			}
			return result;
		}

		private bool ReadDirEntryOk(ctcnxm[] entries, ulong count, bool isBigTiff)
		{
			int entrySize;
			if (isBigTiff)
			{
				entrySize = ctcrst.rxbajm(41);
			}
			else
			{
				entrySize = ctcrst.rxbajm(77);
			}
			// The first test keeps entrySize * count within int, so totalSize cannot wrap. The
			// second keeps the decode loop inside the entries array.
			if (count > (ulong)(int.MaxValue / entrySize) || count > (ulong)entries.Length)
			{
				return ctcrst.rxbajm(0) != 0;
			}
			int totalSize = entrySize * (int)count;
			byte[] array = new byte[totalSize];
			// All entries are read in one call and decoded afterwards, so a short read leaves
			// entries untouched.
			bool result = ReadOk(array, totalSize);
			if (result)
			{
				ReadDirEntry(entries, count, array, ctcrst.rxbajm(0), isBigTiff);
			}
			return result;
		}

		/// <summary>
		/// Decodes entries back to back from buffer: tag, type, then the count and value fields,
		/// which are wider in the BigTIFF layout. There the count is cast down to int. buffer must
		/// hold count entries starting at startOffset.
		/// </summary>
		private static void ReadDirEntry(ctcnxm[] entries, ulong count, byte[] buffer, int startOffset, bool isBigTiff)
		{
			int offset = startOffset;
			for (ulong index = (ulong)ctcrst.rxbajm(0); index < count; index += (ulong)ctcrst.rxbajm(1))
			{
				ctcnxm entry = new ctcnxm();
				entry.bhpajh = (TiffTag)(ushort)owisqh(buffer, offset);
				offset += ctcrst.rxbajm(5);
				entry.bhpaji = (TiffType)owisqh(buffer, offset);
				offset += ctcrst.rxbajm(5);
				if (isBigTiff)
				{
					entry.bhpajj = (int)owisqd(buffer, offset);
					offset += ctcrst.rxbajm(7);
					entry.bhpajk = owisqd(buffer, offset);
					offset += ctcrst.rxbajm(7);
				}
				else
				{
					entry.bhpajj = owisqe(buffer, offset);
					offset += ctcrst.rxbajm(2);
					entry.bhpajk = (uint)owisqe(buffer, offset);
					offset += ctcrst.rxbajm(2);
				}
				entries[index] = entry;
			}
		}

		/// <summary>
		/// Any exception from header parsing is caught, reported through owitaf, and turned into a
		/// false result.
		/// </summary>
		private bool ReadHeaderOkSafe(ref ctcnxd header)
		{
			try
			{
				return ReadHeaderOk(ref header);
			}
			catch
			{
				string arg = ctcrsw.rxbajm("", 58251);
				object[] args = new object[ctcrst.rxbajm(0)];
				owitaf(this, ldvskn, ldvsjy, arg, args);
				return ctcrst.rxbajm(0) != 0;
			}
		}

		/// <summary>
		/// The reads are chained so parsing stops at the first failed read.
		/// </summary>
		private bool ReadHeaderOk(ref ctcnxd header)
		{
			bool result = ReadShortOk(out header.dqadhn);
			if (result)
			{
				result = ReadShortOk(out header.dqadho);
			}
			if (!result)
			{
				return result;
			}
			// The second header field selects the layout. One branch reads a uint directory
			// offset; the other reads two more shorts and then a ulong offset.
			if (header.dqadho != ctcrst.rxbajm(100))
			{
				uint directoryOffset;
				result = ReadUIntOk(out directoryOffset);
				header.dqadhp = directoryOffset;
				return result;
			}
			result = ReadShortOk(out header.dqadhq);
			if (result)
			{
				result = ReadShortOk(out header.dqadhr);
			}
			if (result)
			{
				result = ReadULongOk(out header.dqadhp);
			}
			return result;
		}

		/// <summary>
		/// Succeeds only if the stream lands exactly on offset, which catches seeks clamped by a
		/// short stream.
		/// </summary>
		private bool SeekOk(long offset)
		{
			return SeekStream(offset, (SeekOrigin)ctcrst.rxbajm(0)) == offset;
		}

		/// <summary>
		/// Rejects rows at or past ldvskc.mdmwqb. It then maps the row to a strip: row / mdmwqp, or
		/// zero when mdmwqp is -1.
		/// </summary>
		private bool SeekToRow(int row, short sample)
		{
			if (row >= ldvskc.mdmwqb)
			{
				string arg = ctcrsw.rxbajm("，x={0)，nStrips={1}", 58309);
				object[] args = new object[ctcrst.rxbajm(5)];
				args[ctcrst.rxbajm(0)] = row;
				args[ctcrst.rxbajm(1)] = ldvskc.mdmwqb;
				owitab(this, ldvskn, ldvsjy, arg, args);
				return ctcrst.rxbajm(0) != 0;
			}
			int strip;
			// When samples are stored separately, each sample owns mdmwrf strips. With mdmwqp = 16
			// and mdmwrf = 4, sample 2 and row 37 give 2 * 4 + 37 / 16 = 10.
			if ((int)ldvskc.mdmwqx == ctcrst.rxbajm(5))
			{
				if (sample >= ldvskc.mdmwqo)
				{
					string arg5 = ctcrsw.rxbajm("Seek() error: y={1}，stripRows={2}", 61716);
					object[] args5 = new object[ctcrst.rxbajm(5)];
					args5[ctcrst.rxbajm(0)] = sample;
					args5[ctcrst.rxbajm(1)] = ldvskc.mdmwqo;
					owitab(this, ldvskn, ldvsjy, arg5, args5);
					return ctcrst.rxbajm(0) != 0;
				}
				if (ldvskc.mdmwqp != -1)
				{
					strip = sample * ldvskc.mdmwrf + row / ldvskc.mdmwqp;
				}
				else
				{
					strip = ctcrst.rxbajm(0);
				}
			}
			else if (ldvskc.mdmwqp != -1)
			{
				strip = row / ldvskc.mdmwqp;
			}
			else
			{
				strip = ctcrst.rxbajm(0);
			}
			// A different strip is loaded through owisvl. For the same strip, a row behind ldvskd
			// restarts the strip; otherwise row - ldvskd below would be negative.
			if (strip != ldvske)
			{
				if (!owisvl(strip))
				{
					return ctcrst.rxbajm(0) != 0;
				}
			}
			else if (row < ldvskd && !StartStrip(strip))
			{
				return ctcrst.rxbajm(0) != 0;
			}
			if (row != ldvskd)
			{
				// Skips forward by the row difference, and updates ldvskd only once the skip
				// succeeds.
				if (!ldvskh.osovfa(row - ldvskd))
				{
					return ctcrst.rxbajm(0) != 0;
				}
				ldvskd = row;
			}
			return ctcrst.rxbajm(1) != 0;
		}

		/// <summary>
		/// Seeks to the strip's stored offset in mdmwrh and reads exactly count bytes into buffer
		/// at offset. It returns count, or -1 after reporting the seek failure or the short read
		/// separately with module as the source.
		/// </summary>
		private int ReadRawStrip(int strip, byte[] buffer, int offset, int count, string module)
		{
			if (!SeekOk((long)ldvskc.mdmwrh[strip]))
			{
				object[] seekArgs = new object[ctcrst.rxbajm(6)];
				seekArgs[ctcrst.rxbajm(0)] = ldvsjy;
				seekArgs[ctcrst.rxbajm(1)] = ldvskd;
				seekArgs[ctcrst.rxbajm(5)] = strip;
				owitab(this, ldvskn, module, ctcrsw.rxbajm("\u0002\u0002\u0002\u0002\u0002\u0002\u0002\u0003\u0002\u0010\u0005\t\u0015\u0005\u0018\u0001\u000e\u0018\u0005", 62618), seekArgs);
				return -1;
			}
			int bytesRead = ReadBytes(buffer, offset, count);
			if (bytesRead != count)
			{
				string arg = ctcrsw.rxbajm("\u0015\u0015\u0015\u0017\u0017", 58274);
				object[] args = new object[ctcrst.rxbajm(2)];
				args[ctcrst.rxbajm(0)] = ldvsjy;
				args[ctcrst.rxbajm(1)] = ldvskd;
				args[ctcrst.rxbajm(5)] = bytesRead;
				args[ctcrst.rxbajm(6)] = count;
				owitab(this, ldvskn, module, arg, args);
				return -1;
			}
			return count;
		}

		/// <summary>
		/// Same contract as ReadRawStrip, with the tile number indexing the same mdmwrh offset
		/// table.
		/// </summary>
		private int ReadRawTile(int tile, byte[] buffer, int offset, int count, string module)
		{
			if (!SeekOk((long)ldvskc.mdmwrh[tile]))
			{
				object[] seekArgs = new object[ctcrst.rxbajm(2)];
				seekArgs[ctcrst.rxbajm(0)] = ldvsjy;
				seekArgs[ctcrst.rxbajm(1)] = ldvskd;
				seekArgs[ctcrst.rxbajm(5)] = ldvslc;
				seekArgs[ctcrst.rxbajm(6)] = tile;
				owitab(this, ldvskn, module, ctcrsw.rxbajm("", 57903), seekArgs);
				return -1;
			}
			int bytesRead = ReadBytes(buffer, offset, count);
			if (bytesRead != count)
			{
				string arg = ctcrsw.rxbajm("，(p)x={1}，(p)y={2}，行={3}，off={4}，NBytes={5}，NStrips={6)", 59680);
				object[] args = new object[ctcrst.rxbajm(28)];
				args[ctcrst.rxbajm(0)] = ldvsjy;
				args[ctcrst.rxbajm(1)] = ldvskd;
				args[ctcrst.rxbajm(5)] = ldvslc;
				args[ctcrst.rxbajm(6)] = bytesRead;
				args[ctcrst.rxbajm(2)] = count;
				owitab(this, ldvskn, module, arg, args);
				return -1;
			}
			return count;
		}

		private bool StartStrip(int strip)
		{
			// The one-time setup through ldvskh.wilvea runs only while this flag bit is clear. The
			// bit is set only after setup succeeds, so a failed setup is retried on the next call.
			if (((int)ldvska & ctcrst.rxbajm(38)) != ctcrst.rxbajm(38))
			{
				if (!ldvskh.wilvea())
				{
					return ctcrst.rxbajm(0) != 0;
				}
				ldvska = (ctcnxa)((int)ldvska | ctcrst.rxbajm(38));
			}
			ldvske = strip;
			// Gives the first row of the strip within its plane. With mdmwrf = 4 and mdmwqp = 16,
			// strip 10 starts at row (10 % 4) * 16 = 32.
			ldvskd = strip % ldvskc.mdmwrf * ldvskc.mdmwqp;
			ldvskl = ctcrst.rxbajm(0);
			// A second flag bit chooses between a reset value and the strip's entry in mdmwri for
			// ldvskm.
			if (((int)ldvska & ctcrst.rxbajm(342)) == ctcrst.rxbajm(342))
			{
				ldvskm = ctcrst.rxbajm(0);
			}
			else
			{
				ldvskm = (int)ldvskc.mdmwri[strip];
			}
			// Passes the plane index strip / mdmwrf; strip 10 with mdmwrf = 4 gives plane 2.
			return ldvskh.wilveb((short)(strip / ldvskc.mdmwrf));
		}
	}
}
