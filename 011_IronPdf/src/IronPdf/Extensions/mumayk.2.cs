/*
 * Pixel-conversion routines that each copy a rectangle of source data into an int pixel buffer,
 * writing one int per pixel. Every routine shares one signature and one walk: rows are processed
 * until height reaches zero, width pixels per row, and after each row targetIndex advances by
 * targetSkip while the source position advances by sourceSkip, which each routine first rescales
 * from pixels into bytes or samples. The converter argument supplies per-instance state: a palette
 * table, a per-pixel stride, or a color converter object. Packing into the target int is delegated
 * to eomufo for three channels and to eomufp or eomuft for four.
 */
namespace IronPdf.Extensions
{
    // ReSharper disable All
    // ReSharper disable PossibleNullReferenceException
    internal sealed partial class mumayk
    {
        /// <summary>
        /// Palette expansion: each source byte selects a row of converter.xkigqp, and the first
        /// eyypbk(6) entries of that row are written as consecutive target pixels, so one byte
        /// covers several pixels. Because of this, sourceSkip arrives in pixels and is divided down
        /// to bytes before the loop; integer division drops any remainder when the skip is not a
        /// whole number of bytes.
        /// </summary>
        private static void eomugw(mumayk converter, int[] target, int targetIndex, int targetSkip, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            // The palette is a jagged array indexed by the full byte value, so it needs a row for
            // every byte value that can appear in source.
            int[][] palette = converter.xkigqp;
            sourceSkip /= mumfwq.eyypbk(6);
            while (height > mumfwq.eyypbk(0)) {
                height -= mumfwq.eyypbk(1);
                int[] pixels = null;
                int remaining = width;
                while (remaining >= mumfwq.eyypbk(6)) {
                    // Each lookup consumes exactly one source byte; a palette row shorter than
                    // eyypbk(6) entries makes the inner copy throw IndexOutOfRangeException.
                    pixels = palette[source[sourceIndex]];
                    sourceIndex += mumfwq.eyypbk(1);
                    for (int i = mumfwq.eyypbk(0); i < mumfwq.eyypbk(6); i += mumfwq.eyypbk(1)) {
                        target[targetIndex] = pixels[i];
                        targetIndex += mumfwq.eyypbk(1);
                    }
                    remaining -= mumfwq.eyypbk(6);
                }
                // A row whose width is not a whole number of groups still consumes one more byte,
                // but only the first entry of its palette row is written here.
                if (remaining != 0) {
                    pixels = palette[source[sourceIndex]];
                    sourceIndex += mumfwq.eyypbk(1);
                    target[targetIndex] = pixels[mumfwq.eyypbk(0)];
                    targetIndex += mumfwq.eyypbk(1);
                }
                // At row end the target jumps over targetSkip ints and the source over the
                // byte-scaled skip, so both buffers can be wider than the rectangle.
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Reads three byte channels per pixel, at offsets 0, eyypbk(1) and eyypbk(6) from the
        /// pixel start, and packs them with eomufo. The source advances by converter.xkigqe bytes
        /// per pixel, so any bytes between pixels that are not read are stepped over; sourceSkip is
        /// multiplied by the same stride, e.g. a skip of 5 pixels with a stride of 4 moves 20
        /// bytes.
        /// </summary>
        private static void eomugx(mumayk converter, int[] target, int targetIndex, int targetSkip, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            // The channel offsets below are relative to the pixel start, which moves by this
            // stride after every pixel.
            int bytesPerPixel = converter.xkigqe;
            sourceSkip *= bytesPerPixel;
            while (height > mumfwq.eyypbk(0)) {
                height -= mumfwq.eyypbk(1);
                int remaining = width;
                // The main loop handles whole groups of eyypbk(8) pixels; the pixels left over are
                // handled after it.
                while (remaining >= mumfwq.eyypbk(8)) {
                    for (int i = mumfwq.eyypbk(0); i < mumfwq.eyypbk(8); i += mumfwq.eyypbk(1)) {
                        target[targetIndex] = eomufo(source[sourceIndex], source[sourceIndex + mumfwq.eyypbk(1)], source[sourceIndex + mumfwq.eyypbk(6)]);
                        targetIndex += mumfwq.eyypbk(1);
                        sourceIndex += bytesPerPixel;
                    }
                    remaining -= mumfwq.eyypbk(8);
                }
                // Leftover pixels are written only when their count is above zero and at most
                // eyypbk(35); a count outside that range writes nothing for them, though the
                // row-end skips still apply.
                if (remaining > mumfwq.eyypbk(0) && remaining <= mumfwq.eyypbk(35)) {
                    for (int left = remaining; left > mumfwq.eyypbk(0); left -= mumfwq.eyypbk(1)) {
                        target[targetIndex] = eomufo(source[sourceIndex], source[sourceIndex + mumfwq.eyypbk(1)], source[sourceIndex + mumfwq.eyypbk(6)]);
                        targetIndex += mumfwq.eyypbk(1);
                        sourceIndex += bytesPerPixel;
                    }
                }
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Same walk as eomugx, but a fourth channel at offset eyypbk(7) is read and all four
        /// values go to eomufp; the xkigqe stride must reach past that fourth byte or consecutive
        /// pixels read overlapping bytes.
        /// </summary>
        private static void eomugy(mumayk converter, int[] target, int targetIndex, int targetSkip, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            int bytesPerPixel = converter.xkigqe;
            sourceSkip *= bytesPerPixel;
            while (height > mumfwq.eyypbk(0)) {
                height -= mumfwq.eyypbk(1);
                int remaining = width;
                while (remaining >= mumfwq.eyypbk(8)) {
                    for (int i = mumfwq.eyypbk(0); i < mumfwq.eyypbk(8); i += mumfwq.eyypbk(1)) {
                        target[targetIndex] = eomufp(source[sourceIndex], source[sourceIndex + mumfwq.eyypbk(1)], source[sourceIndex + mumfwq.eyypbk(6)], source[sourceIndex + mumfwq.eyypbk(7)]);
                        targetIndex += mumfwq.eyypbk(1);
                        sourceIndex += bytesPerPixel;
                    }
                    remaining -= mumfwq.eyypbk(8);
                }
                if (remaining > mumfwq.eyypbk(0) && remaining <= mumfwq.eyypbk(35)) {
                    for (int left = remaining; left > mumfwq.eyypbk(0); left -= mumfwq.eyypbk(1)) {
                        target[targetIndex] = eomufp(source[sourceIndex], source[sourceIndex + mumfwq.eyypbk(1)], source[sourceIndex + mumfwq.eyypbk(6)], source[sourceIndex + mumfwq.eyypbk(7)]);
                        sourceIndex += bytesPerPixel;
                        targetIndex += mumfwq.eyypbk(1);
                    }
                }
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Produces alpha-premultiplied pixels: the byte at offset eyypbk(7) is the alpha, and each
        /// color byte is multiplied by it, has eyypbk(204) added, and is divided by eyypbk(28)
        /// before eomufp packs the four values. No grouping is used here; x is reloaded from width
        /// on each row and counts down the pixels.
        /// </summary>
        private static void eomugz(mumayk converter, int[] target, int targetIndex, int targetSkip, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            int bytesPerPixel = converter.xkigqe;
            sourceSkip *= bytesPerPixel;
            while (height > mumfwq.eyypbk(0)) {
                height -= mumfwq.eyypbk(1);
                x = width;
                while (x > mumfwq.eyypbk(0)) {
                    x -= mumfwq.eyypbk(1);
                    // Alpha is read first because all three color channels depend on it; with
                    // alpha 0 the products vanish and every color becomes eyypbk(204) divided by
                    // eyypbk(28), whatever the source colors were.
                    int alpha = source[sourceIndex + mumfwq.eyypbk(7)];
                    int red = (source[sourceIndex] * alpha + mumfwq.eyypbk(204)) / mumfwq.eyypbk(28);
                    int green = (source[sourceIndex + mumfwq.eyypbk(1)] * alpha + mumfwq.eyypbk(204)) / mumfwq.eyypbk(28);
                    int blue = (source[sourceIndex + mumfwq.eyypbk(6)] * alpha + mumfwq.eyypbk(204)) / mumfwq.eyypbk(28);
                    target[targetIndex] = eomufp(red, green, blue, alpha);
                    targetIndex += mumfwq.eyypbk(1);
                    sourceIndex += bytesPerPixel;
                }
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Handles 16-bit samples: mumaxq.khfwqs turns the bytes from sourceIndex to the end of the
        /// array into a short array, and sampleIndex then walks that array from zero, so
        /// sourceIndex plays no further part after this call. Strides are counted in samples,
        /// xkigqe per pixel, and four samples per pixel are packed by eomuft.
        /// </summary>
        private static void eomuhb(mumayk converter, int[] target, int targetIndex, int targetSkip, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            int samplesPerPixel = converter.xkigqe;
            // The whole remainder of source is converted up front, not just the rectangle, so the
            // cost grows with the length of the buffer's tail.
            short[] samples = mumaxq.khfwqs(source, sourceIndex, source.Length - sourceIndex);
            int sampleIndex = mumfwq.eyypbk(0);
            sourceSkip *= samplesPerPixel;
            while (height > mumfwq.eyypbk(0)) {
                height -= mumfwq.eyypbk(1);
                x = width;
                while (x > mumfwq.eyypbk(0)) {
                    x -= mumfwq.eyypbk(1);
                    target[targetIndex] = eomuft(samples[sampleIndex], samples[sampleIndex + mumfwq.eyypbk(1)], samples[sampleIndex + mumfwq.eyypbk(6)], samples[sampleIndex + mumfwq.eyypbk(7)]);
                    targetIndex += mumfwq.eyypbk(1);
                    sampleIndex += samplesPerPixel;
                }
                targetIndex += targetSkip;
                // The row skip is added in samples because sourceSkip was scaled by
                // samplesPerPixel, not by a byte count.
                sampleIndex += sourceSkip;
            }
        }

        /// <summary>
        /// 16-bit counterpart of eomugz: each short sample is first mapped through eomufr, and the
        /// mapped fourth sample serves as alpha to premultiply the mapped first three with the same
        /// add-then-divide formula before eomufp packs the result.
        /// </summary>
        private static void eomuhc(mumayk converter, int[] target, int targetIndex, int targetSkip, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            int samplesPerPixel = converter.xkigqe;
            int sampleIndex = mumfwq.eyypbk(0);
            short[] samples = mumaxq.khfwqs(source, sourceIndex, source.Length - sourceIndex);
            sourceSkip *= samplesPerPixel;
            while (height > mumfwq.eyypbk(0)) {
                height -= mumfwq.eyypbk(1);
                x = width;
                while (x > mumfwq.eyypbk(0)) {
                    x -= mumfwq.eyypbk(1);
                    // Every sample passes through eomufr before any arithmetic, so the premultiply
                    // formula works on eomufr's output range, not on the raw short values.
                    int alpha = eomufr(samples[sampleIndex + mumfwq.eyypbk(7)]);
                    int red = (eomufr(samples[sampleIndex]) * alpha + mumfwq.eyypbk(204)) / mumfwq.eyypbk(28);
                    int green = (eomufr(samples[sampleIndex + mumfwq.eyypbk(1)]) * alpha + mumfwq.eyypbk(204)) / mumfwq.eyypbk(28);
                    int blue = (eomufr(samples[sampleIndex + mumfwq.eyypbk(6)]) * alpha + mumfwq.eyypbk(204)) / mumfwq.eyypbk(28);
                    target[targetIndex] = eomufp(red, green, blue, alpha);
                    targetIndex += mumfwq.eyypbk(1);
                    sampleIndex += samplesPerPixel;
                }
                targetIndex += targetSkip;
                sampleIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Inverted four-channel conversion: the byte at offset eyypbk(7) is subtracted from the
        /// constant eyypbk(28) to form inverseBlack, and each of the first three bytes is likewise
        /// inverted, multiplied by inverseBlack and divided by the constant, so a larger fourth
        /// byte darkens all three outputs together. The alpha passed to eomufp is read at offset
        /// eyypbk(2). Grouping and leftover handling match eomugx.
        /// </summary>
        private static void eomuhd(mumayk converter, int[] target, int targetIndex, int targetSkip, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            int bytesPerPixel = converter.xkigqe;
            sourceSkip *= bytesPerPixel;
            while (height > mumfwq.eyypbk(0)) {
                height -= mumfwq.eyypbk(1);
                int remaining = width;
                while (remaining >= mumfwq.eyypbk(8)) {
                    for (int i = mumfwq.eyypbk(0); i < mumfwq.eyypbk(8); i += mumfwq.eyypbk(1)) {
                        // The products are computed in int and only the final quotient is cast to
                        // short, so the intermediate multiplication is never cut to 16 bits.
                        short inverseBlack = (short)(mumfwq.eyypbk(28) - source[sourceIndex + mumfwq.eyypbk(7)]);
                        short red = (short)(inverseBlack * (mumfwq.eyypbk(28) - source[sourceIndex]) / mumfwq.eyypbk(28));
                        short green = (short)(inverseBlack * (mumfwq.eyypbk(28) - source[sourceIndex + mumfwq.eyypbk(1)]) / mumfwq.eyypbk(28));
                        short blue = (short)(inverseBlack * (mumfwq.eyypbk(28) - source[sourceIndex + mumfwq.eyypbk(6)]) / mumfwq.eyypbk(28));
                        short alpha = source[sourceIndex + mumfwq.eyypbk(2)];
                        target[targetIndex] = eomufp(red, green, blue, alpha);
                        targetIndex += mumfwq.eyypbk(1);
                        sourceIndex += bytesPerPixel;
                    }
                    remaining -= mumfwq.eyypbk(8);
                }
                // Leftover pixels use the same range test as eomugx and the same per-pixel formula
                // as the grouped loop above.
                if (remaining > mumfwq.eyypbk(0) && remaining <= mumfwq.eyypbk(35)) {
                    for (int left = remaining; left > mumfwq.eyypbk(0); left -= mumfwq.eyypbk(1)) {
                        short inverseBlack = (short)(mumfwq.eyypbk(28) - source[sourceIndex + mumfwq.eyypbk(7)]);
                        short red = (short)(inverseBlack * (mumfwq.eyypbk(28) - source[sourceIndex]) / mumfwq.eyypbk(28));
                        short green = (short)(inverseBlack * (mumfwq.eyypbk(28) - source[sourceIndex + mumfwq.eyypbk(1)]) / mumfwq.eyypbk(28));
                        short blue = (short)(inverseBlack * (mumfwq.eyypbk(28) - source[sourceIndex + mumfwq.eyypbk(6)]) / mumfwq.eyypbk(28));
                        short alpha = source[sourceIndex + mumfwq.eyypbk(2)];
                        target[targetIndex] = eomufp(red, green, blue, alpha);
                        targetIndex += mumfwq.eyypbk(1);
                        sourceIndex += bytesPerPixel;
                    }
                }
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Same inversion as eomuhd but with no alpha: only the three derived colors go to eomufo,
        /// and any bytes in a pixel beyond those read are stepped over by the xkigqe stride.
        /// </summary>
        private static void eomuhe(mumayk converter, int[] target, int targetIndex, int targetSkip, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            int bytesPerPixel = converter.xkigqe;
            sourceSkip *= bytesPerPixel;
            while (height > mumfwq.eyypbk(0)) {
                height -= mumfwq.eyypbk(1);
                int remaining = width;
                while (remaining >= mumfwq.eyypbk(8)) {
                    for (int i = mumfwq.eyypbk(0); i < mumfwq.eyypbk(8); i += mumfwq.eyypbk(1)) {
                        short inverseBlack = (short)(mumfwq.eyypbk(28) - source[sourceIndex + mumfwq.eyypbk(7)]);
                        short red = (short)(inverseBlack * (mumfwq.eyypbk(28) - source[sourceIndex]) / mumfwq.eyypbk(28));
                        short green = (short)(inverseBlack * (mumfwq.eyypbk(28) - source[sourceIndex + mumfwq.eyypbk(1)]) / mumfwq.eyypbk(28));
                        short blue = (short)(inverseBlack * (mumfwq.eyypbk(28) - source[sourceIndex + mumfwq.eyypbk(6)]) / mumfwq.eyypbk(28));
                        target[targetIndex] = eomufo(red, green, blue);
                        targetIndex += mumfwq.eyypbk(1);
                        sourceIndex += bytesPerPixel;
                    }
                    remaining -= mumfwq.eyypbk(8);
                }
                if (remaining > mumfwq.eyypbk(0) && remaining <= mumfwq.eyypbk(35)) {
                    for (int left = remaining; left > mumfwq.eyypbk(0); left -= mumfwq.eyypbk(1)) {
                        short inverseBlack = (short)(mumfwq.eyypbk(28) - source[sourceIndex + mumfwq.eyypbk(7)]);
                        short red = (short)(inverseBlack * (mumfwq.eyypbk(28) - source[sourceIndex]) / mumfwq.eyypbk(28));
                        short green = (short)(inverseBlack * (mumfwq.eyypbk(28) - source[sourceIndex + mumfwq.eyypbk(1)]) / mumfwq.eyypbk(28));
                        short blue = (short)(inverseBlack * (mumfwq.eyypbk(28) - source[sourceIndex + mumfwq.eyypbk(6)]) / mumfwq.eyypbk(28));
                        target[targetIndex] = eomufo(red, green, blue);
                        targetIndex += mumfwq.eyypbk(1);
                        sourceIndex += bytesPerPixel;
                    }
                }
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Converts three-byte pixels through converter.xkigqs: twmkdu takes the first byte
        /// unsigned and the next two reinterpreted as signed, returning lightness, greenRed and
        /// blueYellow floats, and twmkdv turns those into integer red, green and blue for eomufo.
        /// Unlike the other routines, the per-pixel stride is the fixed eyypbk(7) rather than
        /// converter.xkigqe, and sourceSkip is scaled by that same fixed stride.
        /// </summary>
        private static void eomuhf(mumayk converter, int[] target, int targetIndex, int targetSkip, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            sourceSkip *= mumfwq.eyypbk(7);
            while (height > mumfwq.eyypbk(0)) {
                height -= mumfwq.eyypbk(1);
                x = width;
                while (x > mumfwq.eyypbk(0)) {
                    x -= mumfwq.eyypbk(1);
                    float lightness, greenRed, blueYellow;
                    // The sbyte casts reinterpret the byte bits, so 200 becomes -56 while 127
                    // stays 127; the first byte keeps its 0 to 255 range.
                    converter.xkigqs.twmkdu(source[sourceIndex], (sbyte)source[sourceIndex + mumfwq.eyypbk(1)], (sbyte)source[sourceIndex + mumfwq.eyypbk(6)], out lightness, out greenRed, out blueYellow);
                    int red, green, blue;
                    // twmkdv must follow twmkdu because it consumes its three outputs; both calls
                    // go to the same xkigqs instance for every pixel.
                    converter.xkigqs.twmkdv(lightness, greenRed, blueYellow, out red, out green, out blue);
                    target[targetIndex] = eomufo(red, green, blue);
                    targetIndex += mumfwq.eyypbk(1);
                    sourceIndex += mumfwq.eyypbk(7);
                }
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }
    }
}
