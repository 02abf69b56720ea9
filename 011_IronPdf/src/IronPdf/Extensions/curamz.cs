/*
 * Decodes a sequence of table codes in the LZW style and writes each decoded byte string to an
 * output stream. gxbsxh drives the loop: gxbsxi resets the string table, each code taken from
 * iolagh is looked up and written through gxbsxj, and an entry built from the previous string plus
 * one byte is appended by gxbsxf or gxbsxe. The table, its next free slot and the previous code
 * are shared state, which gxbsxh resets before each decode.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed partial class curamz
	{
		private int nextBits;

		private byte[] input;

		private int nextData;

		private int bytePosition;

		/// <summary>
		/// Each slot holds a complete decoded string, and gxbsxi seeds the single-byte entries.
		/// </summary>
		private byte[][] stringTable;

		private int tableIndex;

		private int bitsToGet;

		private Stream output;

		internal int[] indexTable;

		public void gxbsxe(byte[] entry)
		{
			// Once the table is full, new entries are dropped and existing entries are never
			// overwritten.
			if (this.tableIndex >= this.stringTable.Length)
			{
				return;
			}
			this.stringTable[this.tableIndex++] = entry;
			this.UpdateBitsToGet();
		}

		public void gxbsxf(byte[] prefix, byte suffix)
		{
			if (this.tableIndex >= this.stringTable.Length)
			{
				return;
			}
			int length = prefix.Length;
			byte[] entry = new byte[length + curcik.emplcv(1)];
			Array.Copy(prefix, curcik.emplcv(0), entry, curcik.emplcv(0), length);
			entry[length] = suffix;
			this.stringTable[this.tableIndex++] = entry;
			this.UpdateBitsToGet();
		}

		/// <summary>
		/// The width changes only when tableIndex exactly equals a threshold, so this runs after
		/// every increment.
		/// </summary>
		private void UpdateBitsToGet()
		{
			if (this.tableIndex == curcik.emplcv(2350))
			{
				this.bitsToGet = curcik.emplcv(15);
			}
			else if (this.tableIndex == curcik.emplcv(236))
			{
				this.bitsToGet = curcik.emplcv(59);
			}
			else if (this.tableIndex == curcik.emplcv(241))
			{
				this.bitsToGet = curcik.emplcv(58);
			}
		}

		public void gxbsxh(byte[] data, Stream output)
		{
			// Input starting with these two bytes is rejected before any state is changed.
			if (data.Length >= 2 && data[curcik.emplcv(0)] == 0 && data[curcik.emplcv(1)] == curcik.emplcv(1))
			{
				throw new Exception(curcin.empldf("", 61680));
			}
			this.gxbsxi();
			this.input = data;
			this.output = output;
			this.bytePosition = curcik.emplcv(0);
			this.nextData = curcik.emplcv(0);
			this.nextBits = curcik.emplcv(0);
			int oldCode = curcik.emplcv(0);
			int code;
			while ((code = this.iolagh) != curcik.emplcv(18))
			{
				if (code == curcik.emplcv(17))
				{
					this.gxbsxi();
					code = this.iolagh;
					if (code == curcik.emplcv(18))
					{
						break;
					}
					// After a reset, a code that is not an existing entry ends decoding without an
					// error.
					if (code < 0 || code >= this.tableIndex || code >= this.stringTable.Length || this.stringTable[code] == null)
					{
						break;
					}
					this.gxbsxj(this.stringTable[code]);
					oldCode = code;
				}
				else if (code >= 0 && code < this.tableIndex && code < this.stringTable.Length && this.stringTable[code] != null)
				{
					byte[] entry = this.stringTable[code];
					this.gxbsxj(entry);
					this.gxbsxf(this.stringTable[oldCode], entry[curcik.emplcv(0)]);
					oldCode = code;
				}
				else if (code == this.tableIndex && code < this.stringTable.Length)
				{
					byte[] entry = this.stringTable[oldCode];
					entry = this.gxbsxg(entry, entry[curcik.emplcv(0)]);
					this.gxbsxj(entry);
					this.gxbsxe(entry);
					oldCode = code;
				}
				else
				{
					// Any other code stops decoding and keeps the output already written.
					break;
				}
			}
		}

		public void gxbsxi()
		{
			this.stringTable = new byte[curcik.emplcv(1358)][];
			for (int i = curcik.emplcv(0); i < curcik.emplcv(17); i += curcik.emplcv(1))
			{
				this.stringTable[i] = new byte[curcik.emplcv(1)];
				this.stringTable[i][curcik.emplcv(0)] = (byte)i;
			}
			this.tableIndex = curcik.emplcv(19);
			this.bitsToGet = curcik.emplcv(32);
		}

		public void gxbsxj(byte[] bytes)
		{
			this.output.Write(bytes, curcik.emplcv(0), bytes.Length);
		}
	}
}
