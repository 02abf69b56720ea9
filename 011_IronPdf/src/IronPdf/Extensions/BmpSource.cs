/*
 * Holds the raw bitmap bytes and the layout that ReadInfoHeader recorded, and decodes them into a
 * BmpImageData. Decode chooses a path from the pixel format in vbnrdj.bprerf.shhnwx: two formats
 * go to uajblz and three palette depths go to DecodeIndexed. DecodeIndexed reads the palette,
 * decides grayscale and monochrome order, may build an encoded 1-bit stream, copies rows into one
 * fixed order while building a transparency mask, and stores the results.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class BmpSource : jbzaef
    {
        private readonly byte[] data;
        private readonly int    length;
        internal         int    PaletteOffset;
        internal         bool   IsTopDown;
        internal         int    PixelDataOffset;

        public BmpSource(byte[] data, int length)
        {
            this.data   = data;
            this.length = length;
        }

        /// <summary>
        /// Offsets, color count and dimensions come from vbnrdj and the BmpSource cast from its
        /// khojmd, not from this instance's own fields.
        /// </summary>
        private void DecodeIndexed(int bitsPerPixel, BmpImageData image)
        {
            int  firstTransparent      = -1;
            int  lastTransparent       = -1;
            bool scatteredTransparency = false;
            int  paletteOffset         = ((BmpSource)vbnrdj.khojmd).PaletteOffset;
            int  pixelOffset           = ((BmpSource)vbnrdj.khojmd).PixelDataOffset;
            uint colorCount            = vbnrdj.bprerf.shhnws;
            int  width                 = (int)vbnrdj.bprerf.shhnxb;
            int  height                = (int)vbnrdj.bprerf.shhnwt;
            var  mask                  = new jbzaam(width, height);

            bool isGray;
            // Grayscale is only possible at one depth, and only when the color count is zero or
            // one particular value; the palette loop can still clear it.
            if (bitsPerPixel != jbzaiw.upnwfu(7))
                isGray = false;
            else if ((int)colorCount == jbzaiw.upnwfu(18))
                isGray = true;
            else
                isGray = (int)colorCount == 0;

            int    monochrome = 0;
            byte[] colors     = new byte[jbzaiw.upnwfu(6) * (int)colorCount];
            for (int index = 0; index < colorCount; index++)
            {
                int entry = paletteOffset + jbzaiw.upnwfu(2) * index;
                int rgb   = jbzaiw.upnwfu(6) * index;
                // Palette entries store their first and third components in the reverse order of
                // colors, so those two are swapped on copy.
                colors[rgb]                      = Data[entry + jbzaiw.upnwfu(5)];
                colors[rgb + 1]                  = Data[entry + 1];
                colors[rgb + jbzaiw.upnwfu(5)]   = Data[entry];
                if (isGray)
                    isGray = colors[rgb] == colors[rgb + 1] && colors[rgb] == colors[rgb + jbzaiw.upnwfu(5)];

                // An entry counts as transparent when this byte is below the threshold, and the
                // range grows only across adjacent indices. For transparent indices 2, 3 and 7,
                // last becomes 3; index 7 is not adjacent, so last stays 3 and
                // scatteredTransparency is set.
                if (Data[entry + jbzaiw.upnwfu(6)] < jbzaiw.upnwfu(67))
                {
                    if (firstTransparent == -1)
                        firstTransparent = index;
                    if (lastTransparent == -1 || lastTransparent == index - 1)
                        lastTransparent = index;
                    if (lastTransparent != index)
                        scatteredTransparency = true;
                }
            }

            if (bitsPerPixel == 1)
            {
                if (colorCount == 0)
                    monochrome = 1;

                // With this entry count, one exact color pattern gives 1 and its reverse gives -1;
                // any other palette leaves 0.
                if ((int)colorCount == jbzaiw.upnwfu(5))
                {
                    if (colors[0] == 0 && colors[1] == 0 && colors[jbzaiw.upnwfu(5)] == 0
                        && colors[jbzaiw.upnwfu(6)] == jbzaiw.upnwfu(27) && colors[jbzaiw.upnwfu(2)] == jbzaiw.upnwfu(27) && colors[jbzaiw.upnwfu(28)] == jbzaiw.upnwfu(27))
                        monochrome = 1;

                    if (colors[jbzaiw.upnwfu(28)] == 0 && colors[jbzaiw.upnwfu(2)] == 0 && colors[jbzaiw.upnwfu(6)] == 0
                        && colors[jbzaiw.upnwfu(5)] == jbzaiw.upnwfu(27) && colors[1] == jbzaiw.upnwfu(27) && colors[0] == jbzaiw.upnwfu(27))
                        monochrome = -1;
                }
            }

            // Unpadded row length times height: rows are packed back to back without the source's
            // padding.
            byte[] pixels   = new byte[(width * bitsPerPixel + jbzaiw.upnwfu(35)) / jbzaiw.upnwfu(7) * height];
            byte[] encoded  = null;
            int    encoding = 0;

            // Encoding is attempted only for 1-bit images when Options.jskdky.svqbjx is false; a
            // result length that is not positive leaves encoded null and encoding 0.
            if (bitsPerPixel == 1 && !image.Options.jskdky.svqbjx)
            {
                byte[] buffer        = new byte[pixels.Length];
                int    encodedLength = jbzaal.yhufxe(ref buffer, Data, (uint)pixelOffset, (uint)width, (uint)height);
                if (encodedLength > 0)
                {
                    Array.Resize(ref buffer, encodedLength);
                    encoded  = buffer;
                    encoding = -1;
                }
            }

            int sourceIndex = 0;
            if (bitsPerPixel == jbzaiw.upnwfu(7) || bitsPerPixel == jbzaiw.upnwfu(2) || bitsPerPixel == 1)
            {
                int rowLength = (width * bitsPerPixel + jbzaiw.upnwfu(35)) / jbzaiw.upnwfu(7);
                for (int row = 0; row < height; row++)
                {
                    // The mask row passed to txacpa mirrors the pixel target row computed below.
                    mask.txacpa(((BmpSource)vbnrdj.khojmd).IsTopDown ? height - 1 - row : row);
                    // Bottom-up files write source row 0 into the last target row, so pixels ends
                    // up in one row order whatever IsTopDown is.
                    int targetIndex = (((BmpSource)vbnrdj.khojmd).IsTopDown ? row : height - 1 - row) * rowLength;
                    for (int column = 0; column < rowLength; column++)
                    {
                        byte value = Data[pixelOffset + sourceIndex];
                        // For grayscale palettes the index is replaced by that entry's first
                        // component; with no palette the raw value is kept even when isGray is
                        // true.
                        pixels[targetIndex] = isGray && (int)colorCount != 0 ? colors[jbzaiw.upnwfu(6) * value] : value;

                        if (firstTransparent != -1)
                        {
                            int pixel = value;
                            if (bitsPerPixel == jbzaiw.upnwfu(7))
                            {
                                mask.txacoz(pixel >= firstTransparent && pixel <= lastTransparent);
                            }
                            else if (bitsPerPixel == jbzaiw.upnwfu(2))
                            {
                                // One byte holds two indices here, and they are tested high part
                                // first to keep the mask in pixel order.
                                int high = (pixel & jbzaiw.upnwfu(264)) / jbzaiw.upnwfu(37);
                                int low  = pixel & jbzaiw.upnwfu(47);
                                mask.txacoz(high >= firstTransparent && high <= lastTransparent);
                                mask.txacoz(low >= firstTransparent && low <= lastTransparent);
                            }
                            else if (bitsPerPixel == 1)
                            {
                                // Takes one bit as the index on each pass and multiplies pixel to
                                // move the next bit into place.
                                for (int bit = 1; bit <= jbzaiw.upnwfu(7); bit++)
                                {
                                    int set = (pixel & jbzaiw.upnwfu(67)) / jbzaiw.upnwfu(67);
                                    mask.txacoz(set >= firstTransparent && set <= lastTransparent);
                                    pixel *= jbzaiw.upnwfu(5);
                                }
                            }
                        }

                        sourceIndex++;
                        targetIndex++;
                    }

                    // Applies the same formula that PixelDataFits uses for stride, which skips
                    // each row's padding so the next row starts at its padded position.
                    sourceIndex = jbzaiw.upnwfu(2) * ((sourceIndex + jbzaiw.upnwfu(6)) / jbzaiw.upnwfu(2));
                }
            }
            else
            {
                throw new NotImplementedException(jbzaiz.upnwfu("", 61274));
            }

            image.ImageData   = pixels;
            image.ImageLength = pixels.Length;
            if (encoded != null)
            {
                image.EncodedData   = encoded;
                image.EncodedLength = encoded.Length;
            }

            image.IsGrayscale               = isGray;
            image.EncodingMode              = encoding;
            image.MonochromeOrder           = monochrome;
            image.Palette                   = colors;
            image.PaletteLength             = colors.Length;
            image.TransparencyNotContiguous = scatteredTransparency;

            // MaskData is set only when some palette entry was transparent.
            if (firstTransparent != -1)
            {
                image.MaskData   = mask.xxwwic;
                image.MaskLength = mask.xxwwic.Length;
            }
        }

        internal void Decode(BmpImageData data)
        {
            jbzaee.aebkso format = vbnrdj.bprerf.shhnwx;
            // Case 0 is the format that ReadInfoHeader assigns to 1-bit images. Cases 1 and 2 go
            // to the other two palette depths, cases 3 and 4 go to uajblz, and any other value
            // throws NotImplementedException.
            switch ((int)format - jbzaiw.upnwfu(2))
            {
                case 4:
                    this.uajblz(jbzaiw.upnwfu(6), jbzaiw.upnwfu(7), true, data);
                    break;
                case 3:
                    this.uajblz(jbzaiw.upnwfu(2), jbzaiw.upnwfu(7), false, data);
                    break;
                case 2:
                    this.DecodeIndexed(jbzaiw.upnwfu(7), data);
                    break;
                case 1:
                    this.DecodeIndexed(jbzaiw.upnwfu(2), data);
                    break;
                case 0:
                    this.DecodeIndexed(1, data);
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public byte[] Data => data;
        public int    Length => length;
    }
}
