/*
 * Turns blocks of raw source samples into packed int pixels, writing each one through a bhdgvd
 * overload into a caller-supplied pixels array. All six routines take the same parameter list: a
 * destination start index and per-row skip, a width and height, and a source byte array with its
 * start offset and per-row skip. bhdgvq and bhdgvr convert the bytes to short samples first, while
 * bhdgvt and bhdgvu read bytes directly; all four step by the per-pixel amount in the image's
 * gskdbj field. bhdgvw and bhdgvx instead share two values across groups of pixels and call the
 * instance bhdgvd on the image. Rows are walked in order, and both skips are added after each row
 * so that padding in either buffer is passed over.
 */
namespace IronPdf.Extensions
{
    internal partial class newxdt
    {
        /// <summary>
        /// Builds each pixel from three short samples. Since offset is handed to ovusas,
        /// sampleIndex indexes the converted array on its own rather than data.
        /// </summary>
        private static void bhdgvq(newxdt image, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int offset, int skip)
        {
            int stride = image.gskdbj;
            // The row skip is scaled by stride so that it moves sampleIndex in the same units as
            // the per-pixel step.
            skip *= stride;
            short[] samples = newxcz.ovusas(data, offset, data.Length);
            int sampleIndex = nexayw.uugero(0);
            for (;;)
            {
                // row keeps the height from before the decrement, so the test runs one pass per
                // row, and no rows are written if height starts at or below the bound.
                int row = height;
                height = row - nexayw.uugero(2);
                if (row <= nexayw.uugero(0))
                {
                    break;
                }
                // column is reloaded from width for every row because the inner loop counts it
                // down.
                column = width;
                for (;;)
                {
                    int count = column;
                    column = count - nexayw.uugero(2);
                    if (count <= nexayw.uugero(0))
                    {
                        break;
                    }
                    // The three samples sit at fixed positions past sampleIndex, so samples must
                    // extend that far past the last pixel's index.
                    pixels[pixelIndex] = bhdgvd(samples[sampleIndex], samples[sampleIndex + nexayw.uugero(2)], samples[sampleIndex + nexayw.uugero(5)]);
                    pixelIndex += nexayw.uugero(2);
                    sampleIndex += stride;
                }
                // After a row, both indices skip their padding: pixelSkip in the destination and
                // the stride-scaled skip in the samples.
                pixelIndex += pixelSkip;
                sampleIndex += skip;
            }
        }

        /// <summary>
        /// Works like bhdgvq but forwards four samples per pixel to the four-argument bhdgvd.
        /// Scaling skip after the conversion changes nothing, because the two steps are
        /// independent.
        /// </summary>
        private static void bhdgvr(newxdt image, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int offset, int skip)
        {
            int stride = image.gskdbj;
            short[] samples = newxcz.ovusas(data, offset, data.Length);
            int sampleIndex = nexayw.uugero(0);
            skip *= stride;
            for (;;)
            {
                int row = height;
                height = row - nexayw.uugero(2);
                if (row <= nexayw.uugero(0))
                {
                    break;
                }
                column = width;
                for (;;)
                {
                    int count = column;
                    column = count - nexayw.uugero(2);
                    if (count <= nexayw.uugero(0))
                    {
                        break;
                    }
                    pixels[pixelIndex] = bhdgvd(samples[sampleIndex], samples[sampleIndex + nexayw.uugero(2)], samples[sampleIndex + nexayw.uugero(5)], samples[sampleIndex + nexayw.uugero(20)]);
                    pixelIndex += nexayw.uugero(2);
                    sampleIndex += stride;
                }
                pixelIndex += pixelSkip;
                sampleIndex += skip;
            }
        }

        /// <summary>
        /// Reads bytes straight from data and advances offset itself instead of keeping a separate
        /// sample index. Columns are handled in fixed-size blocks first, then a tail.
        /// </summary>
        private static void bhdgvt(newxdt image, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int offset, int skip)
        {
            int stride = image.gskdbj;
            skip *= stride;
            for (;;)
            {
                int row = height;
                height = row - nexayw.uugero(2);
                if (row <= nexayw.uugero(0))
                {
                    break;
                }
                int remaining = width;
                while (remaining >= nexayw.uugero(6))
                {
                    for (int block = nexayw.uugero(0); block < nexayw.uugero(6); block += nexayw.uugero(2))
                    {
                        // One byte is subtracted from a constant, and each of the other three is
                        // complemented the same way. Each product is divided by that constant, so
                        // a channel stays within the constant's range. If the fourth byte equals
                        // the constant, inverseBlack is zero and all three channels come out zero.
                        short inverseBlack = (short)(nexayw.uugero(27) - data[offset + nexayw.uugero(20)]);
                        short red = (short)(inverseBlack * (nexayw.uugero(27) - data[offset]) / nexayw.uugero(27));
                        short green = (short)(inverseBlack * (nexayw.uugero(27) - data[offset + nexayw.uugero(2)]) / nexayw.uugero(27));
                        short blue = (short)(inverseBlack * (nexayw.uugero(27) - data[offset + nexayw.uugero(5)]) / nexayw.uugero(27));
                        // This byte is passed through unchanged as the fourth argument.
                        short alpha = data[offset + nexayw.uugero(1)];
                        pixels[pixelIndex] = bhdgvd((int)red, (int)green, (int)blue, (int)alpha);
                        pixelIndex += nexayw.uugero(2);
                        offset += stride;
                    }
                    remaining -= nexayw.uugero(6);
                }
                // The tail runs only when some columns remain after the last full block and the
                // count is within the bound. Its body is the same as the block body.
                if (remaining > nexayw.uugero(0) && remaining <= nexayw.uugero(33))
                {
                    for (int left = remaining; left > nexayw.uugero(0); left -= nexayw.uugero(2))
                    {
                        short inverseBlack = (short)(nexayw.uugero(27) - data[offset + nexayw.uugero(20)]);
                        short red = (short)(inverseBlack * (nexayw.uugero(27) - data[offset]) / nexayw.uugero(27));
                        short green = (short)(inverseBlack * (nexayw.uugero(27) - data[offset + nexayw.uugero(2)]) / nexayw.uugero(27));
                        short blue = (short)(inverseBlack * (nexayw.uugero(27) - data[offset + nexayw.uugero(5)]) / nexayw.uugero(27));
                        short alpha = data[offset + nexayw.uugero(1)];
                        pixels[pixelIndex] = bhdgvd((int)red, (int)green, (int)blue, (int)alpha);
                        pixelIndex += nexayw.uugero(2);
                        offset += stride;
                    }
                }
                // Row padding is added to offset, which already sits past the last pixel of the
                // row.
                pixelIndex += pixelSkip;
                offset += skip;
            }
        }

        /// <summary>
        /// Same as bhdgvt, except the byte bhdgvt passes as alpha is never read and the
        /// three-argument bhdgvd is used. Because offset still steps by stride, that byte is
        /// skipped over.
        /// </summary>
        private static void bhdgvu(newxdt image, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int offset, int skip)
        {
            int stride = image.gskdbj;
            skip *= stride;
            for (;;)
            {
                int row = height;
                height = row - nexayw.uugero(2);
                if (row <= nexayw.uugero(0))
                {
                    break;
                }
                int remaining = width;
                while (remaining >= nexayw.uugero(6))
                {
                    for (int block = nexayw.uugero(0); block < nexayw.uugero(6); block += nexayw.uugero(2))
                    {
                        short inverseBlack = (short)(nexayw.uugero(27) - data[offset + nexayw.uugero(20)]);
                        short red = (short)(inverseBlack * (nexayw.uugero(27) - data[offset]) / nexayw.uugero(27));
                        short green = (short)(inverseBlack * (nexayw.uugero(27) - data[offset + nexayw.uugero(2)]) / nexayw.uugero(27));
                        short blue = (short)(inverseBlack * (nexayw.uugero(27) - data[offset + nexayw.uugero(5)]) / nexayw.uugero(27));
                        pixels[pixelIndex] = bhdgvd((int)red, (int)green, (int)blue);
                        pixelIndex += nexayw.uugero(2);
                        offset += stride;
                    }
                    remaining -= nexayw.uugero(6);
                }
                if (remaining > nexayw.uugero(0) && remaining <= nexayw.uugero(33))
                {
                    for (int left = remaining; left > nexayw.uugero(0); left -= nexayw.uugero(2))
                    {
                        short inverseBlack = (short)(nexayw.uugero(27) - data[offset + nexayw.uugero(20)]);
                        short red = (short)(inverseBlack * (nexayw.uugero(27) - data[offset]) / nexayw.uugero(27));
                        short green = (short)(inverseBlack * (nexayw.uugero(27) - data[offset + nexayw.uugero(2)]) / nexayw.uugero(27));
                        short blue = (short)(inverseBlack * (nexayw.uugero(27) - data[offset + nexayw.uugero(5)]) / nexayw.uugero(27));
                        pixels[pixelIndex] = bhdgvd((int)red, (int)green, (int)blue);
                        pixelIndex += nexayw.uugero(2);
                        offset += stride;
                    }
                }
                pixelIndex += pixelSkip;
                offset += skip;
            }
        }

        /// <summary>
        /// Fills two destination rows per pass. Each source group supplies several single values
        /// and two shared ones, and it advances offset by one fixed group size.
        /// </summary>
        private static void bhdgvw(newxdt image, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int offset, int skip)
        {
            // The division runs before the multiplication, so any remainder of skip is dropped
            // before it is rescaled into the units offset moves in.
            skip = skip / nexayw.uugero(5) * nexayw.uugero(32);
            // lowerIndex starts one destination row below pixelIndex: a full width plus that row's
            // padding.
            int lowerIndex = pixelIndex + width + pixelSkip;
            while (height >= nexayw.uugero(5))
            {
                for (column = width; column >= nexayw.uugero(5); column -= nexayw.uugero(5))
                {
                    // Both shared values are read once per group and reused for every pixel the
                    // group writes.
                    int firstChroma = data[offset + nexayw.uugero(1)];
                    int secondChroma = data[offset + nexayw.uugero(34)];
                    // Writes the pixels at pixelIndex and lowerIndex and at the same step past
                    // each, each from its own byte of the group.
                    image.bhdgvd(out pixels[pixelIndex], (int)data[offset], firstChroma, secondChroma);
                    image.bhdgvd(out pixels[pixelIndex + nexayw.uugero(2)], (int)data[offset + nexayw.uugero(2)], firstChroma, secondChroma);
                    image.bhdgvd(out pixels[lowerIndex], (int)data[offset + nexayw.uugero(5)], firstChroma, secondChroma);
                    image.bhdgvd(out pixels[lowerIndex + nexayw.uugero(2)], (int)data[offset + nexayw.uugero(20)], firstChroma, secondChroma);
                    pixelIndex += nexayw.uugero(5);
                    lowerIndex += nexayw.uugero(5);
                    offset += nexayw.uugero(32);
                }
                // A single leftover column still gets an upper and a lower pixel, and offset still
                // moves by a whole group.
                if (column == nexayw.uugero(2))
                {
                    int firstChroma = data[offset + nexayw.uugero(1)];
                    int secondChroma = data[offset + nexayw.uugero(34)];
                    image.bhdgvd(out pixels[pixelIndex], (int)data[offset], firstChroma, secondChroma);
                    image.bhdgvd(out pixels[lowerIndex], (int)data[offset + nexayw.uugero(5)], firstChroma, secondChroma);
                    pixelIndex += nexayw.uugero(2);
                    lowerIndex += nexayw.uugero(2);
                    offset += nexayw.uugero(32);
                }
                // After a row pair, each index skips the other row of the pair along with both
                // rows' padding.
                pixelIndex += pixelSkip * nexayw.uugero(5) + width;
                lowerIndex += pixelSkip * nexayw.uugero(5) + width;
                offset += skip;
                height -= nexayw.uugero(5);
            }
            // Once the row pairs are done, a last single row is handled only when height equals
            // the step; any other remaining height returns here.
            if (height != nexayw.uugero(2))
            {
                return;
            }
            // This last row writes upper pixels only, but it reads groups of the same layout and
            // advances offset by the same amount.
            for (column = width; column >= nexayw.uugero(5); column -= nexayw.uugero(5))
            {
                int firstChroma = data[offset + nexayw.uugero(1)];
                int secondChroma = data[offset + nexayw.uugero(34)];
                image.bhdgvd(out pixels[pixelIndex], (int)data[offset], firstChroma, secondChroma);
                image.bhdgvd(out pixels[pixelIndex + nexayw.uugero(2)], (int)data[offset + nexayw.uugero(2)], firstChroma, secondChroma);
                pixelIndex += nexayw.uugero(5);
                lowerIndex += nexayw.uugero(5);
                offset += nexayw.uugero(32);
            }
            // A final single column in the last row writes one pixel from the first byte of its
            // group.
            if (column == nexayw.uugero(2))
            {
                int firstChroma = data[offset + nexayw.uugero(1)];
                int secondChroma = data[offset + nexayw.uugero(34)];
                image.bhdgvd(out pixels[pixelIndex], (int)data[offset], firstChroma, secondChroma);
            }
        }

        /// <summary>
        /// Works one row at a time, with each horizontal pair of pixels sharing two values read
        /// from fixed positions in the group.
        /// </summary>
        private static void bhdgvx(newxdt image, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int offset, int skip)
        {
            // The multiplication runs before the division, so the scaled skip is truncated only
            // once.
            skip = skip * nexayw.uugero(1) / nexayw.uugero(5);
            // The body runs before height is tested, and the loop ends when the decremented height
            // is exactly zero.
            do
            {
                // The pair count comes from the width shifted down. The count is checked before
                // each pass, so a row with no whole pair writes no pairs.
                column = width >> nexayw.uugero(2);
                while (column > nexayw.uugero(0))
                {
                    int firstChroma = data[offset + nexayw.uugero(5)];
                    int secondChroma = data[offset + nexayw.uugero(20)];
                    image.bhdgvd(out pixels[pixelIndex], (int)data[offset], firstChroma, secondChroma);
                    image.bhdgvd(out pixels[pixelIndex + nexayw.uugero(2)], (int)data[offset + nexayw.uugero(2)], firstChroma, secondChroma);
                    pixelIndex += nexayw.uugero(5);
                    offset += nexayw.uugero(1);
                    column -= nexayw.uugero(2);
                }
                // A width with this bit set leaves one pixel after the pairs. It reads its shared
                // values from the same positions and consumes a whole group.
                if ((width & nexayw.uugero(2)) != 0)
                {
                    int firstChroma = data[offset + nexayw.uugero(5)];
                    int secondChroma = data[offset + nexayw.uugero(20)];
                    image.bhdgvd(out pixels[pixelIndex], (int)data[offset], firstChroma, secondChroma);
                    pixelIndex += nexayw.uugero(2);
                    offset += nexayw.uugero(1);
                }
                // Row padding is added after any trailing pixel, so the next row starts aligned in
                // both buffers.
                pixelIndex += pixelSkip;
                offset += skip;
            }
            while ((height = height - nexayw.uugero(2)) != 0);
        }
    }
}
