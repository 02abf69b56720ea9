internal sealed partial class PushbackByteStream : ByteStream
{
	public override int ReadByte()
	{
		// A pending byte in nuq, where -1 means none, is served once before the stream is read.
		if (nuq != -1)
		{
			int result = nuq;
			nuq = -1;
			return result;
		}

		return base.ReadByte();
	}

	public override int Read(byte[] buffer, int offset, int count)
	{
		if (nuq != -1)
		{
			// With count zero the byte stays pending and the base read runs instead.
			if (count > 0)
			{
				buffer[offset] = (byte)nuq;
				nuq = -1;
				return 1;
			}
		}

		return base.Read(buffer, offset, count);
	}
}
