using System;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds the state used to expand compressed image data through a code table.
	/// </summary>
	internal class LzwDecoder
	{
		readonly int[] bitMasks;
		int bitPointer;
		byte[] inputData;
		/// <summary>
		/// Index into the output buffer
		/// </summary>
		int outputIndex;
		int inputWidth;
		int nextData;
		int nextBits;
		readonly int predictor;
		readonly int samplesPerPixel;
		/// <summary>
		/// Table of codes to byte strings
		/// </summary>
		byte[][] codeTable;
		int tableIndex;
		int bitsToRead;
		/// <summary>
		/// Buffer receiving the decoded bytes
		/// </summary>
		byte[] output;
		readonly int rowWidth;

		/// <summary>
		/// Writes bytes to the output buffer, as far as it has room.
		/// </summary>
		/// <param name="entry">Array of bytes to output.</param>
		public void WriteString(byte[] entry)
		{
			int count = output.Length - outputIndex;
			if (entry.Length < count)
			{
				count = entry.Length;
			}
			Array.Copy(entry, nexayw.uugero(0), output, outputIndex, count);
			outputIndex += count;
		}
	}

	/// <summary>
	/// Reads values from a metafile stream and counts the bytes read.
	/// </summary>
	internal partial class MetaReader
	{
		private readonly Stream stream;
		private int bytesRead;
		public MetaReader(Stream input)
		{
			stream = input;
		}
		public int ReadByte()
		{
			BytesRead = BytesRead + nexayw.uugero(2);
			return stream.ReadByte() & nexayw.uugero(27);
		}
		public newzsu ReadColor()
		{
			int red = ReadByte();
			int green = ReadByte();
			int blue = ReadByte();
			ReadByte();
			return new newzsu(red, green, blue);
		}
		public int ReadShort()
		{
			int value = xpkcew();
			if (value > nexayw.uugero(199))
			{
				value -= nexayw.uugero(219);
			}
			return value;
		}
		public void Skip(int count)
		{
			BytesRead += count;
			newzuq.xbdjpe(stream, count);
		}
		public int BytesRead { get { return bytesRead; } private set { bytesRead = value; } }
	}
	internal class MetaBrush : nexahx
	{
		public const int StyleDibPattern = 5;
		public const int StyleHatched = 2;
		public const int StyleNull = 1;
		public const int StylePattern = 3;
		public const int StyleSolid = 0;
		public const int HatchBackwardDiagonal = 3;
		public const int HatchCross = 4;
		public const int HatchDiagonalCross = 5;
		public const int HatchForwardDiagonal = 2;
		public const int HatchHorizontal = 0;
		public const int HatchVertical = 1;
		private int hatch;
		private int style;
		private newzsu color = newzsu.edqxlc;
		public MetaBrush()
		{
			rtwnwd = nexayw.uugero(5);
		}
		public newzsu Color { get { return color; } private set { color = value; } }
		public int Hatch { get { return hatch; } private set { hatch = value; } }
		public int Style { get { return style; } private set { style = value; } }
	}
}
