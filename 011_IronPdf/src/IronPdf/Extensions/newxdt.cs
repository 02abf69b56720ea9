/*
 * Copies rectangular blocks of palette-indexed source bytes into an int pixel array, one row at a
 * time. Both helpers read the per-pixel source stride from decoder.gskdbj and the palette table
 * from decoder.gskdbu, then walk rows and columns with two nested countdown loops. bhdgvh stores
 * the palette entry as is, while bhdgvi first combines it with a masked neighbouring source byte
 * through bhdgvd. The unused parameter is never read.
 */
namespace IronPdf.Extensions
{
    partial class newxdt
    {
        static void bhdgvh(newxdt decoder, int[] pixels, int pixelIndex, int rowPadding, int remaining, int unused, int width, int rows, byte[] source, int sourceIndex, int sourcePadding)
        {
            int step = decoder.gskdbj;
            int[][] palette = decoder.gskdbu;
            while (true)
            {
                int rowsLeft = rows;
                // The count is reduced after being copied, so the break test sees its value from
                // before this pass; the inner loop counts remaining the same way.
                rows = rowsLeft - nexayw.uugero(2);
                if (rowsLeft <= nexayw.uugero(0))
                {
                    break;
                }
                // Reset for every row, so the value passed in for remaining never matters.
                remaining = width;
                while (true)
                {
                    int left = remaining;
                    remaining = left - nexayw.uugero(2);
                    if (left <= nexayw.uugero(0))
                    {
                        break;
                    }
                    // Each source byte indexes the palette directly, so a byte past the palette's
                    // length throws IndexOutOfRangeException.
                    pixels[pixelIndex] = palette[(int)source[sourceIndex]][nexayw.uugero(0)];
                    pixelIndex += nexayw.uugero(2);
                    sourceIndex += step;
                }
                // After each row both indexes skip their padding to reach the next row's start.
                pixelIndex += rowPadding;
                sourceIndex += sourcePadding;
            }
        }

        static void bhdgvi(newxdt decoder, int[] pixels, int pixelIndex, int rowPadding, int remaining, int unused, int width, int rows, byte[] source, int sourceIndex, int sourcePadding)
        {
            int step = decoder.gskdbj;
            int[][] palette = decoder.gskdbu;
            while (true)
            {
                int rowsLeft = rows;
                rows = rowsLeft - nexayw.uugero(2);
                if (rowsLeft <= nexayw.uugero(0))
                {
                    break;
                }
                remaining = width;
                while (true)
                {
                    int left = remaining;
                    remaining = left - nexayw.uugero(2);
                    if (left <= nexayw.uugero(0))
                    {
                        break;
                    }
                    // The byte after the palette index is masked and passed to bhdgvd together
                    // with the palette entry.
                    pixels[pixelIndex] = bhdgvd(palette[(int)source[sourceIndex]][nexayw.uugero(0)], source[sourceIndex + nexayw.uugero(2)] & nexayw.uugero(27));
                    pixelIndex += nexayw.uugero(2);
                    sourceIndex += step;
                }
                pixelIndex += rowPadding;
                sourceIndex += sourcePadding;
            }
        }
    }
}
