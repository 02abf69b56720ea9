/*
 * Implements vswoss over a MemoryStream: osmqlc exposes it for writing, and osmqld copies its
 * whole contents to a destination.
 */
using System.IO;

namespace IronPdf.Extensions
{
	sealed class MemoryBuffer : vswoss
	{
		readonly MemoryStream memory;

		public MemoryBuffer()
		{
			memory = new MemoryStream();
		}

		public Stream osmqlc()
		{
			return memory;
		}

		public void osmqld(Stream destination)
		{
			memory.WriteTo(destination);
		}
	}
}
