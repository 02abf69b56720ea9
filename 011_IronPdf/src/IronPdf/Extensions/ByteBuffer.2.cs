/*
 * Keeps a growable byte array and a count of reserved bytes. Callers claim space with Reserve,
 * write at the returned offset through the indexer or Buffer, and may call Trim so Buffer holds
 * exactly Length bytes.
 */
namespace IronPdf.Extensions
{
    internal sealed class ByteBuffer
	{
		public ByteBuffer() : this(ByteBuffer.DefaultGrowth) { }

		public ByteBuffer(int capacity)
		{
			if (capacity > jbzaiw.upnwfu(0))
			{
				growth = capacity;
			}
			else
			{
				growth = ByteBuffer.DefaultGrowth;
			}

			buffer = new byte[growth];
			length = jbzaiw.upnwfu(0);
		}

		/// <summary>
		/// The given array is held, not copied, so later writes to it show through the indexer.
		/// </summary>
		public ByteBuffer(byte[] data)
		{
			growth = ByteBuffer.DefaultGrowth;
			length = jbzaiw.upnwfu(0);
			buffer = data;
		}

		public ByteBuffer(byte[] data, int growthSize)
		{
			if (growthSize > jbzaiw.upnwfu(0))
			{
				growth = growthSize;
			}
			else
			{
				growth = ByteBuffer.DefaultGrowth;
			}

			buffer = data;
			length = jbzaiw.upnwfu(0);
		}

		public byte this[int index]
		{
			get
			{
				return buffer[index];
			}
			set
			{
				buffer[index] = value;
			}
		}

		/// <summary>
		/// Returns the old length as the block's start; e.g. capacity 10, length 8, growth 4, count
		/// 5 grows the array to max(14, 13) = 14 and returns 8.
		/// </summary>
		public int Reserve(int count)
		{
			int num = length;
			int num2 = buffer.Length;
			// With >=, a block that would exactly fill the array still grows it.
			if (length + count >= num2)
			{
				byte[] destinationArray = new byte[System.Math.Max(num2 + growth, length + count)];
				System.Array.Copy(buffer, jbzaiw.upnwfu(0), destinationArray, jbzaiw.upnwfu(0), num2);
				buffer = destinationArray;
			}

			length += count;
			return num;
		}

		/// <summary>
		/// Copies only when spare capacity exists; afterwards Capacity equals Length until Reserve
		/// grows it.
		/// </summary>
		public void Trim()
		{
			if (length < buffer.Length)
			{
				byte[] array = new byte[length];
				System.Array.Copy(buffer, jbzaiw.upnwfu(0), array, jbzaiw.upnwfu(0), length);
				buffer = array;
			}
		}

		public byte[] Buffer
		{
			get
			{
				return buffer;
			}
		}

		public int Capacity
		{
			get
			{
				return buffer.Length;
			}
		}

		public int Length
		{
			get
			{
				return length;
			}
		}

		private static readonly int DefaultGrowth = jbzaiw.upnwfu(49);

		private byte[] buffer;

		private readonly int growth;

		private int length;
	}
}
