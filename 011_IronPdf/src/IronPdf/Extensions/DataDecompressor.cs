/*
 * Reads a fixed-size header from the front of a byte array and uses it to configure tmkvyp. The
 * rest of the stream is decoded into memory, and the output is returned as a new array.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal static class DataDecompressor
    {
        // Methods
        public static byte[] Decompress(byte[] data)
        {
            tmkvyp decoder = new tmkvyp();
            using (MemoryStream output = new MemoryStream())
            {
                MemoryStream input = new MemoryStream(data);
                byte[] properties = new byte[tmless.cilcdv(3)];
                // Reading the header first advances input, so decoding starts right after it.
                input.Read(properties, 0, tmless.cilcdv(3));
                decoder.vxsbng(properties);
                decoder.vxsbnf(input, output, -1L, -1L);
                return output.ToArray();
            }
        }
    }
}
