/*
 * Serializes structured records into a big-endian binary buffer that grows in memory and is read
 * back as a byte array. Each value is written byte by byte through WriteBigEndian, or is first
 * turned into a fixed-point integer. Every writer returns the number of bytes it added, so callers
 * can add the counts to get section sizes. Entries start with an 8-byte header: a signature, then
 * four zero bytes. uexbpb then picks the body writer from that signature. Several body writers
 * skip over space for offsets or lengths, write the variable data, then seek back and fill them
 * in, measured from the entry's header. For that reason they must be called right after uexbpc has
 * written that header.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class lvmvnc : IDisposable
	{
		/// <summary>
		/// Owned buffer that every writer appends to or patches. It is released by Dispose.
		/// </summary>
		private readonly MemoryStream stream;

		/// <summary>
		/// Makes a second Dispose call do nothing.
		/// </summary>
		private bool disposed;

		/// <summary>
		/// Reports the buffer's full length, not the current Position. After a writer seeks back to
		/// patch a value, this still counts the bytes that follow.
		/// </summary>
		public uint epyxrp => (uint)stream.Length;

		public lvmvnc()
		{
			stream = new MemoryStream();
		}

		/// <summary>
		/// Returns the whole buffer whatever the current Position is.
		/// </summary>
		public byte[] uexbms()
		{
			return stream.ToArray();
		}

		/// <summary>
		/// Moves the write cursor. Later writes overwrite existing bytes or extend the buffer from
		/// that point.
		/// </summary>
		public void uexbmt(int position)
		{
			stream.Position = position;
		}

		public int uexbmu(byte[] data)
		{
			stream.Write(data, 0, data.Length);
			return data.Length;
		}

		/// <summary>
		/// Writes each element as 2 big-endian bytes. The result is always twice the element count,
		/// for example 3 values give 6 bytes.
		/// </summary>
		public int uexbmv(ushort[] values)
		{
			for (int i = 0; i < values.Length; i++)
			{
				uexbol(values[i]);
			}
			return values.Length * 2;
		}

		public int uexbmw(short[] values)
		{
			for (int i = 0; i < values.Length; i++)
			{
				uexbom(values[i]);
			}
			return values.Length * 2;
		}

		/// <summary>
		/// Writes each element as 4 big-endian bytes. uexbpv uses this to fill in its table of
		/// offsets.
		/// </summary>
		public int uexbmx(uint[] values)
		{
			for (int i = 0; i < values.Length; i++)
			{
				uexbon(values[i]);
			}
			return values.Length * 4;
		}

		public int uexbmy(int[] values)
		{
			for (int i = 0; i < values.Length; i++)
			{
				uexboo(values[i]);
			}
			return values.Length * 4;
		}

		public int uexbmz(ulong[] values)
		{
			for (int i = 0; i < values.Length; i++)
			{
				uexbop(values[i]);
			}
			return values.Length * 8;
		}

		/// <summary>
		/// Writes count zero bytes and returns count. Headers use it for reserved fields and
		/// fixed-width gaps.
		/// </summary>
		public int uexbna(int count)
		{
			for (int i = 0; i < count; i++)
			{
				stream.WriteByte(0);
			}
			return count;
		}

		/// <summary>
		/// Pads with zeros to the next multiple of 4, based on Position and not Length. At Position
		/// 6, 4 - 6 % 4 = 2, so it writes 2 bytes. At Position 8 the result 4 means the cursor is
		/// already aligned, so it writes nothing.
		/// </summary>
		public int uexbnb()
		{
			int padding = 4 - (int)stream.Position % 4;
			return uexbna((padding >= 4) ? 0 : padding);
		}

		/// <summary>
		/// There is no finalizer, so the buffer is released only through this call.
		/// </summary>
		public void Dispose()
		{
			Dispose(disposing: true);
		}

		/// <summary>
		/// Copies the raw bytes of a value's local copy, in reverse order on little-endian hosts.
		/// For example, the ushort 0x1234 sits in memory as 34 12 and is written as 12 34. On
		/// big-endian hosts the bytes are already in order and are copied as they are.
		/// </summary>
		private unsafe int WriteBigEndian(byte* data, int count)
		{
			if (BitConverter.IsLittleEndian)
			{
				for (int i = count - 1; i >= 0; i--)
				{
					stream.WriteByte(data[i]);
				}
			}
			else
			{
				WriteBytes(data, count);
			}
			return count;
		}

		private unsafe int WriteBytes(byte* data, int count)
		{
			for (int i = 0; i < count; i++)
			{
				stream.WriteByte(data[i]);
			}
			return count;
		}

		/// <summary>
		/// Writes a list of nested entries, each with its own header and each padded to 4 bytes.
		/// Any entry whose signature is not one of the two that uexbpb sends to uexbph or uexbps
		/// causes an lvmvnf exception. Entries written before that point stay in the buffer.
		/// </summary>
		private int WriteEntries(lvmvnj[] entries)
		{
			int written = 0;
			for (int i = 0; i < entries.Length; i++)
			{
				lvmvnj entry = entries[i];
				if ((int)entry.frsioy != lvmxrj.dykfqh(2179) && (int)entry.frsioy != lvmxrj.dykfqh(2180))
				{
					throw new lvmvnf(lvmxri.dykfqh(397156));
				}
				written += uexbpb(entry);
				written += uexbnb();
			}
			return written;
		}

		/// <summary>
		/// Runs only once. The disposing flag decides whether the managed stream is released.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (disposed)
			{
				return;
			}
			if (disposing)
			{
				stream?.Dispose();
			}
			disposed = true;
		}

		/// <summary>
		/// Writes a 2-byte count, 2 reserved zero bytes, the break-point floats, and then each
		/// segment through uexbnj. Segments are not padded one by one.
		/// </summary>
		public int uexbng(lvmvmx curve)
		{
			int written = uexbol((ushort)curve.kuunxs.Length);
			written += uexbna(2);
			float[] breakPoints = curve.kuunxs;
			for (int i = 0; i < breakPoints.Length; i++)
			{
				written += uexbor(breakPoints[i]);
			}
			lvmvmv[] segments = curve.kuunxs;
			for (int i = 0; i < segments.Length; i++)
			{
				written += uexbnj(segments[i]);
			}
			return written;
		}

		/// <summary>
		/// The function type decides how many 4-byte fixed-point parameters follow the 4-byte
		/// header. Type 0 writes 1, type 1 writes 3, type 2 writes 4, type 3 writes 5 and type 4
		/// writes 7. Any type above 4 writes only the header. For example, type 3 gives 4 + 5 × 4 =
		/// 24 bytes.
		/// </summary>
		public int uexbni(lvmvmy curve)
		{
			ushort functionType = curve.wbnucj;
			int written = uexbol(functionType);
			written += uexbna(2);
			if (functionType > 4)
			{
				return written;
			}
			written += uexbot(curve.wbnucj);
			if (functionType > 0)
			{
				written += uexbot(curve.wbnuck);
				written += uexbot(curve.wbnucl);
			}
			if (functionType > 1)
			{
				written += uexbot(curve.wbnucm);
			}
			if (functionType > 2)
			{
				written += uexbot(curve.wbnucn);
			}
			if (functionType == 4)
			{
				written += uexbot(curve.wbnuco);
				written += uexbot(curve.wbnucp);
			}
			return written;
		}

		/// <summary>
		/// A segment has its own 4-byte signature and 4 zero bytes, followed by a body of one of
		/// two kinds. Any other signature throws lvmvnf with the signature in the message.
		/// </summary>
		public int uexbnj(lvmvmv segment)
		{
			int written = uexbon(segment.esdpwi);
			written += uexbna(4);
			uint signature = segment.esdpwi;
			if ((int)signature == lvmxrj.dykfqh(2177))
			{
				return written + uexbnk((lvmvmw)segment);
			}
			if ((int)signature == lvmxrj.dykfqh(2178))
			{
				return written + uexbnl((lvmvna)segment);
			}
			throw new lvmvnf(string.Format(lvmxri.dykfqh(397290), segment.esdpwi));
		}

		/// <summary>
		/// The kind field sets the parameter layout. Kinds 0 and 1 add a leading float, every kind
		/// writes the next three floats, kinds 1 and 2 add one more, and kind 2 adds another. Kind
		/// 0 gives 4 + 4 + 12 = 20 bytes, and kinds 1 and 2 give 24.
		/// </summary>
		public int uexbnk(lvmvmw segment)
		{
			int written = uexbol(segment.pimpuo);
			written += uexbna(2);
			if (segment.pimpuo == 0 || segment.pimpuo == 1)
			{
				written += uexbor(segment.pimpuo);
			}
			written += uexbor(segment.pimpup);
			written += uexbor(segment.pimpuq);
			written += uexbor(segment.pimpur);
			if (segment.pimpuo == 1 || segment.pimpuo == 2)
			{
				written += uexbor(segment.pimpus);
			}
			if (segment.pimpuo == 2)
			{
				written += uexbor(segment.pimput);
			}
			return written;
		}

		/// <summary>
		/// Writes the sample count as 4 bytes, then every sample as a 4-byte float.
		/// </summary>
		public int uexbnl(lvmvna segment)
		{
			int written = uexbon((uint)segment.ayjffi.Length);
			float[] values = segment.ayjffi;
			for (int i = 0; i < values.Length; i++)
			{
				written += uexbor(values[i]);
			}
			return written;
		}

		/// <summary>
		/// Scales each float and adds an offset, passes the result through lvmvaz.iilwic, and
		/// stores it as one byte. The result equals the sample count.
		/// </summary>
		public int uexbnm(lvmvpb table)
		{
			float[] values = table.wymghx;
			for (int i = 0; i < values.Length; i++)
			{
				float value = values[i];
				uexbok((byte)lvmvaz.iilwic(value * lvmxrj.aybv(0) + lvmxrj.aybv(41), lvmxrj.aybv(12), lvmxrj.aybv(0)));
			}
			return table.wymghx.Length;
		}

		/// <summary>
		/// Does the same as uexbnm with a different scale, storing each sample as 2 bytes. The
		/// result is twice the sample count.
		/// </summary>
		public int uexbnn(lvmvpb table)
		{
			float[] values = table.wymghx;
			for (int i = 0; i < values.Length; i++)
			{
				float value = values[i];
				uexbol((ushort)lvmvaz.iilwic(value * lvmxrj.aybv(383) + lvmxrj.aybv(41), lvmxrj.aybv(12), lvmxrj.aybv(383)));
			}
			return table.wymghx.Length * 2;
		}

		/// <summary>
		/// Writes the leading byte array, then zero-fills up to a fixed width. The selector then
		/// chooses the sample format. Case 0 writes floats with no marker. Cases 1 and 2 write a
		/// marker byte and 3 reserved zeros before 1-byte or wider samples. Any other value throws
		/// lvmvnf.
		/// </summary>
		public int uexbno(lvmvoy table)
		{
			int written = uexbmu(table.fymqfp);
			written += uexbna(lvmxrj.dykfqh(35) - table.fymqfp.Length);
			int precision = table.fymqfp;
			switch (precision)
			{
			case 0:
				return written + uexbnr(table);
			case 1:
				written += uexbok((byte)1);
				written += uexbna(3);
				return written + uexbnp(table);
			case 2:
				written += uexbok((byte)2);
				written += uexbna(3);
				return written + uexbnq(table);
			default:
				throw new lvmvnf(string.Format(lvmxri.dykfqh(397253), table.fymqfp));
			}
		}

		/// <summary>
		/// Walks the rows in order and quantizes every value to one byte, the same way as uexbnm.
		/// </summary>
		public int uexbnp(lvmvoy table)
		{
			int written = 0;
			float[][] rows = table.fymqfp;
			for (int i = 0; i < rows.Length; i++)
			{
				float[] row = rows[i];
				for (int j = 0; j < row.Length; j++)
				{
					float value = row[j];
					written += uexbok((byte)lvmvaz.iilwic(value * lvmxrj.aybv(0) + lvmxrj.aybv(41), lvmxrj.aybv(12), lvmxrj.aybv(0)));
				}
			}
			return written;
		}

		public int uexbnr(lvmvoy table)
		{
			int written = 0;
			float[][] rows = table.fymqfp;
			for (int i = 0; i < rows.Length; i++)
			{
				float[] row = rows[i];
				for (int j = 0; j < row.Length; j++)
				{
					written += uexbor(row[j]);
				}
			}
			return written;
		}

		/// <summary>
		/// Writes nine matrix fields in this fixed field order, either as floats or as 4-byte
		/// fixed-point values from uexbot. Either way the result is 36 bytes.
		/// </summary>
		public int uexbns(lvmwvs matrix, bool asFloat)
		{
			int written = 0;
			if (asFloat)
			{
				written += uexbor(matrix.iepyjc);
				written += uexbor(matrix.iepyjg);
				written += uexbor(matrix.iepyjk);
				written += uexbor(matrix.iepyjd);
				written += uexbor(matrix.iepyjh);
				written += uexbor(matrix.iepyjl);
				written += uexbor(matrix.iepyje);
				written += uexbor(matrix.iepyji);
				written += uexbor(matrix.iepyjm);
			}
			else
			{
				written += uexbot(matrix.iepyjc);
				written += uexbot(matrix.iepyjg);
				written += uexbot(matrix.iepyjk);
				written += uexbot(matrix.iepyjd);
				written += uexbot(matrix.iepyjh);
				written += uexbot(matrix.iepyjl);
				written += uexbot(matrix.iepyje);
				written += uexbot(matrix.iepyji);
				written += uexbot(matrix.iepyjm);
			}
			return written;
		}

		/// <summary>
		/// Goes through the columns in the outer loop, so the output is column-major. For a 2×3
		/// matrix the order is [0,0], [1,0], [0,1], [1,1] and so on.
		/// </summary>
		public int uexbnt(in lvmvlc<float> matrix, bool asFloat)
		{
			int written = 0;
			for (int column = 0; column < matrix.jrisnv; column++)
			{
				for (int row = 0; row < matrix.jrisnu; row++)
				{
					if (asFloat)
					{
						written += uexbor(matrix[row, column]);
					}
					else
					{
						written += uexbot(matrix[row, column]);
					}
				}
			}
			return written;
		}

		/// <summary>
		/// Uses the same column-major order as uexbnt, applied to a plain two-dimensional array.
		/// </summary>
		public int uexbnu(float[,] matrix, bool asFloat)
		{
			int written = 0;
			for (int column = 0; column < matrix.GetLength(1); column++)
			{
				for (int row = 0; row < matrix.GetLength(0); row++)
				{
					if (asFloat)
					{
						written += uexbor(matrix[row, column]);
					}
					else
					{
						written += uexbot(matrix[row, column]);
					}
				}
			}
			return written;
		}

		public int uexbnv(lvmwvw vector, bool asFloat)
		{
			int written = 0;
			if (asFloat)
			{
				written += uexbor(vector.rtjhgh);
				written += uexbor(vector.rtjhgi);
				written += uexbor(vector.rtjhgj);
			}
			else
			{
				written += uexbot(vector.rtjhgh);
				written += uexbot(vector.rtjhgi);
				written += uexbot(vector.rtjhgj);
			}
			return written;
		}

		public int uexbnw(float[] values, bool asFloat)
		{
			int written = 0;
			for (int i = 0; i < values.Length; i++)
			{
				if (asFloat)
				{
					written += uexbor(values[i]);
				}
				else
				{
					written += uexbot(values[i]);
				}
			}
			return written;
		}

		/// <summary>
		/// Pads to 4 bytes after each curve, so every curve after the first starts aligned.
		/// </summary>
		public int uexbny(lvmvnn element)
		{
			int written = 0;
			lvmvmx[] curves = element.halytl;
			for (int i = 0; i < curves.Length; i++)
			{
				written += uexbng(curves[i]);
				written += uexbnb();
			}
			return written;
		}

		public int uexbnz(lvmvnp element)
		{
			lvmvlc<float> matrix = element.juqoti;
			return uexbnt(in matrix, true) + uexbnw(element.juqoti, true);
		}

		public int uexboa(lvmvnm element)
		{
			return uexbno(element.aafwir);
		}

		/// <summary>
		/// Writes six 2-byte fields from year down to second, 12 bytes in total. The DateTime is
		/// written as given, with no conversion between time zones.
		/// </summary>
		public int uexbob(DateTime value)
		{
			return uexbol((ushort)value.Year) + uexbol((ushort)value.Month) + uexbol((ushort)value.Day) + uexbol((ushort)value.Hour) + uexbol((ushort)value.Minute) + uexbol((ushort)value.Second);
		}

		/// <summary>
		/// Reduces three components through lvmvaz.iilwic, shifts each into its own bit position,
		/// and writes the combined int as 4 bytes.
		/// </summary>
		public int uexboc(in lvmvpk value)
		{
			int first = lvmvaz.iilwic(value.nkpfcm, 0, lvmxrj.dykfqh(25));
			int second = lvmvaz.iilwic(value.nkpfcn, 0, lvmxrj.dykfqh(61));
			int third = lvmvaz.iilwic(value.nkpfco, 0, lvmxrj.dykfqh(61));
			int packed = (first << lvmxrj.dykfqh(86)) | (second << lvmxrj.dykfqh(53)) | (third << lvmxrj.dykfqh(35));
			return uexboo(packed);
		}

		public int uexbod(lvmwvw value)
		{
			return uexbot(value.rtjhgh) + uexbot(value.rtjhgi) + uexbot(value.rtjhgj);
		}

		/// <summary>
		/// Writes four unsigned ints, always 16 bytes. uexbpu writes this before each nested
		/// description.
		/// </summary>
		public int uexboe(in lvmvpf value)
		{
			return uexbon(value.mqhpkw) + uexbon(value.mqhpkx) + uexbon(value.mqhpky) + uexbon(value.mqhpkz);
		}

		public int uexbof(in lvmvpd value)
		{
			return uexbon(value.rdnupc) + uexbon(value.rdnupd);
		}

		public int uexbog(in lvmvph value)
		{
			return uexbol(value.jmfmqr) + uexbot(value.jmfmqr);
		}

		/// <summary>
		/// A fixed-width name field comes first, followed by two ushort arrays with no length
		/// prefix.
		/// </summary>
		public int uexboh(in lvmvpc value)
		{
			return uexboy(value.Name, lvmxrj.dykfqh(36), true) + uexbmv(value.ibscak) + uexbmv(value.ibscal);
		}

		/// <summary>
		/// Each of the two nested descriptions gets its own 8-byte header from uexbpc. uexbpp then
		/// measures its text offsets from that header.
		/// </summary>
		public int uexboi(in lvmvpe value)
		{
			return uexbon(value.vcykde) + uexbon(value.vcykdf) + uexboq(value.vcykde) + uexbon(value.vcykdg) + uexbpc((uint)lvmxrj.dykfqh(2204)) + uexbpp(new lvmvoe(value.vcykde)) + uexbpc((uint)lvmxrj.dykfqh(2204)) + uexbpp(new lvmvoe(value.vcykdf));
		}

		public int uexboj(in lvmvpi value)
		{
			return uexbot(value.hjibkh) + uexbot(value.hjibki) + uexboo(value.hjibkh);
		}

		public int uexbok(byte value)
		{
			stream.WriteByte(value);
			return 1;
		}

		/// <summary>
		/// Taking the address of the parameter points WriteBigEndian at a private copy, so the
		/// caller's variable is never read through the pointer.
		/// </summary>
		public unsafe int uexbol(ushort value)
		{
			return WriteBigEndian((byte*)(&value), 2);
		}

		public unsafe int uexbom(short value)
		{
			return WriteBigEndian((byte*)(&value), 2);
		}

		public unsafe int uexbon(uint value)
		{
			return WriteBigEndian((byte*)(&value), 4);
		}

		public unsafe int uexboo(int value)
		{
			return WriteBigEndian((byte*)(&value), 4);
		}

		public unsafe int uexbop(ulong value)
		{
			return WriteBigEndian((byte*)(&value), 8);
		}

		public unsafe int uexboq(long value)
		{
			return WriteBigEndian((byte*)(&value), 8);
		}

		public unsafe int uexbor(float value)
		{
			return WriteBigEndian((byte*)(&value), 4);
		}

		public unsafe int uexbos(double value)
		{
			return WriteBigEndian((byte*)(&value), 8);
		}

		/// <summary>
		/// Passes the value through lvmvaz.iilwic, scales it, and rounds to an integer before
		/// writing 4 signed bytes. Rounding goes away from zero, so 2.5 becomes 3 and -2.5 becomes
		/// -3.
		/// </summary>
		public int uexbot(double value)
		{
			value = lvmvaz.iilwic(value, lvmxrj.aybw(199), lvmxrj.aybw(200));
			value *= lvmxrj.aybw(38);
			return uexboo((int)Math.Round(value, MidpointRounding.AwayFromZero));
		}

		/// <summary>
		/// Works like uexbot, but with different bounds and an unsigned 4-byte result.
		/// </summary>
		public int uexbou(double value)
		{
			value = lvmvaz.iilwic(value, lvmxrj.aybw(17), lvmxrj.aybw(201));
			value *= lvmxrj.aybw(38);
			return uexbon((uint)Math.Round(value, MidpointRounding.AwayFromZero));
		}

		/// <summary>
		/// Same pattern, with its own bounds and scale, producing a 2-byte unsigned result.
		/// </summary>
		public int uexbov(double value)
		{
			value = lvmvaz.iilwic(value, lvmxrj.aybw(17), lvmxrj.aybw(202));
			value *= lvmxrj.aybw(203);
			return uexbol((ushort)Math.Round(value, MidpointRounding.AwayFromZero));
		}

		public int uexbow(double value)
		{
			value = lvmvaz.iilwic(value, lvmxrj.aybw(17), lvmxrj.aybw(204));
			value *= lvmxrj.aybw(205);
			return uexbol((ushort)Math.Round(value, MidpointRounding.AwayFromZero));
		}

		/// <summary>
		/// Null or empty text writes nothing and returns 0. Encoding.ASCII replaces characters
		/// outside ASCII with '?', one byte per character, with no terminator and no length prefix.
		/// </summary>
		public int uexbox(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0;
			}
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			stream.Write(bytes, 0, bytes.Length);
			return bytes.Length;
		}

		/// <summary>
		/// Always fills exactly length bytes. The text is cut to fit, and the rest is filled with
		/// the padding byte. When nullTerminated is set, one byte is kept back and the padding is
		/// zero. For example, length 8 with "ABCDEFGHIJ" writes 7 characters and one zero byte, and
		/// returns 8.
		/// </summary>
		public int uexboy(string text, int length, bool nullTerminated)
		{
			if (length == 0)
			{
				return 0;
			}
			lvmvat.adsixi<int>(length, 0, lvmxri.dykfqh(397187));
			if (text == null)
			{
				text = string.Empty;
			}
			byte padding = (byte)lvmxrj.dykfqh(36);
			int reserved = 0;
			if (nullTerminated)
			{
				padding = 0;
				reserved = 1;
			}
			// The text is cut before encoding. ASCII gives one byte per character, so the byte
			// count matches the cut length.
			text = text.Substring(0, Math.Min(length - reserved, text.Length));
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			int count = Math.Min(length - reserved, bytes.Length);
			stream.Write(bytes, 0, count);
			for (int i = 0; i < length - count; i++)
			{
				stream.WriteByte(padding);
			}
			return length;
		}

		/// <summary>
		/// Encodes as UTF-16 big-endian, 2 bytes per UTF-16 code unit, with no byte-order mark.
		/// Null or empty text writes nothing.
		/// </summary>
		public int uexboz(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0;
			}
			byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
			stream.Write(bytes, 0, bytes.Length);
			return bytes.Length;
		}

		/// <summary>
		/// Records where the entry started and its size without the trailing padding. The padding
		/// is still written, but is left out of both the returned size and the record.
		/// </summary>
		public int uexbpa(lvmvnj entry, out lvmvpj a)
		{
			uint start = (uint)stream.Position;
			int size = uexbpb(entry);
			uexbnb();
			a = new lvmvpj(entry.frsioz, start, (uint)size);
			return size;
		}

		/// <summary>
		/// Writes the 8-byte header and then the body that matches the signature. The signatures
		/// checked here are all distinct. Any signature not listed is written as the raw bytes of
		/// an lvmvov. Body writers that measure offsets rely on the header sitting just before the
		/// cursor.
		/// </summary>
		public int uexbpb(lvmvnj entry)
		{
			int written = uexbpc(entry.frsioy);
			uint type = entry.frsioy;
			if ((int)type == lvmxrj.dykfqh(2187))
			{
				written += uexbpe((lvmvnr)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2191))
			{
				written += uexbpf((lvmvns)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2190))
			{
				written += uexbpg((lvmvnt)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2179))
			{
				written += uexbph((lvmvnv)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2195))
			{
				written += uexbpi((lvmvnw)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2193))
			{
				written += uexbpj((lvmvnx)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2186))
			{
				written += uexbpk((lvmvnz)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2200))
			{
				written += uexbpl((lvmvoa)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2198))
			{
				written += uexbpm((lvmvob)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2197))
			{
				written += uexbpn((lvmvoc)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2199))
			{
				written += uexbpo((lvmvod)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2204))
			{
				written += uexbpp((lvmvoe)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2203))
			{
				written += uexbpq((lvmvof)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2205))
			{
				written += uexbpr((lvmvog)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2180))
			{
				written += uexbps((lvmvoh)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2206))
			{
				written += uexbpt((lvmvoi)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2207))
			{
				written += uexbpu((lvmvoj)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2208))
			{
				written += uexbpv((lvmvok)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2211))
			{
				written += uexbpw((lvmvny)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2210))
			{
				written += uexbpx((lvmvom)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2212))
			{
				written += uexbpy((lvmvoo)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2209))
			{
				written += uexbpz((lvmvoq)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2213))
			{
				written += uexbqa((lvmvor)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2215))
			{
				written += uexbqb((lvmvos)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2216))
			{
				written += uexbqc((lvmvot)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2214))
			{
				written += uexbqd((lvmvou)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2217))
			{
				written += uexbqe((lvmvow)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2188))
			{
				written += uexbqf((lvmvox)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2194))
			{
				written += uexbqg((lvmvon)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2192))
			{
				written += uexbqh((lvmvnu)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2201))
			{
				written += uexbqi((lvmvol)entry);
			}
			else if ((int)type == lvmxrj.dykfqh(2189))
			{
				written += uexbqj((lvmvop)entry);
			}
			else
			{
				written += uexbpd(entry as lvmvov);
			}
			return written;
		}

		/// <summary>
		/// Entry header: a 4-byte signature and 4 reserved zero bytes, 8 bytes in total.
		/// </summary>
		public int uexbpc(uint signature)
		{
			return uexbon(signature) + uexbna(4);
		}

		public int uexbpd(lvmvov entry)
		{
			return uexbmu(entry.cjwalh);
		}

		public int uexbpf(lvmvns entry)
		{
			return uexbon((uint)entry.aahqby.Length) + uexbmu(entry.aahqby);
		}

		/// <summary>
		/// Each color record is a fixed-width, null-terminated name followed by three 2-byte
		/// components.
		/// </summary>
		public int uexbpg(lvmvnt entry)
		{
			int written = uexbon((uint)entry.pvtgls.Length);
			for (int i = 0; i < entry.pvtgls.Length; i++)
			{
				ref lvmvoz color = ref entry.pvtgls[i];
				written += uexboy(color.Name, lvmxrj.dykfqh(36), true);
				written += uexbol(color.ghmvrt);
				written += uexbol(color.ghmvru);
				written += uexbol(color.ghmvrv);
			}
			return written;
		}

		/// <summary>
		/// There are three layouts. The first flag writes only a zero count. The second writes a
		/// count of 1 and one 2-byte value. Otherwise it writes the sample count, then each sample
		/// quantized to 2 bytes with the same scale and offset as uexbnn.
		/// </summary>
		public int uexbph(lvmvnv curve)
		{
			int written = 0;
			if (curve.snxtdm)
			{
				written += uexbon(0u);
				return written;
			}
			if (curve.snxtdn)
			{
				written += uexbon(1u);
				written += uexbow(curve.snxtdm);
				return written;
			}
			written += uexbon((uint)curve.snxtdm.Length);
			for (int i = 0; i < curve.snxtdm.Length; i++)
			{
				written += uexbol((ushort)lvmvaz.iilwic(curve.snxtdm[i] * lvmxrj.aybv(383) + lvmxrj.aybv(41), lvmxrj.aybv(12), lvmxrj.aybv(383)));
			}
			return written;
		}

		public int uexbpi(lvmvnw entry)
		{
			return uexbna(3) + uexbok((byte)(entry.wbjdxs ? 1 : 0)) + uexbmu(entry.wbjdxs);
		}

		public int uexbpj(lvmvnx entry)
		{
			return uexbob(entry.esljwe);
		}

		/// <summary>
		/// Three header bytes and one reserved zero come first, then the fixed-point matrix, the
		/// input tables, the grid of 1-byte samples, and the output tables. Every table is
		/// quantized to one byte per sample.
		/// </summary>
		public int uexbpl(lvmvoa lut)
		{
			int written = uexbok((byte)lut.bceaje);
			written += uexbok((byte)lut.bceajf);
			written += uexbok((byte)lut.bceaje.fymqfp[0].Length);
			written += uexbna(1);
			written += uexbns(lut.bceaje, false);
			lvmvpb[] inputTables = lut.bceaje;
			for (int i = 0; i < inputTables.Length; i++)
			{
				written += uexbnm(inputTables[i]);
			}
			written += uexbnp(lut.bceaje);
			lvmvpb[] outputTables = lut.bceajf;
			for (int i = 0; i < outputTables.Length; i++)
			{
				written += uexbnm(outputTables[i]);
			}
			return written;
		}

		/// <summary>
		/// Computes the entry start from the 8 header bytes already written. The offset block is
		/// skipped at first. Each optional section that is present is written aligned, and its
		/// position is noted. Then the cursor seeks back and writes five offsets measured from the
		/// entry start. Absent sections stay 0, because only nonzero positions are rebased. The
		/// cursor ends after the last section.
		/// </summary>
		public int uexbpm(lvmvob lut)
		{
			long tagStart = stream.Position - 8;
			long bCurvesOffset = 0L;
			long matrixOffset = 0L;
			long mCurvesOffset = 0L;
			long clutOffset = 0L;
			long aCurvesOffset = 0L;
			int written = uexbok((byte)lut.fvydlh);
			written += uexbok((byte)lut.fvydli);
			written += uexbna(2);
			long offsetsPosition = stream.Position;
			// Seeking past the current end is allowed on a MemoryStream. The gap is zero-filled
			// when later data is written, and the offsets written below then overwrite it.
			stream.Position += lvmxrj.dykfqh(53);
			if (lut.fvydlh != null)
			{
				bCurvesOffset = stream.Position;
				written += WriteEntries(lut.fvydlh);
				written += uexbnb();
			}
			lvmwvw? offsets = lut.fvydlh;
			if (offsets.HasValue)
			{
				lvmwvs? matrix = lut.fvydlh;
				// The matrix section is written only when both the matrix and the offset vector
				// are present. Otherwise its offset stays 0.
				if (matrix.HasValue)
				{
					matrixOffset = stream.Position;
					written += uexbns(matrix.Value, false);
					written += uexbnv(offsets.Value, false);
					written += uexbnb();
				}
			}
			if (lut.fvydli != null)
			{
				mCurvesOffset = stream.Position;
				written += WriteEntries(lut.fvydli);
				written += uexbnb();
			}
			if (lut.fvydlh != null)
			{
				clutOffset = stream.Position;
				written += uexbno(lut.fvydlh);
				written += uexbnb();
			}
			if (lut.fvydlj != null)
			{
				aCurvesOffset = stream.Position;
				written += WriteEntries(lut.fvydlj);
				written += uexbnb();
			}
			long endPosition = stream.Position;
			stream.Position = offsetsPosition;
			if (bCurvesOffset != 0L)
			{
				bCurvesOffset -= tagStart;
			}
			if (matrixOffset != 0L)
			{
				matrixOffset -= tagStart;
			}
			if (mCurvesOffset != 0L)
			{
				mCurvesOffset -= tagStart;
			}
			if (clutOffset != 0L)
			{
				clutOffset -= tagStart;
			}
			if (aCurvesOffset != 0L)
			{
				aCurvesOffset -= tagStart;
			}
			written += uexbon((uint)bCurvesOffset);
			written += uexbon((uint)matrixOffset);
			written += uexbon((uint)mCurvesOffset);
			written += uexbon((uint)clutOffset);
			written += uexbon((uint)aCurvesOffset);
			stream.Position = endPosition;
			return written;
		}

		/// <summary>
		/// Uses the same layout and back-patching as uexbpm, including offsets measured from the
		/// entry start and 0 for absent sections.
		/// </summary>
		public int uexbpn(lvmvoc lut)
		{
			long tagStart = stream.Position - 8;
			long bCurvesOffset = 0L;
			long matrixOffset = 0L;
			long mCurvesOffset = 0L;
			long clutOffset = 0L;
			long aCurvesOffset = 0L;
			int written = uexbok((byte)lut.cqpcnn);
			written += uexbok((byte)lut.cqpcno);
			written += uexbna(2);
			long offsetsPosition = stream.Position;
			stream.Position += lvmxrj.dykfqh(53);
			if (lut.cqpcnn != null)
			{
				bCurvesOffset = stream.Position;
				written += WriteEntries(lut.cqpcnn);
				written += uexbnb();
			}
			lvmwvw? offsets = lut.cqpcnn;
			if (offsets.HasValue)
			{
				lvmwvs? matrix = lut.cqpcnn;
				if (matrix.HasValue)
				{
					matrixOffset = stream.Position;
					written += uexbns(matrix.Value, false);
					written += uexbnv(offsets.Value, false);
					written += uexbnb();
				}
			}
			if (lut.cqpcno != null)
			{
				mCurvesOffset = stream.Position;
				written += WriteEntries(lut.cqpcno);
				written += uexbnb();
			}
			if (lut.cqpcnn != null)
			{
				clutOffset = stream.Position;
				written += uexbno(lut.cqpcnn);
				written += uexbnb();
			}
			if (lut.cqpcnp != null)
			{
				aCurvesOffset = stream.Position;
				written += WriteEntries(lut.cqpcnp);
				written += uexbnb();
			}
			long endPosition = stream.Position;
			stream.Position = offsetsPosition;
			if (bCurvesOffset != 0L)
			{
				bCurvesOffset -= tagStart;
			}
			if (matrixOffset != 0L)
			{
				matrixOffset -= tagStart;
			}
			if (mCurvesOffset != 0L)
			{
				mCurvesOffset -= tagStart;
			}
			if (clutOffset != 0L)
			{
				clutOffset -= tagStart;
			}
			if (aCurvesOffset != 0L)
			{
				aCurvesOffset -= tagStart;
			}
			written += uexbon((uint)bCurvesOffset);
			written += uexbon((uint)matrixOffset);
			written += uexbon((uint)mCurvesOffset);
			written += uexbon((uint)clutOffset);
			written += uexbon((uint)aCurvesOffset);
			stream.Position = endPosition;
			return written;
		}

		public int uexbpo(lvmvod measurement)
		{
			return uexbon(measurement.xqjmep) + uexbod(measurement.xqjmep) + uexbon(measurement.xqjmeq) + uexbou(measurement.xqjmep) + uexbon(measurement.xqjmer);
		}

		/// <summary>
		/// Writes the record count and record size, then skips the records area. It groups entries
		/// by key and writes each distinct key's text once as UTF-16BE, noting its offset from the
		/// entry start and its byte length. It then goes back and fills in one 12-byte record per
		/// entry that points at its group's shared text.
		/// </summary>
		public int uexbpp(lvmvoe description)
		{
			long tagStart = stream.Position - 8;
			int recordCount = description.lxpgxm.Length;
			int written = uexbon((uint)recordCount);
			written += uexbon((uint)lvmxrj.dykfqh(79));
			long recordsPosition = stream.Position;
			stream.Position += recordCount * lvmxrj.dykfqh(79);
			// GroupBy keeps keys in order of first appearance and keeps the order of entries
			// within each group. Records for the same key therefore end up next to each other,
			// even if they were separate in the source.
			IGrouping<string, lvmvpa>[] groups = description.lxpgxm.GroupBy<lvmvpa, string>(entry => entry.dstrul).ToArray();
			uint[] offsets = new uint[groups.Length];
			int[] lengths = new int[groups.Length];
			for (int i = 0; i < groups.Length; i++)
			{
				offsets[i] = (uint)(stream.Position - tagStart);
				int length = uexboz(groups[i].Key);
				lengths[i] = length;
				written += length;
			}
			long endPosition = stream.Position;
			stream.Position = recordsPosition;
			for (int i = 0; i < groups.Length; i++)
			{
				foreach (lvmvpa entry in groups[i])
				{
					string name = entry.dstrul.Name;
					// Each record starts with two 2-character codes. An empty name gets two fixed
					// codes. A name containing the separator is split into a lower-cased first
					// part and an upper-cased second part. Any other name is paired with a fixed
					// second code.
					if (string.IsNullOrEmpty(name))
					{
						written += uexboy(lvmxri.dykfqh(397208), 2, false);
						written += uexboy(lvmxri.dykfqh(397205), 2, false);
					}
					else if (name.Contains(lvmxri.dykfqh(397206)))
					{
						string[] parts = name.Split((char)lvmxrj.dykfqh(64));
						written += uexboy(parts[0].ToLower(), 2, false);
						written += uexboy(parts[1].ToUpper(), 2, false);
					}
					else
					{
						written += uexboy(name, 2, false);
						written += uexboy(lvmxri.dykfqh(397205), 2, false);
					}
					written += uexbon((uint)lengths[i]);
					written += uexbon(offsets[i]);
				}
			}
			stream.Position = endPosition;
			return written;
		}

		/// <summary>
		/// The header values and two fixed-width null-terminated text fields come first. Then each
		/// color entry is written through uexboh, with no count per entry.
		/// </summary>
		public int uexbpr(lvmvog colors)
		{
			int written = uexboo(colors.arcnwh) + uexbon((uint)colors.arcnwg.Length) + uexbon((uint)colors.arcnwg) + uexboy(colors.arcnwg, lvmxrj.dykfqh(36), true) + uexboy(colors.arcnwh, lvmxrj.dykfqh(36), true);
			lvmvpc[] entries = colors.arcnwg;
			for (int i = 0; i < entries.Length; i++)
			{
				written += uexboh(in entries[i]);
			}
			return written;
		}

		public int uexbps(lvmvoh entry)
		{
			return uexbni(entry.ggwxcr);
		}

		/// <summary>
		/// Skips count × 8 bytes for offset and size pairs. Each profile is then written as a
		/// 16-byte identifier, a nested description with its own header, and alignment padding. Its
		/// offset from the entry start and its padded size are noted, and the pairs are filled in
		/// afterwards through uexbof.
		/// </summary>
		public int uexbpu(lvmvoj sequence)
		{
			long tagStart = stream.Position - 8;
			int count = sequence.sxingr.Length;
			int written = uexbon((uint)count);
			long positionsStart = stream.Position;
			stream.Position += count * 8;
			lvmvpd[] positions = new lvmvpd[count];
			for (int i = 0; i < count; i++)
			{
				ref lvmvpg profile = ref sequence.sxingr[i];
				uint offset = (uint)(stream.Position - tagStart);
				lvmvpf identifier = profile.eniiys;
				int size = uexboe(in identifier);
				size += uexbpb(new lvmvoe(profile.eniiys));
				size += uexbnb();
				positions[i] = new lvmvpd(offset, (uint)size);
				written += size;
			}
			long endPosition = stream.Position;
			stream.Position = positionsStart;
			for (int i = 0; i < positions.Length; i++)
			{
				written += uexbof(in positions[i]);
			}
			stream.Position = endPosition;
			return written;
		}

		/// <summary>
		/// Skips one 4-byte offset per element, then writes each element through uexbnh, aligned to
		/// 4 bytes. It seeks back to write the offsets, measured from the entry start, and then
		/// returns the cursor to the end.
		/// </summary>
		public int uexbpv(lvmvok elements)
		{
			long tagStart = stream.Position - 8;
			int written = uexbol(elements.xedmhq);
			written += uexbol((ushort)elements.xedmhq.Length);
			long positionsStart = stream.Position;
			stream.Position = stream.Position + elements.xedmhq.Length * 4;
			uint[] offsets = new uint[elements.xedmhq.Length];
			for (int i = 0; i < elements.xedmhq.Length; i++)
			{
				offsets[i] = (uint)(stream.Position - tagStart);
				written += uexbnh(elements.xedmhq[i]);
				written += uexbnb();
			}
			long endPosition = stream.Position;
			stream.Position = positionsStart;
			written += uexbmx(offsets);
			stream.Position = endPosition;
			return written;
		}

		/// <summary>
		/// Each value is scaled by a constant and then written as 4-byte fixed-point through
		/// uexbot.
		/// </summary>
		public int uexbpw(lvmvny entry)
		{
			int written = 0;
			for (int i = 0; i < entry.cnecap.Length; i++)
			{
				written += uexbot(entry.cnecap[i] * lvmxrj.aybw(205));
			}
			return written;
		}

		/// <summary>
		/// Writes exactly 4 bytes, padded with the non-zero padding byte and no terminator.
		/// </summary>
		public int uexbpx(lvmvom entry)
		{
			return uexboy(entry.rynufw, 4, false);
		}

		public int uexbpy(lvmvoo entry)
		{
			return uexbox(entry.motmhy);
		}

		/// <summary>
		/// Each value becomes 4-byte unsigned fixed-point through uexbou.
		/// </summary>
		public int uexbpz(lvmvoq entry)
		{
			int written = 0;
			for (int i = 0; i < entry.icevdw.Length; i++)
			{
				written += uexbou(entry.icevdw[i]);
			}
			return written;
		}

		public int uexbqa(lvmvor entry)
		{
			return uexbmv(entry.snmxsx);
		}

		public int uexbqb(lvmvos entry)
		{
			return uexbmx(entry.mqsjru);
		}

		public int uexbqc(lvmvot entry)
		{
			return uexbmz(entry.svhkpr);
		}

		public int uexbqd(lvmvou entry)
		{
			return uexbmu(entry.wvtffs);
		}

		public int uexbqe(lvmvow entry)
		{
			return uexbod(entry.cmhcro) + uexbod(entry.cmhcrp) + uexbon(entry.cmhcro);
		}

		public int uexbqf(lvmvox entry)
		{
			int written = 0;
			for (int i = 0; i < entry.ywwaee.Length; i++)
			{
				written += uexbod(entry.ywwaee[i]);
			}
			return written;
		}

		/// <summary>
		/// Three fields, each written in the same way. The cursor skips the length fields, the text
		/// is written, the cursor seeks back to write the lengths, then moves forward past the
		/// text. A null part writes zeroed length fields instead. The last part always takes a
		/// fixed-width field. Its count byte holds the text length plus one, or the full field
		/// width once the text passes the limit.
		/// </summary>
		public int uexbqg(lvmvon description)
		{
			int length = 0;
			int written = 0;
			if (description.pieduw == null)
			{
				written += uexbon(0u);
			}
			else
			{
				stream.Position += 4;
				written += (length = uexbox(description.pieduw + lvmxri.dykfqh(397200)));
				stream.Position -= length + 4;
				written += uexbon((uint)length);
				stream.Position += length;
			}
			if (description.piedux == null)
			{
				written += uexbon(0u);
				written += uexbon(0u);
			}
			else
			{
				stream.Position += 8;
				written += (length = uexboz(description.piedux + lvmxri.dykfqh(397200)));
				stream.Position -= length + 8;
				written += uexbon(description.pieduw);
				written += uexbon((uint)(description.piedux.Length + 1));
				stream.Position += length;
			}
			if (description.pieduy == null)
			{
				written += uexbol((ushort)0);
				written += uexbok((byte)0);
				written += uexbna(lvmxrj.dykfqh(117));
				return written;
			}
			stream.Position += 3;
			written += (length = uexboy(description.pieduy, lvmxrj.dykfqh(117), true));
			stream.Position -= length + 3;
			written += uexbol(description.pieduw);
			written += uexbok((byte)((description.pieduy.Length > lvmxrj.dykfqh(116)) ? lvmxrj.dykfqh(117) : (description.pieduy.Length + 1)));
			stream.Position += length;
			return written;
		}

		/// <summary>
		/// Each of the five texts gets a 4-byte length that includes a terminator, followed by the
		/// text and a zero byte. For example, "abc" gives length 4 and 8 bytes in all. Null or
		/// empty text writes only a zero length, because uexboy writes nothing when the length is
		/// 0.
		/// </summary>
		public int uexbqh(lvmvnu entry)
		{
			int written = 0;
			WriteText(entry.tphvue);
			WriteText(entry.tphvuf);
			WriteText(entry.tphvug);
			WriteText(entry.tphvuh);
			WriteText(entry.tphvui);
			return written;

			void WriteText(string text)
			{
				int length = string.IsNullOrEmpty(text) ? 0 : (text.Length + 1);
				written += uexbon((uint)length);
				written += uexboy(text, length, true);
			}
		}

		/// <summary>
		/// Writes a signed int and a 4-byte count, then each item through uexboj as two fixed-point
		/// values and an int, 12 bytes per item.
		/// </summary>
		public int uexbqi(lvmvol entry)
		{
			int written = 0;
			written += uexboo(entry.otlauv);
			written += uexbon((uint)entry.otlauv.Length);
			for (int i = 0; i < entry.otlauv.Length; i++)
			{
				written += uexboj(in entry.otlauv[i]);
			}
			return written;
		}
	}
}
