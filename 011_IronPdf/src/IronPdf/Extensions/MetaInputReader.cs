/*
 * Reads little pieces of a record from a stream and counts in Length how much has been consumed.
 * Skip moves past data without decoding it.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal partial class MetaInputReader
	{
		private readonly Stream stream;

		private int length;

		public int Length
		{
			get
			{
				return length;
			}
			private set
			{
				length = value;
			}
		}

		public MetaInputReader(Stream input)
		{
			stream = input;
		}

		public int ReadByte()
		{
			int num = Length + ofoxdg.ryfcoj(1);
			Length = num;
			// Length grows before the read, so it also counts a read that hits the end of the
			// stream.
			return stream.ReadByte() & ofoxdg.ryfcoj(25);
		}

		public ofoshg ReadColor()
		{
			int red = ReadByte();
			int green = ReadByte();
			int blue = ReadByte();
			// The fourth byte of a color is read only to keep the stream position aligned.
			ReadByte();
			return new ofoshg(red, green, blue);
		}

		public int ReadInt()
		{
			Length += ofoxdg.ryfcoj(8);
			int first = stream.ReadByte();
			// At end of stream the result is zero, and no further bytes are read.
			if (first < ofoxdg.ryfcoj(0))
			{
				return ofoxdg.ryfcoj(0);
			}
			int second = stream.ReadByte() << ofoxdg.ryfcoj(2);
			int third = stream.ReadByte() << ofoxdg.ryfcoj(35);
			// The first byte is unshifted and the later bytes are shifted into higher positions.
			return first + second + third + (stream.ReadByte() << ofoxdg.ryfcoj(85));
		}

		public int ReadShort()
		{
			int result = coknmo();
			// Values above one bound are moved down by a fixed offset, and all others pass through
			// unchanged.
			if (result > ofoxdg.ryfcoj(199))
			{
				result -= ofoxdg.ryfcoj(219);
			}
			return result;
		}

		public void Skip(int count)
		{
			Length += count;
			// Length grows by the full count whatever ofosjc.aaykll actually advances.
			ofosjc.aaykll(stream, count);
		}
	}
}
