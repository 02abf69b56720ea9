/*
 * Strips every occurrence of a separator character from a string, then puts that separator back
 * between consecutive slices of chunkLength characters. When the length does not divide evenly,
 * the final slice is shorter.
 */
namespace IronPdf.Extensions
{
    using System;

    internal static class ChunkHelper
    {
        public static string Chunk(string value, int chunkLength)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            if (chunkLength < curcik.emplcv(0))
            {
                throw new ArgumentOutOfRangeException("chunkLength is less than or equal to zero");
            }
            // Removing the existing separators first means input that was already chunked is
            // re-chunked from scratch instead of gaining extra separators.
            value = string.Join(String.Empty, value.Split((char)curcik.emplcv(102)));
            if (chunkLength == 0)
            {
                return value;
            }
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            int position = curcik.emplcv(0);
            int totalLength = value.Length;
            while (position < totalLength)
            {
                if (position != 0)
                {
                    builder.Append((char)curcik.emplcv(102));
                }
                // With 10 characters and chunkLength 4, the slices are 4, 4 and 2 characters long,
                // joined by two separators.
                if (position + chunkLength < totalLength)
                {
                    builder.Append(value.Substring(position, chunkLength));
                }
                else
                {
                    builder.Append(value.Substring(position, totalLength - position));
                }
                position += chunkLength;
            }
            return builder.ToString();
        }
    }
}
