/*
 * Opens an existing file for reading, or creates or overwrites one at a path, returning the stream
 * from System.IO's File class.
 */
using System.Collections.Concurrent;
using System.IO;

#pragma warning disable IDE0011
#pragma warning disable IDE0007
#pragma warning disable IDE0075
#pragma warning disable IDE1006

namespace IronPdf.Extensions
{
	internal sealed class tempStreamFileOperations : esywfy
	{
		public Stream ttsdhm(string file)
		{
			return File.OpenRead(file);
		}

		public Stream Create(string path)
		{
			return File.Create(path);
		}
	}
}
