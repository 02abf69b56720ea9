/*
 * Wraps a stream and reads it byte by byte, counting consumed bytes in Position. ReadColor builds
 * on ReadByte, ReadSigned reinterprets a value, and Skip advances the stream and the count
 * together.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class ByteStreamReader
	{
		private readonly System.IO.Stream stream;

		private int position;

		public ByteStreamReader(System.IO.Stream stream)
		{
			this.stream = stream;
		}

		public int ReadByte()
		{
			Position = Position + oqlkwl.mkhgyn(1);
			return stream.ReadByte() & oqlkwl.mkhgyn(25);
		}

		public oqlfqm ReadColor()
		{
			int first = ReadByte();
			int second = ReadByte();
			int third = ReadByte();
			// The fourth byte is read only so that the stream and Position move past it.
			ReadByte();
			return new oqlfqm(first, second, third);
		}

		public int ReadSigned()
		{
			int value = alhksj();
			// Values above the threshold are shifted down by a fixed amount, so large raw values
			// come back as smaller or negative numbers.
			if (value > oqlkwl.mkhgyn(199))
			{
				value -= oqlkwl.mkhgyn(219);
			}
			return value;
		}

		public void Skip(int count)
		{
			Position += count;
			oqlfsi.kbbrcb(stream, count);
		}

		public int Position
		{
			get
			{
				return position;
			}
			private set
			{
				position = value;
			}
		}
	}
}
