/*
 * A sealed stream writer that TableDirectoryEntry.Write uses to emit directory fields.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class FontWriter : oqlhga
	{
		public FontWriter(Stream stream) : base(stream)
		{
		}
	}
}
