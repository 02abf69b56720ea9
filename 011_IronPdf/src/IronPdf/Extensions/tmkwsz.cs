/*
 * Two routines fill an int destination buffer row by row by looking up each source byte in the
 * converter's palette table, with the converter also supplying the source step per pixel. Both
 * walk rows and columns the same way, adding the skip values after each row to jump over row
 * padding. The second routine also passes a masked following byte, together with the palette
 * value, to oylefn.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class tmkwsz
    {
        static void oylego(tmkwsz converter, int[] destination, int destinationIndex, int destinationSkip, int column, int reserved, int width, int rows, byte[] source, int sourceIndex, int sourceSkip)
        {
            int step = converter.empwrd;
            int[][] palette = converter.empwro;
            while (true)
            {
                // The old count is tested before the decrement takes effect, so the body runs
                // while the pre-decrement value stays above the tmless.cilcdv(0) bound.
                int remainingRows = rows;
                rows = remainingRows - tmless.cilcdv(2);
                if (remainingRows <= tmless.cilcdv(0))
                {
                    break;
                }
                // Each row restarts the column count from width.
                column = width;
                while (true)
                {
                    int remainingColumns = column;
                    column = remainingColumns - tmless.cilcdv(2);
                    if (remainingColumns <= tmless.cilcdv(0))
                    {
                        break;
                    }
                    // The source byte picks a palette row, and one fixed element of that row is
                    // stored.
                    destination[destinationIndex] = palette[source[sourceIndex]][tmless.cilcdv(0)];
                    destinationIndex += tmless.cilcdv(2);
                    sourceIndex += step;
                }
                // Row skips are added only after a full row, so they cover padding beyond the
                // width pixels.
                destinationIndex += destinationSkip;
                sourceIndex += sourceSkip;
            }
        }
        static void oylegp(tmkwsz converter, int[] destination, int destinationIndex, int destinationSkip, int column, int reserved, int width, int rows, byte[] source, int sourceIndex, int sourceSkip)
        {
            int step = converter.empwrd;
            int[][] palette = converter.empwro;
            while (true)
            {
                int remainingRows = rows;
                rows = remainingRows - tmless.cilcdv(2);
                if (remainingRows <= tmless.cilcdv(0))
                {
                    break;
                }
                column = width;
                while (true)
                {
                    int remainingColumns = column;
                    column = remainingColumns - tmless.cilcdv(2);
                    if (remainingColumns <= tmless.cilcdv(0))
                    {
                        break;
                    }
                    // The byte right after the palette index is masked and handed to oylefn along
                    // with the palette entry, so each source pixel reads two bytes.
                    destination[destinationIndex] = oylefn(palette[source[sourceIndex]][tmless.cilcdv(0)], source[sourceIndex + tmless.cilcdv(2)] & tmless.cilcdv(27));
                    destinationIndex += tmless.cilcdv(2);
                    sourceIndex += step;
                }
                destinationIndex += destinationSkip;
                sourceIndex += sourceSkip;
            }
        }
    }
}
