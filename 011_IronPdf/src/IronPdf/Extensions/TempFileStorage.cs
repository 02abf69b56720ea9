/*
 * Backs storage with a new temporary file: the constructor creates it and wraps a FileStream in a
 * BufferedStream, which ulcgnf returns to callers.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class TempFileStorage : curakx
	{
		private readonly string tempFilePath;

		private readonly BufferedStream bufferedStream;

		public TempFileStorage()
		{
		    tempFilePath = System.IO.Path.GetTempFileName();
			FileStream fsStream = new FileStream(tempFilePath, System.IO.FileMode.Create);
			bufferedStream = new BufferedStream(fsStream);
		}

		public Stream ulcgnf()
		{
			return bufferedStream;
		}
	}
}
