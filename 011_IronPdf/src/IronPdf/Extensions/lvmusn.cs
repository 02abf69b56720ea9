/*
 * Debug assertion helper plus a read-exactly extension for Stream.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace IronPdf.Extensions
{
	internal static class lvmusn
	{
		/// <summary>
		/// Calls are removed unless DEBUG is defined. A failed assertion breaks into an attached
		/// debugger, then throws.
		/// </summary>
		[Conditional("DEBUG")]
		public static void qughwd(bool assert)
		{
			if (assert)
			{
				return;
			}
			if (Debugger.IsAttached)
			{
				Debugger.Break();
			}
			throw new Exception(lvmxri.dykfqh(444512));
		}

		public static void qughwd(this Stream stream, byte[] buffer, int offset, int count)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(lvmxri.dykfqh(444530));
			}
			if (buffer == null)
			{
				throw new ArgumentNullException(lvmxri.dykfqh(444491));
			}
			if (offset < lvmxrj.dykfqh(0) || offset > buffer.Length)
			{
				throw new ArgumentOutOfRangeException(lvmxri.dykfqh(444480));
			}
			if (count < lvmxrj.dykfqh(0) || count > buffer.Length - offset)
			{
				throw new ArgumentOutOfRangeException(lvmxri.dykfqh(444505));
			}
			// Loops until count bytes have arrived: if Read returns 4 and then 6 for count 10,
			// offset advances by 10 in total. A read of zero or less throws EndOfStreamException.
			while (count > lvmxrj.dykfqh(0))
			{
				int read = stream.Read(buffer, offset, count);
				if (read <= lvmxrj.dykfqh(0))
				{
					throw new EndOfStreamException();
				}
				offset += read;
				count -= read;
			}
		}
	}
}
