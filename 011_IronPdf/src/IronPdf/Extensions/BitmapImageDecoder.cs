/*
 * Parses an image header from an esyuwf reader into a BitmapImage. qrswsm resets the reader's
 * pmnohk and runs ReadFileHeader to get the pixel data offset. It then builds an esyuzp container
 * from pmnohl and pmnohm, and ReadInfoHeader fills that container and the image's pwovjm
 * descriptor. The image is returned only when both header steps accept the input; otherwise, or on
 * any exception, the result is null.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class BitmapImageDecoder : esyuzu, esyuwe
    {
        /// <summary>
        /// Compares the rubiib value with a fixed constant and the rubiia value with reader.pmnohm,
        /// returning early if either check fails. Otherwise it outputs pixelDataOffset and advances
        /// pmnohk, which ReadInfoHeader later adds headerSize to.
        /// </summary>
        private bool ReadFileHeader(esyuwf reader, out int pixelDataOffset)
        {
            // An out parameter must be assigned on every return path, so it is set before any
            // check.
            pixelDataOffset = esyylg.vnctql(0);
            if (reader.rubiib(esyylg.vnctql(0), esyylg.vnctql(2) != 0) != esyylg.vnctql(5131))
            {
                return esyylg.vnctql(0) != 0;
            }
            if ((int)reader.rubiia(esyylg.vnctql(4), esyylg.vnctql(0) != 0) < reader.pmnohm)
            {
                return esyylg.vnctql(0) != 0;
            }
            pixelDataOffset = (int)reader.rubiia(esyylg.vnctql(16), esyylg.vnctql(0) != 0);
            reader.pmnohk += esyylg.vnctql(74);
            return esyylg.vnctql(2) != 0;
        }

        /// <summary>
        /// Rejects unknown header sizes, image sizes that overrun pmnohm and unaccepted compression
        /// values, then records the layout and chooses a format from the planes and bitCount pair.
        /// </summary>
        private bool ReadInfoHeader(esyuwf reader, esyuwg image, int pixelDataOffset)
        {
            int headerSize = (int)reader.rubiia(esyylg.vnctql(0), esyylg.vnctql(0) != 0);
            if (headerSize != esyylg.vnctql(93)
                && headerSize != esyylg.vnctql(65)
                && headerSize != esyylg.vnctql(529))
            {
                return esyylg.vnctql(0) != 0;
            }

            uint width = reader.rubiia(esyylg.vnctql(1), esyylg.vnctql(0) != 0);
            int height = (int)reader.rubiia(esyylg.vnctql(7), esyylg.vnctql(0) != 0);
            int planes = reader.rubiib(esyylg.vnctql(72), esyylg.vnctql(0) != 0);
            int bitCount = reader.rubiib(esyylg.vnctql(74), esyylg.vnctql(0) != 0);
            int compression = (int)reader.rubiia(esyylg.vnctql(36), esyylg.vnctql(0) != 0);
            int imageSize = (int)reader.rubiia(esyylg.vnctql(46), esyylg.vnctql(0) != 0);
            int horizontalResolution = (int)reader.rubiia(esyylg.vnctql(81), esyylg.vnctql(0) != 0);
            int verticalResolution = (int)reader.rubiia(esyylg.vnctql(85), esyylg.vnctql(0) != 0);
            uint colorsUsed = reader.rubiia(esyylg.vnctql(37), esyylg.vnctql(0) != 0);
            reader.rubiia(esyylg.vnctql(90), esyylg.vnctql(0) != 0);

            // An imageSize of 0 skips this bound. Otherwise, for example, imageSize 1000 at
            // pixelDataOffset 100 passes only when pmnohm is at least 1100.
            if (imageSize != 0 && imageSize + pixelDataOffset > reader.pmnohm)
            {
                return esyylg.vnctql(0) != 0;
            }

            var container = (esyuzp)image.sevnus;
            if (compression != 0 && compression != esyylg.vnctql(5))
            {
                return esyylg.vnctql(0) != 0;
            }

            container.nhlasy = pixelDataOffset;
            container.nhlasw = reader.pmnohk + headerSize;
            image.pwovjm.ldffcd = width;
            // The magnitude of height is stored, so -200 gives 200. An int.MinValue height makes
            // Math.Abs throw, and qrswsm turns that into null.
            image.pwovjm.ldffbv = (uint)Math.Abs(height);
            image.pwovjm.ldffby = horizontalResolution;
            image.pwovjm.ldffcc = verticalResolution;
            container.nhlasx = height < esyylg.vnctql(0);

            // Each branch accepts one planes and bitCount combination and sets ldffbz. Any other
            // combination reaches the same final return as the earlier rejections.
            if (planes == esyylg.vnctql(2) && bitCount == esyylg.vnctql(81))
            {
                image.pwovjm.ldffbz = (esyuwh.kkpxxm)esyylg.vnctql(34);
                return esyylg.vnctql(2) != 0;
            }
            if (planes == esyylg.vnctql(2) && bitCount == esyylg.vnctql(37))
            {
                // Here a compression of exactly 0 picks one kkpxxm value, and the other accepted
                // compression picks the second.
                image.pwovjm.ldffbz = (esyuwh.kkpxxm)(compression == 0 ? esyylg.vnctql(34) : esyylg.vnctql(7));
                return esyylg.vnctql(2) != 0;
            }
            if (planes == esyylg.vnctql(2) && bitCount == esyylg.vnctql(7))
            {
                image.pwovjm.ldffbz = (esyuwh.kkpxxm)esyylg.vnctql(33);
                // Only three of the five branches copy colorsUsed into ldffbu.
                image.pwovjm.ldffbu = colorsUsed;
                return esyylg.vnctql(2) != 0;
            }
            if (planes == esyylg.vnctql(2) && bitCount == esyylg.vnctql(1))
            {
                image.pwovjm.ldffbz = (esyuwh.kkpxxm)esyylg.vnctql(3);
                image.pwovjm.ldffbu = colorsUsed;
                return esyylg.vnctql(2) != 0;
            }
            if (planes == esyylg.vnctql(2) && bitCount == esyylg.vnctql(2))
            {
                image.pwovjm.ldffbz = (esyuwh.kkpxxm)esyylg.vnctql(1);
                image.pwovjm.ldffbu = colorsUsed;
                return esyylg.vnctql(2) != 0;
            }
            return esyylg.vnctql(0) != 0;
        }

        public esyuwg qrswsm(esyuwf reader, esyuns table)
        {
            // Any exception thrown while parsing is swallowed and ends in the null return below.
            try
            {
                reader.pmnohk = esyylg.vnctql(0);
                int pixelDataOffset;
                if (!ReadFileHeader(reader, out pixelDataOffset))
                {
                    return null;
                }

                // The container and image are built before ReadInfoHeader because that method
                // writes into them; on rejection both are dropped.
                var container = new esyuzp(reader.pmnohl, reader.pmnohm);
                esyuwg image = new BitmapImage(this, container, table);
                if (ReadInfoHeader(reader, image, pixelDataOffset))
                {
                    return image;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
