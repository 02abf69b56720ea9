/*
 * Stream helpers that drain a source into a new byte array or a caller's buffer, looping over
 * Stream.Read because one call may return fewer bytes than requested.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal static class StreamExtensions
    {
        public static byte[] ReadAllBytes(Stream streamSource)
        {
            MemoryStream memoryStream = new MemoryStream();
            CopyTo(streamSource, memoryStream);

            return memoryStream.ToArray();
        }

        public static int Read(Stream streamSource, byte[] destination)
        {
            return Read(streamSource, destination, 0, destination.Length);
        }

        public static int Read(Stream streamSource, byte[] destination, int index, int count)
        {
            int num = 0;
            int i = 0;
            // Keeps reading into the remaining slice until count bytes are filled or Read returns
            // 0 at end of stream, so the returned total can be less than count.
            while (i < count && (num = streamSource.Read(destination, index + i, count - i)) > 0)
            {
                i += num;
            }

            return i;
        }

        public static void CopyTo(Stream streamSource, Stream destination)
        {
            byte[] array = new byte[84935];
            int count;
            // Copies chunk by chunk from the source's current position until Read returns 0;
            // neither stream is rewound afterwards.
            while((count = streamSource.Read(array, 0, array.Length)) > 0)
            {
                destination.Write(array, 0, count);
            }
        }
    }
}
