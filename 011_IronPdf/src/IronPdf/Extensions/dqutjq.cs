/*
 * Spools written data to a temporary file. udhuin returns a buffered stream over the file, and
 * udhuio closes that stream, copies the file to output in 81920-byte chunks and deletes the file.
 * Call it after all writes, and only once.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class dqutjq : dqutjn
    {
        private readonly BufferedStream tempStream;
        private readonly string tempPath;

        public dqutjq()
        {
            tempPath = Path.GetTempFileName();
            tempStream = new BufferedStream(new FileStream(tempPath, FileMode.Create));
        }

        public Stream udhuin() => tempStream;

        public void udhuio(Stream output)
        {
            tempStream.Dispose();
            var bufferedStream =
                new BufferedStream(new FileStream(tempPath, FileMode.Open));
            var buffer = new byte[81920];
            int num;
            while ((num = bufferedStream.Read(buffer, 0, buffer.Length)) > 0)
                output.Write(buffer, 0, num);
            bufferedStream.Dispose();
            File.Delete(tempPath);
        }
    }
}
