/*
 * Abstract base that keeps a byte array and a settable read position; derived readers can load new
 * data through Reset, which also moves the position back.
 */
using System;
namespace IronPdf.Extensions;
internal abstract class ByteBufferReader
{
	private byte[] buffer;
	private int position;
	internal byte[] Buffer
	{
		get
		{
			return buffer;
		}
		private set
		{
			buffer = value;
		}
	}
	internal virtual int Position
	{
		get
		{
			return position;
		}
		set
		{
			position = value;
		}
	}

	internal ByteBufferReader(byte[] data)
	{
		this.Buffer = data;
	}

	protected T Reset<T>(byte[] data) where T : ByteBufferReader
	{
		byte[] array = data;
		Buffer = array;
		Position = seyvvw.vgnykc(0);
		// The `as` cast yields null when the object's runtime type is not T.
		return this as T;
	}
}
