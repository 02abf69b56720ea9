/*
 * Decodes a byte array with `esyprd`. The input starts with a properties header, and the decoded
 * bytes are collected in memory.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal static class esypqx
	{

		public static byte[] djqlpv(byte[] data)
		{
			esyprd decoder = new esyprd();
			MemoryStream memoryStream = new MemoryStream();
			try
			{
				MemoryStream inputStream = new MemoryStream(data);
				byte[] properties = new byte[esyylg.vnctql(3)];
				// The first bytes configure the decoder. Decoding then continues from the stream
				// position just after them.
				inputStream.Read(properties, esyylg.vnctql(0), esyylg.vnctql(3));
				decoder.rkwfpv(properties);
				// Both length arguments are passed as -1.
				decoder.rkwfpu(inputStream, memoryStream, -1L, -1L);
				return memoryStream.ToArray();
			}
			finally
			{
				if (memoryStream != null)
				{
					((IDisposable)memoryStream).Dispose();
				}
			}
		}
	}
}
