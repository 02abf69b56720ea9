/*
 * Reads metafile data from a wrapped Stream while counting consumed bytes in Position. ReadColor
 * is built on ReadByte, so each color read adds four to Position.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal sealed partial class WmfInputStream
	{
		private readonly Stream stream;

		private int position;

		public WmfInputStream(Stream source)
		{
			stream = source;
		}

		public int ReadByte()
		{
			// Position grows before the read, so it still advances when the stream is already at
			// its end.
			Position = Position + ctcrst.rxbajm(1);
			return stream.ReadByte() & ctcrst.rxbajm(27);
		}

		public ctcqmr ReadColor()
		{
			int red = ReadByte();
			int green = ReadByte();
			int blue = ReadByte();
			// The fourth byte of each color entry is read and discarded so the next read starts
			// after the whole entry.
			ReadByte();
			return new ctcqmr(red, green, blue);
		}

		public int ReadShort()
		{
			int value = jrbpoi();
			// Values above the ctcrst.rxbajm(199) threshold are shifted down by
			// ctcrst.rxbajm(219).
			if (value > ctcrst.rxbajm(199))
			{
				value -= ctcrst.rxbajm(219);
			}
			return value;
		}

		public void Skip(int count)
		{
			// The counter advances by the full count before the stream is skipped.
			Position += count;
			ctcqon.asyqpy(stream, count);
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
