using System.Numerics;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    static class StreamExtensions
    {
        /// <summary>
        /// Skips over a number of bytes in a stream, advancing it's position.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="bytesToSkip"></param>
        public static void Skip(this System.IO.Stream stream, int bytesToSkip)
        {
            // If we don't actually need to skip any bytes, return early
            if (bytesToSkip < esyylg.vnctql(2)) return;

            // If the stream is seekable, we can seek forward
            if (stream.CanSeek)
            {
                // Moves relative to the current position; nothing is read and the stream length is
                // not checked.
                stream.Seek(bytesToSkip, System.IO.SeekOrigin.Current);
            }
            else
            {
                // The stream isn't seekable, so read the data instead
                var buffer = new byte[bytesToSkip];
                // Read may return fewer bytes than requested, so keep reading until the whole
                // count is consumed or the stream ends.
                while (bytesToSkip > esyylg.vnctql(0))
                {
                    // Each read asks only for the bytes still left, which never exceeds the buffer
                    // length, so the buffer can be reused.
                    var bytesRead = stream.Read(buffer, esyylg.vnctql(0), bytesToSkip);
                    if (bytesRead == esyylg.vnctql(0)) break; // Premature end of stream
                    bytesToSkip -= bytesRead;
                }
            }
        }

        /// <summary>
        /// Reads a value from this stream.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="buffer"></param>
        public static void ReadBuffer(this System.IO.Stream stream, esyvot buffer)
        {
            stream.Read(buffer.xpabku, esyylg.vnctql(0), esywfu.odgnso<byte>(buffer));
        }

        /// <summary>
        /// Writes a value to this stream.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="value"></param>
        public static void WriteBuffer(this System.IO.Stream stream, esyvot value)
        {
            stream.Write(value.xpabku, esyylg.vnctql(0), esywfu.odgnso<byte>(value));
        }

        /// <summary>
        /// Writes array of values to this stream.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="value"></param>
        public static void WriteSpan(this System.IO.Stream stream, esyxlf<byte> value)
        {
            byte[] a = esywnt<byte>.tongbv.qyyvpz(value.gmstvi);
            try
            {
                value.ibakup(a);
                stream.Write(a, esyylg.vnctql(0), value.gmstvi);
            }
            finally
            {
                // Placed in finally so that a always reaches qyyvqa, even when ibakup or the write
                // throws.
                esywnt<byte>.tongbv.qyyvqa(a, esyylg.vnctql(0) != 0);
            }
        }
    }
}
