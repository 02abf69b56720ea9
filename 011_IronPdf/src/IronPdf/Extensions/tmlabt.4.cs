/*
 * Appends entry at outputPosition, cutting it to the space left so a long last entry cannot
 * overrun output.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class tmlabt
	{
		public void qlokxf(byte[] entry)
		{
			int count = output.Length - outputPosition;
			if (entry.Length < count)
			{
				count = entry.Length;
			}
			Array.Copy(entry, tmless.cilcdv(0), output, outputPosition, count);
			outputPosition += count;
		}
	}
}
