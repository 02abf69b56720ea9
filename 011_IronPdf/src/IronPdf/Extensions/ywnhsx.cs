/*
 * Buffers written data in a temporary file, then copies that file to a target and deletes it.
 */
namespace IronPdf.Extensions
{
	using System.IO;
	internal sealed class ywnhsx : ywnhsu
	{
		private readonly string tempFilePath = System.IO.Path.GetTempFileName();

		private readonly BufferedStream fileStream;

		public ywnhsx()
		{
			fileStream = new BufferedStream(new FileStream(tempFilePath, (FileMode)ywnjqh.llstbb(6)));
		}

		public Stream wvjqdq()
		{
			return fileStream;
		}

		public void wvjqdr(Stream target)
		{
			// Disposing the write stream flushes its buffered bytes and releases the file before
			// it is reopened for reading. After this call, the stream returned by wvjqdq can no
			// longer be used, and the temporary file is gone once copying ends.
			fileStream.Dispose();
			byte[] data = new byte[ywnjqh.llstbb(1692)];
			BufferedStream input = new BufferedStream(new FileStream(tempFilePath, (FileMode)ywnjqh.llstbb(7)));
			int read = 0;
			do
			{
				read = input.Read(data, ywnjqh.llstbb(0), data.Length);
				if (read > ywnjqh.llstbb(0))
				{
					target.Write(data, ywnjqh.llstbb(0), read);
				}
			}
			while (read > ywnjqh.llstbb(0));
			input.Dispose();
			System.IO.File.Delete(tempFilePath);
		}
	}
}
