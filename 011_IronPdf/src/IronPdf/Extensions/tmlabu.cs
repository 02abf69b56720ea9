/*
 * Reads bytes, little-endian integers and tmkzmv values from a stream. Each read advances the
 * position exposed as upftdd, and only these reads can change it.
 */
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class tmlabu
	{
		private readonly Stream stream;
		private int position;

		public tmlabu(Stream source)
		{
			stream = source;
		}

		public int giaepo()
		{
			upftdd += tmless.cilcdv(2);
			return stream.ReadByte() & tmless.cilcdv(27);
		}

		public tmkzmv giaepp()
		{
			// Three bytes become the tmkzmv components, and the fourth byte is read only to
			// advance the stream.
			int first = giaepo();
			int second = giaepo();
			int third = giaepo();
			giaepo();
			return new tmkzmv(first, second, third);
		}

		public int giaepq()
		{
			upftdd += tmless.cilcdv(1);
			// End of stream on the first byte yields 0, and the other three bytes are then not
			// read.
			int first = stream.ReadByte();
			if (first < tmless.cilcdv(0))
			{
				return tmless.cilcdv(0);
			}
			int second = stream.ReadByte() << tmless.cilcdv(7);
			int third = stream.ReadByte() << tmless.cilcdv(36);
			// The first byte is the lowest, so bytes are combined little-endian.
			return first + second + third + (stream.ReadByte() << tmless.cilcdv(81));
		}

		public int giaepr()
		{
			int value = giaeps();
			// Values above this bound are lowered by a fixed amount, and smaller ones pass through
			// unchanged.
			if (value > tmless.cilcdv(2937))
			{
				value -= tmless.cilcdv(1180);
			}
			return value;
		}

		public int giaeps()
		{
			upftdd += tmless.cilcdv(4);
			int low = stream.ReadByte();
			if (low < tmless.cilcdv(0))
			{
				return tmless.cilcdv(0);
			}
			return low + (stream.ReadByte() << tmless.cilcdv(7)) & tmless.cilcdv(1181);
		}

		public void giaept(int count)
		{
			upftdd += count;
			// The stream and count go to tmkzor.cdrbhg, and upftdd advances by count whatever that
			// call does.
			tmkzor.cdrbhg(stream, count);
		}

		public int upftdd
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
