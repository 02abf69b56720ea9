/*
 * MonochromeRowWriter packs one bit per pixel into a byte array and places each row by an offset
 * derived from the height and row index. BitReader reads single bits at arbitrary positions inside
 * a byte range. BitWriter packs values of given bit widths into a caller-supplied buffer and
 * stores each byte once it fills. EncoderCache reuses one xmuyuj per CacheKey built from an
 * xmuzaj's tctuoe string. DocumentObjectMap records objects by number and by external identifier
 * for a target xmuyph built from a source one.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
	internal sealed class MonochromeRowWriter
	{
		private int column;

		private int currentByte;

		private readonly byte[] data;

		private readonly int width;

		private readonly int height;

		private int byteOffset;

		public byte[] Data => data;

		public MonochromeRowWriter(int rowWidth, int rowCount)
		{
			width = rowWidth;
			height = rowCount;
			// The buffer holds rowCount rows of equal byte stride, and that stride comes from the
			// same expression BeginRow uses, so the offsets it computes stay inside the array.
			int num = (rowWidth + xmuzqi.dmgoao(33)) / xmuzqi.dmgoao(5) * rowCount;
			data = new byte[num];
			// The writer is positioned on its first row here, so bits can be written right after
			// construction.
			BeginRow(xmuzqi.dmgoao(0));
		}

		public void WriteBit(bool bit)
		{
			// Bits past the row width are dropped until BeginRow resets the column, so a row never
			// spills into its neighbour's bytes.
			if (column >= width)
			{
				return;
			}
			if (bit)
			{
				currentByte = (currentByte << xmuzqi.dmgoao(1)) + xmuzqi.dmgoao(1);
			}
			else
			{
				currentByte = currentByte << xmuzqi.dmgoao(1);
			}
			column += xmuzqi.dmgoao(1);
			// A zero result after masking the column means a byte has just filled; it is stored
			// and the accumulator is cleared for the next one.
			if ((column & xmuzqi.dmgoao(33)) == 0)
			{
				data[byteOffset] = (byte)currentByte;
				byteOffset += xmuzqi.dmgoao(1);
				currentByte = xmuzqi.dmgoao(0);
				return;
			}
			// When a row ends partway through a byte, the pending bits are shifted left over the
			// unused positions and stored; byteOffset is not advanced because BeginRow recomputes
			// it.
			if (column == width)
			{
				int num = xmuzqi.dmgoao(5) - (column & xmuzqi.dmgoao(33));
				currentByte = currentByte << (num & xmuzqi.dmgoao(94));
				data[byteOffset] = (byte)currentByte;
			}
		}

		public void WritePixel(int value)
		{
			WriteBit(value < xmuzqi.dmgoao(47));
		}

		public void BeginRow(int row)
		{
			column = xmuzqi.dmgoao(0);
			// A larger row index gives a smaller offset, so rows are laid out in reverse order
			// within the buffer.
			byteOffset = (width + xmuzqi.dmgoao(33)) / xmuzqi.dmgoao(5) * (height - xmuzqi.dmgoao(1) - row);
			currentByte = xmuzqi.dmgoao(0);
		}
	}
	internal sealed class BitReader
	{
		private uint bitsLeft;

		private readonly uint length;

		private byte currentByte;

		private readonly uint offset;

		private uint position;

		private readonly byte[] data;

		internal BitReader(byte[] source, uint start, uint size)
		{
			data = source;
			offset = start;
			length = size;
			position = start;
			// The first byte at start is read immediately, so start must index into source.
			currentByte = source[(int)position];
			bitsLeft = (uint)xmuzqi.dmgoao(5);
		}

		internal bool ReadBitAt(uint bitPosition)
		{
			// Positions at or beyond length return false without touching the array.
			if (bitPosition >= length)
			{
				return xmuzqi.dmgoao(0) != 0;
			}
			Seek(bitPosition);
			uint bits;
			// Seek moves the requested bit into the byte that PeekBits returns, and that byte is
			// then masked to test it.
			return (PeekBits(out bits) & xmuzqi.dmgoao(47)) > xmuzqi.dmgoao(0);
		}

		internal void NextByte()
		{
			position += (uint)xmuzqi.dmgoao(1);
			currentByte = data[(int)position];
			bitsLeft = (uint)xmuzqi.dmgoao(5);
		}

		internal byte PeekBits(out uint bitCount)
		{
			if ((int)bitsLeft == xmuzqi.dmgoao(5))
			{
				bitCount = (uint)xmuzqi.dmgoao(5);
				return currentByte;
			}
			bitCount = bitsLeft;
			// Once part of a byte is consumed, it is shifted so the unread bits move to the top,
			// and bitCount reports how many of them remain.
			return (byte)(currentByte << (xmuzqi.dmgoao(5) - (int)bitsLeft & xmuzqi.dmgoao(94)));
		}

		internal void Seek(uint bitPosition)
		{
			// The bit position is split into a byte index added to offset and a bit index within
			// that byte, and currentByte is reloaded.
			position = offset + (bitPosition >> xmuzqi.dmgoao(4));
			bitsLeft = (uint)xmuzqi.dmgoao(5) - (bitPosition & (uint)xmuzqi.dmgoao(33));
			currentByte = data[(int)position];
		}

		internal void Skip(uint bitCount)
		{
			// Skipping exactly the remaining bits advances to the next byte; bitCount is assumed
			// never to exceed bitsLeft.
			if (bitCount == bitsLeft)
			{
				NextByte();
			}
			else
			{
				bitsLeft -= bitCount;
			}
		}
	}
	internal sealed class BitWriter
	{
		private static readonly uint[] masks;

		private uint bitCount;

		private uint accumulator;

		private int byteCount;

		private readonly byte[] output;

		internal BitWriter(ref byte[] buffer)
		{
			output = buffer;
		}

		internal int Finish()
		{
			Flush();
			return byteCount;
		}

		internal void Flush()
		{
			if (bitCount > (uint)xmuzqi.dmgoao(0))
			{
				// A partial byte is padded with zero bits so that Write stores it; Finish then
				// reports a byteCount that includes it.
				uint bits = (uint)xmuzqi.dmgoao(5) - bitCount;
				Write((uint)xmuzqi.dmgoao(0), bits);
			}
		}

		internal void Write(uint value, uint bits)
		{
			// A value wider than the space left is split: a recursive call writes its high part to
			// fill the current byte, then the loop continues with the low part.
			while (bits + bitCount > (uint)xmuzqi.dmgoao(5))
			{
				uint first = (uint)xmuzqi.dmgoao(5) - bitCount;
				uint rest = bits - first;
				Write(value >> ((int)rest & xmuzqi.dmgoao(94)), first);
				bits = rest;
			}
			// Masking by bits keeps only the low bits of value, so stray high bits cannot corrupt
			// bits already accumulated.
			accumulator = (accumulator << ((int)bits & xmuzqi.dmgoao(94))) + (value & masks[(int)bits]);
			bitCount += bits;
			if ((int)bitCount == xmuzqi.dmgoao(5))
			{
				output[byteCount] = (byte)accumulator;
				bitCount = (uint)xmuzqi.dmgoao(0);
				byteCount += xmuzqi.dmgoao(1);
			}
		}

		[Obsolete]
		internal void WriteDefaultCode()
		{
			WriteCode(xmuyuj.xovdum, (uint)xmuzqi.dmgoao(99));
		}

		internal void WriteCode(uint[] table, uint index)
		{
			uint value = table[(int)index * xmuzqi.dmgoao(3)];
			uint bits = table[(int)index * xmuzqi.dmgoao(3) + xmuzqi.dmgoao(1)];
			Write(value, bits);
		}
	}
	internal sealed class EncoderCache : xmuyuy
	{
		private readonly Dictionary<CacheKey, xmuyuj> entries = new Dictionary<CacheKey, xmuyuj>();

		public EncoderCache(xmuyph document)
			: base(document)
		{
		}

		public xmuyuj GetOrCreate(xmuzaj source)
		{
			// The key is stored back on source, so later calls with the same source reuse it
			// without rebuilding.
			CacheKey key = source.tctuof;
			if (key == null)
			{
				key = new CacheKey(source);
				source.tctuof = key;
			}
			xmuyuj value;
			// An xmuyuj is created only for a key not yet present, and is reused afterwards.
			if (!entries.TryGetValue(key, out value))
			{
				value = new xmuyuj(cbtygo, source);
				entries[key] = value;
			}
			return value;
		}

		public class CacheKey
		{
			private string id;

			public string Id
			{
				get
				{
					return id;
				}
				set
				{
					id = value;
				}
			}

			public CacheKey(xmuzaj source)
			{
				if (source.tctuoe == null)
				{
					// A missing tctuoe is filled with a string formatted around a new Guid, and it
					// persists on source.
					source.tctuoe = string.Format(xmuzql.dmgoay("", 60900), Guid.NewGuid());
				}
				// Lowercasing lets identifiers that differ only in letter case share one cache
				// entry.
				id = source.tctuoe.ToLowerInvariant();
			}

			public override bool Equals(object obj)
			{
				CacheKey other = obj as CacheKey;
				if (other == null)
				{
					return xmuzqi.dmgoao(0) != 0;
				}
				return id == other.id;
			}

			public override int GetHashCode()
			{
				return id.GetHashCode();
			}
		}
	}
	internal sealed class DocumentObjectMap
	{
		private readonly xmuyph.xinijk sourceInfo;

		private readonly xmuyph target;

		private readonly xmuyug[] mappedObjects;

		private readonly Dictionary<string, xmuyuv> externalObjects = new Dictionary<string, xmuyuv>();

		public xmuyph SourceParent
		{
			get
			{
				if (!sourceInfo.ucluhg)
				{
					return null;
				}
				return sourceInfo.ucluhh;
			}
		}

		public xmuyph Target => target;

		public DocumentObjectMap(xmuyph targetDocument, xmuyph sourceDocument)
		{
			if (targetDocument == null)
			{
				throw new ArgumentNullException(xmuzql.dmgoay("", 58519));
			}
			if (sourceDocument == null)
			{
				throw new ArgumentNullException(xmuzql.dmgoay("", 58827));
			}
			target = targetDocument;
			sourceInfo = sourceDocument.jcvxcc;
			// GetObject and SetObject shift number by a constant before indexing this array, so
			// numbers outside the resulting range throw.
			mappedObjects = new xmuyug[sourceDocument.jcvxcs];
		}

		public xmuyuv this[xmuypz externalID]
		{
			get
			{
				// Entries are keyed by ToString text, so ids with equal text share one entry; an
				// id never set throws here, which ContainsExternal can check first.
				return externalObjects[externalID.ToString()];
			}
		}

		public void SetExternal(xmuypz externalID, xmuyuv value)
		{
			externalObjects[externalID.ToString()] = value;
		}

		public bool ContainsExternal(xmuypz externalID)
		{
			return externalObjects.ContainsKey(externalID.ToString());
		}

		public xmuyug GetObject(int number)
		{
			return mappedObjects[number - xmuzqi.dmgoao(1)];
		}

		public void SetObject(int number, xmuyug value)
		{
			mappedObjects[number - xmuzqi.dmgoao(1)] = value;
		}
	}
}
