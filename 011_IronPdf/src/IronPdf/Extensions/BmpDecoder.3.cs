/*
 * Recognises a bitmap stream and reads its info header into an image description without decoding
 * pixels. ptjrkm rewinds the stream and lets aekrjs read the leading header and report the pixel
 * data offset. It then wraps the stream in BmpImageData and a BmpImage and calls ReadInfoHeader;
 * any failure or exception yields null. ReadInfoHeader validates the header and fills in the
 * dimensions, resolution, row order, pixel format and color count. It uses FitsInData to check
 * that the palette and pixel rows lie within the stream before it accepts the indexed formats.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class BmpDecoder : wwblrh, wwblnr
    {
        private bool ReadInfoHeader(wwblns stream, wwblnt image, int pixelDataOffset)
        {
            // Only three header sizes are accepted, and the palette is taken to start right after
            // the header.
            int headerSize = (int)stream.twmjsp(0, false);
            if (headerSize != wwbpct.dulxbi(97) && headerSize != wwbpct.dulxbi(71) && headerSize != wwbpct.dulxbi(410))
                return false;
            uint width = stream.twmjsp(wwbpct.dulxbi(13), false);
            // Height is signed: a negative value marks top-down rows, and its absolute value
            // becomes the image height.
            int height = (int)stream.twmjsp(wwbpct.dulxbi(4), false);
            int planes = stream.awlh(wwbpct.dulxbi(78), false);
            int bitCount = stream.awlh(wwbpct.dulxbi(80), false);
            int compression = (int)stream.twmjsp(wwbpct.dulxbi(35), false);
            int imageSize = (int)stream.twmjsp(wwbpct.dulxbi(41), false);
            int horizontalResolution = (int)stream.twmjsp(wwbpct.dulxbi(85), false);
            int verticalResolution = (int)stream.twmjsp(wwbpct.dulxbi(89), false);
            uint colorsUsed = stream.twmjsp(wwbpct.dulxbi(36), false);
            stream.twmjsp(wwbpct.dulxbi(94), false);
            // An imageSize of 0 skips this bound check.
            if (imageSize != 0 && imageSize + pixelDataOffset > stream.eqxbrw)
                return false;

            BmpImageData imageData = (BmpImageData)image.gbhibc;
            if (compression != 0 && compression != wwbpct.dulxbi(3))
                return false;
            imageData.PixelDataOffset = pixelDataOffset;
            imageData.PaletteOffset = stream.eqxbrv + headerSize;
            // These fields are written before the planes and bit depth checks, so a later false
            // return leaves a partly filled image, which ptjrkm discards.
            image.bogrye.hayysr = width;
            image.bogrye.hayysj = (uint)Math.Abs(height);
            image.bogrye.hayysm = horizontalResolution;
            image.bogrye.hayysq = verticalResolution;
            imageData.IsTopDown = height < 0;

            if (planes != wwbpct.dulxbi(1))
                return false;
            if (bitCount == wwbpct.dulxbi(85))
            {
                image.bogrye.hayysn = (wwblnu.ooyfcd)wwbpct.dulxbi(33);
                return true;
            }
            if (bitCount == wwbpct.dulxbi(36))
            {
                // For this depth the pixel format depends on whether compression is 0.
                image.bogrye.hayysn = (wwblnu.ooyfcd)(compression == 0 ? wwbpct.dulxbi(33) : wwbpct.dulxbi(4));
                return true;
            }
            if (bitCount == wwbpct.dulxbi(4))
            {
                if (!FitsInData(stream.eqxbrw, imageData.PaletteOffset, pixelDataOffset, width, height, bitCount, colorsUsed))
                    return false;
                image.bogrye.hayysn = (wwblnu.ooyfcd)wwbpct.dulxbi(32);
                image.bogrye.hayysi = colorsUsed;
                return true;
            }
            if (bitCount == wwbpct.dulxbi(13))
            {
                if (!FitsInData(stream.eqxbrw, imageData.PaletteOffset, pixelDataOffset, width, height, bitCount, colorsUsed))
                    return false;
                image.bogrye.hayysn = (wwblnu.ooyfcd)wwbpct.dulxbi(26);
                image.bogrye.hayysi = colorsUsed;
                return true;
            }
            if (bitCount == wwbpct.dulxbi(1))
            {
                if (!FitsInData(stream.eqxbrw, imageData.PaletteOffset, pixelDataOffset, width, height, bitCount, colorsUsed))
                    return false;
                image.bogrye.hayysn = (wwblnu.ooyfcd)wwbpct.dulxbi(13);
                image.bogrye.hayysi = colorsUsed;
                return true;
            }
            return false;
        }

        private static bool FitsInData(long dataLength, int paletteOffset, int pixelDataOffset, uint width, int height, int bitCount, uint colorsUsed)
        {
            // Rejects a width beyond int range, an int.MinValue height and negative offsets before
            // any arithmetic.
            if (width > int.MaxValue || height == int.MinValue || paletteOffset < 0 || pixelDataOffset < 0)
                return false;
            // Keeps width*bitCount plus row padding within int, so the int row arithmetic in
            // DecodeIndexed cannot overflow.
            if ((long)width * bitCount > int.MaxValue - 32)
                return false;
            // Each of the colorsUsed palette entries takes 4 bytes; a colorsUsed of 0 always
            // passes.
            if (paletteOffset + 4L * colorsUsed > dataLength)
                return false;
            long rows = Math.Abs((long)height);
            if (rows == 0)
                return true;
            // The last row needs only rowBytes, not a full padded stride. Example: width 10,
            // bitCount 1 and height -3 give rowBytes 2 and stride 4, so the check needs
            // pixelDataOffset + 4*2 + 2, that is pixelDataOffset + 10, to fit in dataLength.
            long rowBytes = ((long)width * bitCount + 7) / 8;
            long stride = ((long)width * bitCount + 31) / 32 * 4;
            return pixelDataOffset + stride * (rows - 1) + rowBytes <= dataLength;
        }

        public wwblnt ptjrkm(wwblns stream, wwblff options)
        {
            try
            {
                // Rewinds so aekrjs reads from the start.
                stream.eqxbrv = 0;
                if (aekrjs(stream, out int pixelDataOffset))
                {
                    BmpImageData imageData = new BmpImageData(stream.eqxbrv, stream.eqxbrw);
                    wwblnt image = new BmpImage(this, imageData, options);
                    if (ReadInfoHeader(stream, image, pixelDataOffset))
                        return image;
                }
            }
            catch (Exception) { }
            // Reached on an unrecognised header, a rejected info header or any exception.
            return null;
        }
    }
}
