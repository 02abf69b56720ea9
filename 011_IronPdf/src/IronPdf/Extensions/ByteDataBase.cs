/*
 * Keeps a byte buffer with a movable position; subclasses call Reset to swap buffers, reset the
 * position and get themselves back typed for chaining.
 */
namespace IronPdf.Extensions
{
	internal abstract class ByteDataBase
	{
		private byte[] data;
		private int position;

		internal byte[] Data
		{
			get
			{
				return data;
			}
			private set
			{
				data = value;
			}
		}

		internal virtual int Position
		{
			get { return position; }
			set { position = value; }
		}

		internal ByteDataBase(byte[] buffer)
		{
			Data = buffer;
		}

		protected T Reset<T>(byte[] buffer)
			where T : ByteDataBase
		{
			Data = buffer;
			// This assigns through the virtual Position property, so any subclass override of the
			// setter also runs here.
			Position = jydelg.pobmof(0);
			// The `as` cast yields null when this instance is not a T.
			return this as T;
		}
	}
}
