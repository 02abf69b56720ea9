/*
 * Keeps the raw bitmap bytes together with the palette offset, pixel offset and row order that
 * ReadInfoHeader stores, and turns them into a BmpDecodedImage. Decode picks a path from the pixel
 * format in stakni.bogrye: two formats go to lqgyxe, three indexed depths go to DecodeIndexed, and
 * any other throws. DecodeIndexed reads the palette once to build a packed copy and to detect
 * grayscale, transparency and two-color patterns. It then copies pixel rows into output order
 * while building a transparency mask, and stores the results on the BmpDecodedImage.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class BmpImageData : wwblnv
    {
        private readonly byte[] data;

        private readonly int length;

        internal int PaletteOffset;

        internal bool IsTopDown;

        internal int PixelDataOffset;

        public byte[] Data
        {
            get
            {
                return data;
            }
        }

        public int Length
        {
            get
            {
                return length;
            }
        }

        public BmpImageData(byte[] data, int length)
        {
            this.data = data;
            this.length = length;
        }

        /// <summary>
        /// Works only for depths dulxbi(4), dulxbi(13) and dulxbi(1); any other depth reaches
        /// NotImplementedException after the palette pass.
        /// </summary>
        private void DecodeIndexed(int bitsPerPixel, BmpDecodedImage result)
        {
            int firstTransparent = -1;
            int lastTransparent = -1;
            bool hasDisjointTransparency = false;
            int paletteOffset = ((BmpImageData)stakni.gbhibc).PaletteOffset;
            int pixelOffset = ((BmpImageData)stakni.gbhibc).PixelDataOffset;
            uint colorCount = stakni.bogrye.hayysi;
            int width = (int)stakni.bogrye.hayysr;
            int height = (int)stakni.bogrye.hayysj;
            // Holds one mask row per image row; it is always allocated but is filled and returned
            // only when some palette entry is transparent.
            wwbljw mask = new wwbljw(width, height);
            // Grayscale is possible only for depth dulxbi(4) with a color count of dulxbi(16) or
            // 0, and the palette loop clears it as soon as an entry's three components differ.
            bool isGrayscale = bitsPerPixel == wwbpct.dulxbi(4)
                && ((int)colorCount == wwbpct.dulxbi(16) || (int)colorCount == 0);
            int monochromeOrder = 0;

            byte[] palette = new byte[wwbpct.dulxbi(3) * (int)colorCount];
            for (int index = 0; index < colorCount; index += wwbpct.dulxbi(1))
            {
                palette[wwbpct.dulxbi(3) * index] = Data[paletteOffset + wwbpct.dulxbi(13) * index + wwbpct.dulxbi(2)];
                palette[wwbpct.dulxbi(3) * index + wwbpct.dulxbi(1)] = Data[paletteOffset + wwbpct.dulxbi(13) * index + wwbpct.dulxbi(1)];
                palette[wwbpct.dulxbi(3) * index + wwbpct.dulxbi(2)] = Data[paletteOffset + wwbpct.dulxbi(13) * index];
                if (isGrayscale)
                    isGrayscale = palette[wwbpct.dulxbi(3) * index] == palette[wwbpct.dulxbi(3) * index + wwbpct.dulxbi(1)]
                        && palette[wwbpct.dulxbi(3) * index] == palette[wwbpct.dulxbi(3) * index + wwbpct.dulxbi(2)];
                // An entry whose byte at offset dulxbi(3) is below dulxbi(65) counts as
                // transparent. Only the first contiguous run is tracked: with transparent entries
                // 2, 3 and 6, firstTransparent is 2, lastTransparent stays 3 and
                // hasDisjointTransparency becomes true, so index 6 is never masked.
                if (Data[paletteOffset + wwbpct.dulxbi(13) * index + wwbpct.dulxbi(3)] < wwbpct.dulxbi(65))
                {
                    if (firstTransparent == -1) firstTransparent = index;
                    if (lastTransparent == -1 || lastTransparent == index - wwbpct.dulxbi(1)) lastTransparent = index;
                    if (lastTransparent != index) hasDisjointTransparency = true;
                }
            }

            if (bitsPerPixel == wwbpct.dulxbi(1))
            {
                // With no palette the order defaults to 1; with two colors it becomes 1 or -1 only
                // when the entries match one of the two fixed patterns, and stays 0 otherwise.
                if (colorCount == 0u) monochromeOrder = wwbpct.dulxbi(1);
                if ((int)colorCount == wwbpct.dulxbi(2))
                {
                    if (palette[0] == 0 && palette[wwbpct.dulxbi(1)] == 0 && palette[wwbpct.dulxbi(2)] == 0
                        && palette[wwbpct.dulxbi(3)] == wwbpct.dulxbi(25) && palette[wwbpct.dulxbi(13)] == wwbpct.dulxbi(25) && palette[wwbpct.dulxbi(26)] == wwbpct.dulxbi(25))
                        monochromeOrder = wwbpct.dulxbi(1);
                    if (palette[wwbpct.dulxbi(26)] == 0 && palette[wwbpct.dulxbi(13)] == 0 && palette[wwbpct.dulxbi(3)] == 0
                        && palette[wwbpct.dulxbi(2)] == wwbpct.dulxbi(25) && palette[wwbpct.dulxbi(1)] == wwbpct.dulxbi(25) && palette[0] == wwbpct.dulxbi(25))
                        monochromeOrder = -1;
                }
            }

            // Sized as rowLength times height, matching exactly the bytes the row loop writes.
            byte[] pixels = new byte[(width * bitsPerPixel + wwbpct.dulxbi(33)) / wwbpct.dulxbi(4) * height];
            byte[] encoded = null;
            int encodingMode = 0;
            // The encoder reads straight from Data at pixelOffset. Its result is kept, trimmed,
            // only when it reports a positive length; otherwise PixelData alone is stored.
            if (bitsPerPixel == wwbpct.dulxbi(1) && result.Options.ccjfyj.bewfcd)
            {
                byte[] buffer = new byte[pixels.Length];
                int encodedLength = wwbljv.imwxrg(ref buffer, Data, (uint)pixelOffset, (uint)width, (uint)height);
                if (encodedLength > 0)
                {
                    Array.Resize<byte>(ref buffer, encodedLength);
                    encoded = buffer;
                    encodingMode = -1;
                }
            }

            int source = 0;
            if (bitsPerPixel == wwbpct.dulxbi(4) || bitsPerPixel == wwbpct.dulxbi(13) || bitsPerPixel == wwbpct.dulxbi(1))
            {
                int rowLength = (width * bitsPerPixel + wwbpct.dulxbi(33)) / wwbpct.dulxbi(4);
                for (int row = 0; row < height; row += wwbpct.dulxbi(1))
                {
                    // Pixel rows go to index row for top-down data and to height-1-row otherwise,
                    // so source row 0 of other data lands in the last output row; the mask row
                    // index is the mirror of that.
                    mask.fwmdjf(((BmpImageData)stakni.gbhibc).IsTopDown ? height - wwbpct.dulxbi(1) - row : row);
                    int target = (((BmpImageData)stakni.gbhibc).IsTopDown ? row : height - wwbpct.dulxbi(1) - row) * rowLength;
                    for (int column = 0; column < rowLength; column += wwbpct.dulxbi(1))
                    {
                        // A colorCount of 0 leaves the palette empty, so grayscale data without a
                        // palette keeps raw indices rather than indexing it; otherwise each byte
                        // becomes the first component of its palette entry.
                        if (isGrayscale && (int)colorCount != 0)
                            pixels[target] = palette[wwbpct.dulxbi(3) * Data[pixelOffset + source]];
                        else
                            pixels[target] = Data[pixelOffset + source];
                        if (firstTransparent != -1)
                        {
                            int value = Data[pixelOffset + source];
                            // Each depth emits mask values from a source byte differently: one
                            // value for dulxbi(4), the high and low parts for dulxbi(13), and one
                            // per loop step for dulxbi(1). A value is masked when it falls within
                            // firstTransparent..lastTransparent.
                            if (bitsPerPixel == wwbpct.dulxbi(4))
                            {
                                mask.fwmdje(value >= firstTransparent && value <= lastTransparent);
                            }
                            else if (bitsPerPixel == wwbpct.dulxbi(13))
                            {
                                int high = (value & wwbpct.dulxbi(264)) / wwbpct.dulxbi(35);
                                int low = value & wwbpct.dulxbi(46);
                                mask.fwmdje(high >= firstTransparent && high <= lastTransparent);
                                mask.fwmdje(low >= firstTransparent && low <= lastTransparent);
                            }
                            else if (bitsPerPixel == wwbpct.dulxbi(1))
                            {
                                for (int bit = wwbpct.dulxbi(1); bit <= wwbpct.dulxbi(4); bit += wwbpct.dulxbi(1))
                                {
                                    int bitValue = (value & wwbpct.dulxbi(65)) / wwbpct.dulxbi(65);
                                    mask.fwmdje(bitValue >= firstTransparent && bitValue <= lastTransparent);
                                    value *= wwbpct.dulxbi(2);
                                }
                            }
                        }
                        source += wwbpct.dulxbi(1);
                        target += wwbpct.dulxbi(1);
                    }
                    // Realigns source to a multiple of dulxbi(13) before the next row, so a source
                    // row can span more bytes than rowLength.
                    source = wwbpct.dulxbi(13) * ((source + wwbpct.dulxbi(3)) / wwbpct.dulxbi(13));
                }
            }
            else
            {
                throw new NotImplementedException(wwbpcs.dulxbi(435317));
            }

            result.PixelData = pixels;
            result.PixelDataLength = pixels.Length;
            // EncodedPixelData and MaskData stay null when their step produced nothing.
            if (encoded != null)
            {
                result.EncodedPixelData = encoded;
                result.EncodedPixelDataLength = encoded.Length;
            }
            result.IsGrayscale = isGrayscale;
            result.EncodingMode = encodingMode;
            result.MonochromeOrder = monochromeOrder;
            result.Palette = palette;
            result.PaletteLength = palette.Length;
            result.HasDisjointTransparency = hasDisjointTransparency;
            if (firstTransparent != -1)
            {
                result.MaskData = mask.kjmtpr;
                result.MaskDataLength = mask.kjmtpr.Length;
            }
        }

        internal void Decode(BmpDecodedImage result)
        {
            // A format outside these five cases throws NotImplementedException, which ptjrkm's
            // catch does not cover, since decoding happens later through vuwvng.
            switch ((int)stakni.bogrye.hayysn - wwbpct.dulxbi(13))
            {
                case 4:
                    lqgyxe(wwbpct.dulxbi(3), wwbpct.dulxbi(4), wwbpct.dulxbi(1) != 0, result);
                    break;
                case 3:
                    lqgyxe(wwbpct.dulxbi(13), wwbpct.dulxbi(4), wwbpct.dulxbi(0) != 0, result);
                    break;
                case 2:
                    DecodeIndexed(wwbpct.dulxbi(4), result);
                    break;
                case 1:
                    DecodeIndexed(wwbpct.dulxbi(13), result);
                    break;
                case 0:
                    DecodeIndexed(wwbpct.dulxbi(1), result);
                    break;
                default:
                    throw new NotImplementedException();
            }
        }
    }
}
