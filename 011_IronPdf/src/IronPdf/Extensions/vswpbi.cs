/*
 * Parses records from a vswoyx reader and files each one under a group keyed by its parent field,
 * or in a top-level set. dhitca parses only once, either reading header and data in turn, or
 * reading all headers up to a terminating type and then all data. Each header's raw bytes and the
 * offset of its parent field are kept, so uwixvh and dhitbv can concatenate header and data bytes
 * back into one array.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class vswpbi
	{
		/// <summary>
		/// One parsed record: its header fields, its raw header bytes and, once ReadRecordData has
		/// read them, its data bytes.
		/// </summary>
		public class aqfnqe : IComparable
		{
			public int pvrlvb;

			public int pvrlus;

			public bool pvrluv;

			public long pvrluu;

			public bool[] pvrlvc;

			public int[] pvrlva;

			public int pvrlux;

			public bool pvrluz;

			public int pvrluy;

			public int pvrlvd;

			public byte[] pvrlut;

			public byte[] pvrluw;

			public aqfnqe(int number)
			{
				pvrluu = -1L;
				pvrlux = -1;
				pvrluy = -1;
				pvrlvd = -1;
				pvrlvb = number;
				pvrlus = -1;
			}

			public int CompareTo(object o)
			{
				return knaykd((aqfnqe)o);
			}

			/// <summary>
			/// Orders records by number, giving a negative result when this record's number is
			/// smaller.
			/// </summary>
			public int knaykd(aqfnqe other)
			{
				return pvrlvb - other.pvrlvb;
			}
		}

		/// <summary>
		/// Records sharing one parent number, keyed by their own record numbers; wkcuaw and wkcuav
		/// are filled in by ReadRecordData.
		/// </summary>
		public class aqfnqd
		{
			private vswpbi owner;

			public int wkcuau;

			public int wkcuav;

			public int wkcuaw;

			private readonly vswomh members;

			public aqfnqd(int number, vswpbi parent)
			{
				members = new vswomh();
				wkcuav = -1;
				wkcuaw = -1;
				wkcuau = number;
				owner = parent;
			}

			/// <summary>
			/// A repeated record number replaces the earlier record.
			/// </summary>
			public void uwixvg(aqfnqe record)
			{
				members[record.pvrlvb] = record;
			}

			/// <summary>
			/// Concatenates header then data for each member. With rewriteHeaders set, two record
			/// types are left out, and each header is copied through dhitbu so the stored bytes
			/// stay intact; the copy then has fixed bytes written over its parent field at offset
			/// pvrluy, at four positions for the wide form and one for the narrow form.
			/// </summary>
			public byte[] uwixvh(bool rewriteHeaders)
			{
				System.IO.MemoryStream stream = new System.IO.MemoryStream();
				vswomi enumerator = members.gkkitl.myxhjh();
				try
				{
					while (enumerator.MoveNext())
					{
						int key = (int)enumerator.Current;
						aqfnqe record = (aqfnqe)members[key];
						if (rewriteHeaders && (record.pvrlvd == vswqqf.ymnhmm(101) || record.pvrlvd == vswqqf.ymnhmm(99)))
						{
							continue;
						}
						if (rewriteHeaders)
						{
							byte[] header = vswpbi.dhitbu(record.pvrluw);
							if (record.pvrluz)
							{
								header[record.pvrluy] = (byte)vswqqf.ymnhmm(0);
								header[record.pvrluy + vswqqf.ymnhmm(1)] = (byte)vswqqf.ymnhmm(0);
								header[record.pvrluy + vswqqf.ymnhmm(6)] = (byte)vswqqf.ymnhmm(0);
								header[record.pvrluy + vswqqf.ymnhmm(7)] = (byte)vswqqf.ymnhmm(1);
							}
							else
							{
								header[record.pvrluy] = (byte)vswqqf.ymnhmm(1);
							}
							stream.Write(header, vswqqf.ymnhmm(0), header.Length);
						}
						else
						{
							stream.Write(record.pvrluw, vswqqf.ymnhmm(0), record.pvrluw.Length);
						}
						stream.Write(record.pvrlut, vswqqf.ymnhmm(0), record.pvrlut.Length);
					}
				}
				finally
				{
					IDisposable disposable = (object)enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				return stream.ToArray();
			}
		}

		private bool finished;

		private readonly vswoyx reader;

		private vswomh topLevelRecords;

		private int currentGroup;

		private bool parsed;

		private vswomh groups;

		/// <summary>
		/// When true, dhitca reads each record's data right after its header.
		/// </summary>
		private bool readDataInline;

		/// <summary>
		/// Every parsed record keyed by its number; a repeated number keeps only the last record.
		/// </summary>
		private vswomh records;

		public const int myjosr = 51;

		public const int myjoss = 49;

		public const int myjost = 50;

		public const int myjosu = 62;

		public const int myjosv = 42;

		public const int myjosw = 38;

		public const int myjosx = 22;

		public const int myjosy = 43;

		public const int myjosz = 39;

		public const int myjota = 23;

		public const int myjotb = 7;

		public const int myjotc = 6;

		public const int myjotd = 40;

		public const int myjote = 36;

		public const int myjotf = 20;

		public const int myjotg = 4;

		public const int myjoth = 48;

		public const int myjoti = 16;

		public const int myjotj = 52;

		public const int myjotk = 0;

		public const int myjotl = 53;

		public vswpbi(vswoyx source)
		{
			topLevelRecords = new vswomh();
			currentGroup = -1;
			groups = new vswomh();
			records = new vswomh();
			reader = source;
		}

		/// <summary>
		/// Reads one header into a new record and files that record by its parent number.
		/// </summary>
		private aqfnqe ReadRecordHeader()
		{
			int start = reader.vtlter;
			int number = reader.ibrvuv();
			aqfnqe record = new aqfnqe(number);
			int typeByte = reader.ibrvui();
			record.pvrluv = (typeByte & vswqqf.ymnhmm(41)) == vswqqf.ymnhmm(41);
			bool wideParent = (typeByte & vswqqf.ymnhmm(60)) == vswqqf.ymnhmm(60);
			record.pvrlvd = typeByte & vswqqf.ymnhmm(110);
			int sizeByte = reader.ibrvui();
			// The top bits of this byte give the count of flags and values; one count value
			// escapes to a longer form.
			int count = (sizeByte & vswqqf.ymnhmm(1867)) >> vswqqf.ymnhmm(29);
			bool[] bits = null;
			if (count == vswqqf.ymnhmm(35))
			{
				// Steps back so the escape byte is reread inside a wider count field, then reads
				// flags packed across the following bytes, fetching a new byte whenever the bit
				// position wraps to zero.
				reader.ibrvvi(reader.vtlter - vswqqf.ymnhmm(1));
				count = reader.ibrvuv() & vswqqf.ymnhmm(4469);
				bits = new bool[count + vswqqf.ymnhmm(1)];
				int bitIndex = vswqqf.ymnhmm(0);
				int current = vswqqf.ymnhmm(0);
				do
				{
					int shift = bitIndex % vswqqf.ymnhmm(8);
					if (shift == 0)
					{
						current = reader.ibrvui();
					}
					bits[bitIndex] = (((vswqqf.ymnhmm(1) << (shift & vswqqf.ymnhmm(89))) & current) >> (shift & vswqqf.ymnhmm(89))) == vswqqf.ymnhmm(1);
					bitIndex += vswqqf.ymnhmm(1);
				}
				while (bitIndex <= count);
			}
			else if (count <= vswqqf.ymnhmm(2))
			{
				bits = new bool[count + vswqqf.ymnhmm(1)];
				sizeByte &= vswqqf.ymnhmm(89);
				for (int bitIndex = vswqqf.ymnhmm(0); bitIndex <= count; bitIndex += vswqqf.ymnhmm(1))
				{
					bits[bitIndex] = (((vswqqf.ymnhmm(1) << (bitIndex & vswqqf.ymnhmm(89))) & sizeByte) >> (bitIndex & vswqqf.ymnhmm(89))) == vswqqf.ymnhmm(1);
				}
			}
			else if (count == vswqqf.ymnhmm(29) || count == vswqqf.ymnhmm(5))
			{
				// These count values are rejected as malformed, and the message names the record
				// number and its start offset.
				throw new InvalidOperationException(string.Format(vswqqi.ymnhmw("", 59299), number, start));
			}
			record.pvrlvc = bits;
			record.pvrlus = count;
			// The width of each value read grows with the record number.
			int[] values = new int[count + vswqqf.ymnhmm(1)];
			for (int index = vswqqf.ymnhmm(1); index <= count; index += vswqqf.ymnhmm(1))
			{
				if (number <= vswqqf.ymnhmm(19))
				{
					values[index] = reader.ibrvui();
				}
				else if (number <= vswqqf.ymnhmm(277))
				{
					values[index] = reader.ibrvvf();
				}
				else
				{
					values[index] = (int)reader.ibrvvd();
				}
			}
			record.pvrlva = values;
			// Measured before the parent field is read, so pvrluy holds that field's offset within
			// the header, which uwixvh patches.
			int headerLength = reader.vtlter - start;
			// The wide flag from the type byte picks a wider read for the parent number.
			int parent = wideParent ? reader.ibrvuv() : reader.ibrvui();
			if (parent < vswqqf.ymnhmm(0))
			{
				throw new InvalidOperationException(string.Format(vswqqi.ymnhmw("", 62295), parent, number, start));
			}
			record.pvrlux = parent;
			record.pvrluz = wideParent;
			record.pvrluy = headerLength;
			// A record whose parent is above the threshold joins that parent's group, which is
			// created on first use; any other record is top-level.
			if (parent > vswqqf.ymnhmm(0))
			{
				if (!groups.vydvfc(parent))
				{
					groups[parent] = new aqfnqd(parent, this);
				}
				((aqfnqd)groups[parent]).uwixvg(record);
			}
			else
			{
				topLevelRecords[record] = null;
			}
			long dataLength = reader.ibrvvd();
			record.pvrluu = dataLength;
			int end = reader.vtlter;
			// Rereads the whole header so pvrluw holds its original bytes; the reader ends just
			// past the data length.
			reader.ibrvvi(start);
			byte[] header = new byte[end - start];
			reader.ibrvuj(header);
			record.pvrluw = header;
			return record;
		}

		private void ReadRecordData(aqfnqe record)
		{
			int start = reader.vtlter;
			// A length of uint.MaxValue reads nothing and leaves the data null.
			if (record.pvrluu == 4294967295L)
			{
				return;
			}
			// The length is checked against the bytes left before vtltes before anything is
			// allocated.
			if (record.pvrluu < 0L || record.pvrluu > (long)reader.vtltes - (long)start)
			{
				throw new InvalidOperationException(string.Format("Data length {0} of record {1} exceeds the available data.", record.pvrluu, record.pvrlvb));
			}
			byte[] data = new byte[(int)record.pvrluu];
			reader.ibrvuj(data);
			record.pvrlut = data;
			if (record.pvrlvd != vswqqf.ymnhmm(98))
			{
				return;
			}
			// For this record type, the first two wide values of the data are reread onto the
			// parent's group, and then the reader returns to the end of the data.
			int end = reader.vtlter;
			reader.ibrvvi(start);
			int first = reader.ibrvuv();
			int second = reader.ibrvuv();
			reader.ibrvvi(end);
			// The group exists only if some header named this parent above the threshold.
			aqfnqd group = (aqfnqd)groups[record.pvrlux];
			if (group == null)
			{
				throw new InvalidOperationException(string.Format(vswqqi.ymnhmw("", 58744), record.pvrlux));
			}
			group.wkcuaw = first;
			group.wkcuav = second;
		}

		/// <summary>
		/// Returns an independent copy; a null source throws.
		/// </summary>
		public static byte[] dhitbu(byte[] source)
		{
			byte[] copy = new byte[source.Length];
			System.Array.Copy(source, vswqqf.ymnhmm(0), copy, vswqqf.ymnhmm(0), source.Length);
			return copy;
		}

		/// <summary>
		/// Any exception silently stops the loop and keeps whatever was already written; a result
		/// whose length does not exceed the threshold gives null.
		/// </summary>
		public byte[] dhitbv(bool skipSpecialRecords)
		{
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			try
			{
				vswomi enumerator = topLevelRecords.gkkitl.myxhjh();
				try
				{
					while (enumerator.MoveNext())
					{
						aqfnqe record = (aqfnqe)enumerator.Current;
						if (skipSpecialRecords && (record.pvrlvd == vswqqf.ymnhmm(101) || record.pvrlvd == vswqqf.ymnhmm(99)))
						{
							continue;
						}
						stream.Write(record.pvrluw, vswqqf.ymnhmm(0), record.pvrluw.Length);
						stream.Write(record.pvrlut, vswqqf.ymnhmm(0), record.pvrlut.Length);
					}
				}
				finally
				{
					IDisposable disposable = (object)enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			catch
			{
			}
			if (stream.Length <= vswqqf.ymnhmm(0))
			{
				return null;
			}
			return stream.ToArray();
		}

		public aqfnqd dhitbw(int number)
		{
			return (aqfnqd)groups[number];
		}

		/// <summary>
		/// Expects the group to exist.
		/// </summary>
		public int dhitbx(int number)
		{
			return ((aqfnqd)groups[number]).wkcuav;
		}

		public int dhitby(int number)
		{
			return ((aqfnqd)groups[number]).wkcuaw;
		}

		/// <summary>
		/// Counts distinct parent groups.
		/// </summary>
		public int dhitbz()
		{
			return groups.gkkitk;
		}

		/// <summary>
		/// Parses only once. The flag is set before parsing begins, so even a failed parse cannot
		/// be repeated on this instance.
		/// </summary>
		public void dhitca()
		{
			if (parsed)
			{
				throw new InvalidOperationException(vswqqi.ymnhmw("", 62062));
			}
			parsed = vswqqf.ymnhmm(1) != 0;
			dhitbr();
			if (readDataInline)
			{
				// Stops when the position reaches vtltes; the do-while reads one record even when
				// the reader is already at the end.
				do
				{
					aqfnqe current = ReadRecordHeader();
					ReadRecordData(current);
					records[current.pvrlvb] = current;
				}
				while (reader.vtlter < reader.vtltes);
				return;
			}
			aqfnqe record;
			// Reads headers until one has the terminating type, then reads data for every record
			// in the order records enumerates its keys.
			do
			{
				record = ReadRecordHeader();
				records[record.pvrlvb] = record;
			}
			while (record.pvrlvd != vswqqf.ymnhmm(101));
			vswomi enumerator = records.gkkitl.myxhjh();
			try
			{
				while (enumerator.MoveNext())
				{
					int key = (int)enumerator.Current;
					ReadRecordData((aqfnqe)records[key]);
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// Shows the group count only after parsing.
		/// </summary>
		public override string ToString()
		{
			if (parsed)
			{
				return string.Format(vswqqi.ymnhmw("", 63047), dhitbz());
			}
			return vswqqi.ymnhmw("", 58956);
		}
	}
}
