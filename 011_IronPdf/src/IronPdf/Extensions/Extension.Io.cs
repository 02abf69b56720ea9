using System;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Helper methods for File IO
    /// </summary>
    internal abstract class IoHelper
    {
        /// <summary>
        ///     Reads the given number of bytes from a chunked source
        /// </summary>
        public static byte[] ReadBytes(jbyxeb source, int length)
        {
            var result = new byte[length];
            var offset = jbzaiw.upnwfu(0);
            while (offset < length)
            {
                var chunk = source.tcuceg();
                // Clamped to the space left, so bytes of a final chunk beyond length are dropped.
                var count = Math.Min(chunk.Length, length - offset);
                // An empty chunk stops reading early, and any unfilled tail of result stays zero.
                if (count <= 0)
                {
                    break;
                }
                Array.Copy(chunk, jbzaiw.upnwfu(0), result, offset, count);
                offset += count;
            }
            return result;
        }

        protected IoHelper()
        {
        }
    }
}
