/*
 * Recognizes a bitmap in reader's data and builds a BmpImage for it, or returns null. unnqwj runs
 * ReadFileHeader, then creates a BmpSource and a BmpImage and passes them to ReadInfoHeader.
 * ReadInfoHeader validates the info header, records offsets and orientation on the BmpSource, and
 * sets size, resolution, pixel format and color count on image.bprerf. PaletteFits and
 * PixelDataFits check palette and pixel extents against reader.ksbbnx.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class BmpImageDecoder : jbzahn, jbzaeb
    {
        public BmpImageDecoder()
        {
        }

        /// <summary>
        /// Checks the signature and that the declared size is at least reader.ksbbnx, reads the
        /// pixel data offset, then advances reader.ksbbnw past the file header so that
        /// ReadInfoHeader's reads and PaletteOffset start there.
        /// </summary>
        private bool ReadFileHeader(jbzaec reader, out int pixelDataOffset)
        {
            pixelDataOffset = 0;
            if (reader.yxp(0, true) != jbzaiw.upnwfu(2116))
                return false;

            if ((int)reader.uddvdm(jbzaiw.upnwfu(5), false) < reader.ksbbnx)
                return false;

            pixelDataOffset = (int)reader.uddvdm(jbzaiw.upnwfu(16), false);
            reader.ksbbnw += jbzaiw.upnwfu(79);
            return true;
        }

        private static bool PaletteFits(jbzaec reader, int paletteOffset, uint colorCount)
        {
            // Long arithmetic keeps entry size times colorCount from overflowing int; a zero
            // colorCount only requires the offset to be in range.
            return paletteOffset >= 0 && paletteOffset + (long)jbzaiw.upnwfu(2) * colorCount <= reader.ksbbnx;
        }

        private static bool PixelDataFits(jbzaec reader, int pixelDataOffset, uint width, int height, int bitCount)
        {
            if (pixelDataOffset < 0 || bitCount <= 0)
                return false;

            // A negative height marks a top-down image, so only its magnitude counts as rows; zero
            // rows need no bytes.
            long rows = Math.Abs((long)height);
            if (rows == 0)
                return true;

            long rowLength = ((long)width * bitCount + jbzaiw.upnwfu(35)) / jbzaiw.upnwfu(7);
            long stride    = jbzaiw.upnwfu(2) * ((rowLength + jbzaiw.upnwfu(6)) / jbzaiw.upnwfu(2));
            // Rows are padded to stride, but the final row only needs its unpadded rowLength, so
            // it is added once instead of a full stride.
            return pixelDataOffset + stride * (rows - 1) + rowLength <= reader.ksbbnx;
        }

        private bool ReadInfoHeader(jbzaec reader, jbzaed image, int pixelDataOffset)
        {
            int headerSize = (int)reader.uddvdm(0, false);
            // Only three header sizes are accepted.
            if (headerSize != jbzaiw.upnwfu(98) && headerSize != jbzaiw.upnwfu(71) && headerSize != jbzaiw.upnwfu(410))
                return false;

            uint width       = reader.uddvdm(jbzaiw.upnwfu(2), false);
            int  height      = (int)reader.uddvdm(jbzaiw.upnwfu(7), false);
            int  planes      = reader.yxp(jbzaiw.upnwfu(77), false);
            int  bitCount    = reader.yxp(jbzaiw.upnwfu(79), false);
            int  compression = (int)reader.uddvdm(jbzaiw.upnwfu(37), false);
            int  imageSize   = (int)reader.uddvdm(jbzaiw.upnwfu(41), false);
            int  resolutionX = (int)reader.uddvdm(jbzaiw.upnwfu(86), false);
            int  resolutionY = (int)reader.uddvdm(jbzaiw.upnwfu(90), false);
            uint colorsUsed  = reader.uddvdm(jbzaiw.upnwfu(38), false);
            reader.uddvdm(jbzaiw.upnwfu(95), false);

            if (imageSize != 0 && imageSize + pixelDataOffset > reader.ksbbnx)
                return false;

            var source = (BmpSource)image.khojmd;
            // Only compression 0 or one other value is accepted, and for one bit depth the
            // compression value changes the chosen pixel format.
            if (compression != 0 && compression != jbzaiw.upnwfu(6))
                return false;

            source.PixelDataOffset = pixelDataOffset;
            source.PaletteOffset   = reader.ksbbnw + headerSize;
            image.bprerf.shhnxb    = width;
            // Math.Abs throws for int.MinValue, and unnqwj's catch turns that into a null result.
            image.bprerf.shhnwt    = (uint)Math.Abs(height);
            image.bprerf.shhnww    = resolutionX;
            image.bprerf.shhnxa    = resolutionY;
            source.IsTopDown       = height < 0;

            // These fields are written before this check; on failure unnqwj discards the image.
            if (!PixelDataFits(reader, pixelDataOffset, width, height, bitCount))
                return false;

            // Each branch maps a single-plane bit depth to a pixel format in bprerf.shhnwx; the
            // palette depths also require the palette to fit and store colorsUsed as the color
            // count.
            if (planes == 1 && bitCount == jbzaiw.upnwfu(86))
            {
                image.bprerf.shhnwx = (jbzaee.aebkso)jbzaiw.upnwfu(35);
                return true;
            }

            if (planes == 1 && bitCount == jbzaiw.upnwfu(38))
            {
                image.bprerf.shhnwx = (jbzaee.aebkso)(compression == 0 ? jbzaiw.upnwfu(35) : jbzaiw.upnwfu(7));
                return true;
            }

            if (planes == 1 && bitCount == jbzaiw.upnwfu(7))
            {
                if (!PaletteFits(reader, source.PaletteOffset, colorsUsed))
                    return false;
                image.bprerf.shhnwx = (jbzaee.aebkso)jbzaiw.upnwfu(34);
                image.bprerf.shhnws = colorsUsed;
                return true;
            }

            if (planes == 1 && bitCount == jbzaiw.upnwfu(2))
            {
                if (!PaletteFits(reader, source.PaletteOffset, colorsUsed))
                    return false;
                image.bprerf.shhnwx = (jbzaee.aebkso)jbzaiw.upnwfu(28);
                image.bprerf.shhnws = colorsUsed;
                return true;
            }

            if (planes == 1 && bitCount == 1)
            {
                if (!PaletteFits(reader, source.PaletteOffset, colorsUsed))
                    return false;
                image.bprerf.shhnwx = (jbzaee.aebkso)jbzaiw.upnwfu(2);
                image.bprerf.shhnws = colorsUsed;
                return true;
            }

            // Any other plane count or bit depth is unsupported.
            return false;
        }

        /// <summary>
        /// Always reads from the start and turns a failed header check or any exception into null,
        /// so callers get either a complete BmpImage or nothing.
        /// </summary>
        public jbzaed unnqwj(jbzaec reader, jbyzvj options)
        {
            try
            {
                reader.ksbbnw = 0;
                int pixelDataOffset;
                if (!this.ReadFileHeader(reader, out pixelDataOffset))
                    return null;

                var source = new BmpSource(reader.ksbbnw, reader.ksbbnx);
                var image  = new BmpImage(this, source, options);
                if (this.ReadInfoHeader(reader, image, pixelDataOffset))
                    return image;
            }
            catch (Exception)
            {
            }

            return null;
        }
    }
}
