/*
 * Keeps storage data in memory: ulcgnf hands out the stream that collects writes, and ulcgng
 * copies everything collected so far into a target stream.
 */
using System.IO;

using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class MemoryStorage : curakx
	{
		private readonly BufferListOutputStream outputStream;

		public MemoryStorage()
		{
			outputStream = new BufferListOutputStream();
		}

		public Stream ulcgnf()
		{
			return outputStream;
		}

        public void ulcgng(Stream target)
        {
            outputStream.WriteTo(target);
        }
	}
}
