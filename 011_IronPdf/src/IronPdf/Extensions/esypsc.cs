/*
 * Acts as a random source that replays fixed bytes: mxvrlp joins the given parts into one buffer,
 * and each NextBytes call hands out the next unread bytes, advancing a position that is never
 * reset.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class esypsc : esyqai
	{
		private byte[] data;

		private int position;

		private esypsc(byte[] bytes)
		{
			data = bytes;
		}

		public static esypsc mxvrlp(params byte[][] parts)
		{
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			int index = 0;
			while (index != parts.Length)
			{
				try
				{
					byte[] part = parts[index];
					memoryStream.Write(part, 0, part.Length);
				}
				catch (System.IO.IOException)
				{
					throw new ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(92506), esyylg.vnctql(1274)));
				}
				index++;
			}
			return new esypsc(memoryStream.ToArray());
		}

		public override void NextBytes(byte[] buf)
		{
			// When the stored bytes run out, Array.Copy throws rather than wrapping around.
			System.Array.Copy(data, position, buf, 0, buf.Length);
			position += buf.Length;
		}

		public override void NextBytes(byte[] buf, int off, int len)
		{
			System.Array.Copy(data, position, buf, off, len);
			position += len;
		}
	}
}
