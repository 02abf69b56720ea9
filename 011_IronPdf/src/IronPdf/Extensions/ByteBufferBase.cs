/*
 * Holds a byte array with a position; Load swaps in new data and returns this typed.
 */
namespace IronPdf.Extensions
{
	internal abstract class ByteBufferBase
	{
		internal ByteBufferBase(byte[] data)
		{
			Data = data;
		}

		internal byte[] Data { get; private set; }

		internal virtual int Position { get; set; }


		protected T Load<T>(byte[] data) where T : ByteBufferBase
		{
			Data = data;
			Position = dquyjj.rdaihh(0);
			// Yields null if this instance is not a T.
			return this as T;
		}
	}
}
