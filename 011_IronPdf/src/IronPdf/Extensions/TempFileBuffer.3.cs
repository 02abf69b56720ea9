/*
 * Implements vswoss by creating a temporary file with Path.GetTempFileName and exposing a
 * BufferedStream over a FileStream on that file through osmqlc.
 */
using System.IO;

namespace IronPdf.Extensions
{
	sealed class TempFileBuffer : vswoss
	{
		readonly BufferedStream stream;
		readonly string tempFilePath;

		public TempFileBuffer()
		{
			tempFilePath = Path.GetTempFileName();
			stream = new BufferedStream(new FileStream(tempFilePath, (FileMode)vswqqf.ymnhmm(6)));
		}

		public Stream osmqlc()
		{
			return stream;
		}
	}
}
