/*
 * Holds a bitmap info header in a fixed, sequential, one-byte-packed layout and converts it to and
 * from byte data. Each static reader builds a header from its format's slices of the input and
 * fills every field that format lacks with zero. ReadOs2Header also maps its compression code, and
 * ReadV4Header converts the byte buffer straight to this struct after a length check.
 * WriteInfoHeader writes the fields up to ColorsImportant back out, and ValidateDimensions rejects
 * widths or heights above a fixed limit. The constants give the byte lengths of the header
 * variants, from the 12-byte core header to the 124-byte V5 header.
 */
using System;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
    /// between them. ReadV4Header passes raw bytes to a generic conversion to this type, so
    /// reordering, removing or adding fields changes what that method returns.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct BitmapInfoHeader
    {
        #region Size constants

        /// <summary>
        /// These are byte lengths of the known bitmap header variants, in ascending order; a
        /// header's own leading size field holds one of them.
        /// </summary>
        public const int CoreHeaderSize = 12;
        public const int Os2ShortHeaderSize = 16;
        public const int InfoHeaderSize = 40;
        public const int InfoHeaderV2Size = 52;
        public const int InfoHeaderV3Size = 56;
        public const int Os2HeaderSize = 64;
        public const int InfoHeaderV4Size = 108;
        public const int InfoHeaderV5Size = 124;
        /// <summary>
        /// Equals InfoHeaderV5Size, the largest variant listed, so a buffer of this length can hold
        /// any of them.
        /// </summary>
        public const int MaxHeaderSize = 124;
        /// <summary>
        /// The leading size field is a 4-byte int, the same width as the size field below.
        /// </summary>
        public const int SizeFieldLength = 4;

        #endregion

        /// <summary>
        /// The order of these fields is the layout contract described on the StructLayout
        /// attribute; do not sort or regroup them.
        /// </summary>
        int size;
        int width;
        int height;
        short planes;
        short bitCount;
        /// <summary>
        /// Its storage width comes from the wwbnbu enum's underlying type, so changing that enum
        /// shifts every later field in the layout.
        /// </summary>
        wwbnbu compression;
        int imageSize;
        int xPelsPerMeter;
        int yPelsPerMeter;
        int colorsUsed;
        int colorsImportant;
        /// <summary>
        /// Only ReadInfoHeaderWithMasks and the constructor fill the four channel masks; every
        /// other reader leaves them zero.
        /// </summary>
        int redMask;
        int greenMask;
        int blueMask;
        int alphaMask;
        /// <summary>
        /// None of the slice-based readers set the colour space, endpoint or gamma fields; they are
        /// non-zero only through the constructor or ReadV4Header.
        /// </summary>
        int colorSpaceType;
        int redX;
        int redY;
        int redZ;
        int greenX;
        int greenY;
        int greenZ;
        int blueX;
        int blueY;
        int blueZ;
        int gammaRed;
        int gammaGreen;
        int gammaBlue;

        /// <summary>
        /// All arguments after bitCount are optional and default to zero, except compression, which
        /// defaults to wwbnbu.gigacp.
        /// </summary>
        public BitmapInfoHeader(int size, int width, int height, short planes, short bitCount, wwbnbu compression = wwbnbu.gigacp, int imageSize = 0, int xPelsPerMeter = 0, int yPelsPerMeter = 0, int colorsUsed = 0, int colorsImportant = 0, int redMask = 0, int greenMask = 0, int blueMask = 0, int alphaMask = 0, int colorSpaceType = 0, int redX = 0, int redY = 0, int redZ = 0, int greenX = 0, int greenY = 0, int greenZ = 0, int blueX = 0, int blueY = 0, int blueZ = 0, int gammaRed = 0, int gammaGreen = 0, int gammaBlue = 0)
            : this()
        {
            // The call to this() zeroes every field first, which C# requires before the property
            // setters below can run on this struct.
            Size = size;
            Width = width;
            Height = height;
            Planes = planes;
            BitCount = bitCount;
            Compression = compression;
            ImageSize = imageSize;
            XPelsPerMeter = xPelsPerMeter;
            YPelsPerMeter = yPelsPerMeter;
            ColorsUsed = colorsUsed;
            ColorsImportant = colorsImportant;
            RedMask = redMask;
            GreenMask = greenMask;
            BlueMask = blueMask;
            AlphaMask = alphaMask;
            ColorSpaceType = colorSpaceType;
            RedX = redX;
            RedY = redY;
            RedZ = redZ;
            GreenX = greenX;
            GreenY = greenY;
            GreenZ = greenZ;
            BlueX = blueX;
            BlueY = blueY;
            BlueZ = blueZ;
            GammaRed = gammaRed;
            GammaGreen = gammaGreen;
            GammaBlue = gammaBlue;
        }

        /// <summary>
        /// The getters are marked readonly, so reading them on an in parameter or a readonly field
        /// does not force a defensive copy of the whole struct. The setters write straight to the
        /// backing fields with no checks.
        /// </summary>
        public int Size { readonly get { return size; } set { size = value; } }
        public int Width { readonly get { return width; } set { width = value; } }
        public int Height { readonly get { return height; } set { height = value; } }
        public short Planes { readonly get { return planes; } set { planes = value; } }
        public short BitCount { readonly get { return bitCount; } set { bitCount = value; } }
        /// <summary>
        /// The enum value is stored as given; only ReadOs2Header maps raw codes onto it.
        /// </summary>
        public wwbnbu Compression { readonly get { return compression; } set { compression = value; } }
        public int ImageSize { readonly get { return imageSize; } set { imageSize = value; } }
        public int XPelsPerMeter { readonly get { return xPelsPerMeter; } set { xPelsPerMeter = value; } }
        public int YPelsPerMeter { readonly get { return yPelsPerMeter; } set { yPelsPerMeter = value; } }
        public int ColorsUsed { readonly get { return colorsUsed; } set { colorsUsed = value; } }
        public int ColorsImportant { readonly get { return colorsImportant; } set { colorsImportant = value; } }
        public int RedMask { readonly get { return redMask; } set { redMask = value; } }
        public int GreenMask { readonly get { return greenMask; } set { greenMask = value; } }
        public int BlueMask { readonly get { return blueMask; } set { blueMask = value; } }
        public int AlphaMask { readonly get { return alphaMask; } set { alphaMask = value; } }
        public int ColorSpaceType { readonly get { return colorSpaceType; } set { colorSpaceType = value; } }
        public int RedX { readonly get { return redX; } set { redX = value; } }
        public int RedY { readonly get { return redY; } set { redY = value; } }
        public int RedZ { readonly get { return redZ; } set { redZ = value; } }
        public int GreenX { readonly get { return greenX; } set { greenX = value; } }
        public int GreenY { readonly get { return greenY; } set { greenY = value; } }
        public int GreenZ { readonly get { return greenZ; } set { greenZ = value; } }
        public int BlueX { readonly get { return blueX; } set { blueX = value; } }
        public int BlueY { readonly get { return blueY; } set { blueY = value; } }
        public int BlueZ { readonly get { return blueZ; } set { blueZ = value; } }
        public int GammaRed { readonly get { return gammaRed; } set { gammaRed = value; } }
        public int GammaGreen { readonly get { return gammaGreen; } set { gammaGreen = value; } }
        public int GammaBlue { readonly get { return gammaBlue; } set { gammaBlue = value; } }

        /// <summary>
        /// Unlike the other readers, this one converts width and height with wwboec.axln over
        /// shorter slices. Compression and every field after bitCount are passed as explicit zeros.
        /// </summary>
        public static BitmapInfoHeader ReadCoreHeader(wwbocv<byte> data) => new BitmapInfoHeader(
            wwboec.axll(data.gpehen(wwbpct.dulxbi(0), wwbpct.dulxbi(13))),
            wwboec.axln(data.gpehen(wwbpct.dulxbi(13), wwbpct.dulxbi(2))),
            wwboec.axln(data.gpehen(wwbpct.dulxbi(32), wwbpct.dulxbi(2))),
            wwboec.thitsd(data.gpehen(wwbpct.dulxbi(4), wwbpct.dulxbi(2))),
            wwboec.thitsd(data.gpehen(wwbpct.dulxbi(14), wwbpct.dulxbi(2))),
            (wwbnbu)wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0));

        /// <summary>
        /// The first five slices are taken exactly as in ReadInfoHeader, but compression and
        /// everything after it stay zero. A header read this way therefore carries no image size,
        /// resolution or palette counts.
        /// </summary>
        public static BitmapInfoHeader ReadOs2ShortHeader(wwbocv<byte> data) => new BitmapInfoHeader(
            wwboec.axll(data.gpehen(wwbpct.dulxbi(0), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(13), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(4), wwbpct.dulxbi(13))),
            wwboec.thitsd(data.gpehen(wwbpct.dulxbi(78), wwbpct.dulxbi(2))),
            wwboec.thitsd(data.gpehen(wwbpct.dulxbi(80), wwbpct.dulxbi(2))),
            (wwbnbu)wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0));

        /// <summary>
        /// This reader reads the five leading fields plus compression, image size, both resolutions
        /// and the two colour counts. The mask, colour-space, endpoint and gamma fields stay zero.
        /// </summary>
        public static BitmapInfoHeader ReadInfoHeader(wwbocv<byte> data) => new BitmapInfoHeader(
            wwboec.axll(data.gpehen(wwbpct.dulxbi(0), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(13), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(4), wwbpct.dulxbi(13))),
            wwboec.thitsd(data.gpehen(wwbpct.dulxbi(78), wwbpct.dulxbi(2))),
            wwboec.thitsd(data.gpehen(wwbpct.dulxbi(80), wwbpct.dulxbi(2))),
            (wwbnbu)wwboec.axll(data.gpehen(wwbpct.dulxbi(35), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(41), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(85), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(89), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(36), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(94), wwbpct.dulxbi(13))),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0));

        /// <summary>
        /// Extends ReadInfoHeader with the red, green and blue masks. With hasAlphaMask false, the
        /// alpha slice is never read and AlphaMask stays zero, so a shorter input without that slot
        /// can be used.
        /// </summary>
        public static BitmapInfoHeader ReadInfoHeaderWithMasks(wwbocv<byte> data, bool hasAlphaMask = true) => new BitmapInfoHeader(
            wwboec.axll(data.gpehen(wwbpct.dulxbi(0), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(13), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(4), wwbpct.dulxbi(13))),
            wwboec.thitsd(data.gpehen(wwbpct.dulxbi(78), wwbpct.dulxbi(2))),
            wwboec.thitsd(data.gpehen(wwbpct.dulxbi(80), wwbpct.dulxbi(2))),
            (wwbnbu)wwboec.axll(data.gpehen(wwbpct.dulxbi(35), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(41), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(85), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(89), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(36), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(94), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(97), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(43), wwbpct.dulxbi(13))),
            wwboec.axll(data.gpehen(wwbpct.dulxbi(101), wwbpct.dulxbi(13))),
            hasAlphaMask ? wwboec.axll(data.gpehen(wwbpct.dulxbi(105), wwbpct.dulxbi(13))) : wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
            wwbpct.dulxbi(0));

        /// <summary>
        /// This reader builds the header with zero compression first, then sets compression and the
        /// remaining counts in separate steps below.
        /// </summary>
        public static BitmapInfoHeader ReadOs2Header(wwbocv<byte> data)
        {
            var header = new BitmapInfoHeader(
                wwboec.axll(data.gpehen(wwbpct.dulxbi(0), wwbpct.dulxbi(13))),
                wwboec.axll(data.gpehen(wwbpct.dulxbi(13), wwbpct.dulxbi(13))),
                wwboec.axll(data.gpehen(wwbpct.dulxbi(4), wwbpct.dulxbi(13))),
                wwboec.thitsd(data.gpehen(wwbpct.dulxbi(78), wwbpct.dulxbi(2))),
                wwboec.thitsd(data.gpehen(wwbpct.dulxbi(80), wwbpct.dulxbi(2))),
                (wwbnbu)wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
                wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
                wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
                wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
                wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
                wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
                wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0),
                wwbpct.dulxbi(0), wwbpct.dulxbi(0));

            // The raw code is read here rather than cast straight into the constructor, because it
            // has to go through the mapping in the switch.
            int compressionCode = wwboec.axll(data.gpehen(wwbpct.dulxbi(35), wwbpct.dulxbi(13)));

            // Codes 0, 1 and 2 map to fixed wwbnbu values, and code 4 maps to a different one.
            // Every other code, 3 included, goes to the default branch.
            switch (compressionCode)
            {
                case 0:
                    header.Compression = (wwbnbu)wwbpct.dulxbi(0);
                    break;
                case 1:
                    header.Compression = (wwbnbu)wwbpct.dulxbi(1);
                    break;
                case 2:
                    header.Compression = (wwbnbu)wwbpct.dulxbi(2);
                    break;
                case 4:
                    header.Compression = (wwbnbu)wwbpct.dulxbi(42);
                    break;
                // Any unmapped code is passed to wwbnci.bqnvgf. If that call returns, Compression
                // keeps the zero value set in the constructor and reading continues.
                default:
                    wwbnci.bqnvgf(wwbpcs.dulxbi(403630));
                    break;
            }

            // These five fields use the same slices as ReadInfoHeader. They are assigned after the
            // switch, so they are set whichever compression branch was taken.
            header.ImageSize = wwboec.axll(data.gpehen(wwbpct.dulxbi(41), wwbpct.dulxbi(13)));
            header.XPelsPerMeter = wwboec.axll(data.gpehen(wwbpct.dulxbi(85), wwbpct.dulxbi(13)));
            header.YPelsPerMeter = wwboec.axll(data.gpehen(wwbpct.dulxbi(89), wwbpct.dulxbi(13)));
            header.ColorsUsed = wwboec.axll(data.gpehen(wwbpct.dulxbi(36), wwbpct.dulxbi(13)));
            header.ColorsImportant = wwboec.axll(data.gpehen(wwbpct.dulxbi(94), wwbpct.dulxbi(13)));

            return header;
        }

        /// <summary>
        /// This is the only reader that checks the input length before touching the data. A buffer
        /// shorter than the threshold throws ArgumentException, with the required and actual
        /// lengths in the message.
        /// </summary>
        public static BitmapInfoHeader ReadV4Header(wwbocv<byte> data)
        {
            if (data.xejvrr < wwbpct.dulxbi(71))
            {
                throw new ArgumentException(wwbpcs.dulxbi(403790), string.Format(wwbpcs.dulxbi(403781), (object)wwbpct.dulxbi(71), (object)data.xejvrr));
            }

            // The whole byte buffer is handed to wwbodh.ktytxm as data for this struct, so the
            // result follows the field layout declared above.
            var headers = wwbodh.ktytxm<byte, BitmapInfoHeader>(data);

            // Only the first converted header is returned; bytes beyond it are ignored.
            return headers[wwbpct.dulxbi(0)];
        }

        /// <summary>
        /// Writes fields in the order Width, Height, Planes, BitCount, Compression, ImageSize, both
        /// resolutions and both colour counts. Masks, colour space, endpoints and gamma are never
        /// written.
        /// </summary>
        public void WriteInfoHeader(wwbocw<byte> destination)
        {
            // Called on the destination before any field is written, so this step must stay first.
            destination.axks();

            // The first slot gets a fixed value rather than the Size property. A header read from
            // a larger variant is therefore written out with that fixed value regardless of its
            // own size.
            wwboec.thitsd(destination.eaaqry(wwbpct.dulxbi(0), wwbpct.dulxbi(13)), wwbpct.dulxbi(97));
            wwboec.thitsd(destination.eaaqry(wwbpct.dulxbi(13), wwbpct.dulxbi(13)), Width);
            wwboec.thitsd(destination.eaaqry(wwbpct.dulxbi(4), wwbpct.dulxbi(13)), Height);
            wwboec.thitsd(destination.eaaqry(wwbpct.dulxbi(78), wwbpct.dulxbi(2)), Planes);
            wwboec.thitsd(destination.eaaqry(wwbpct.dulxbi(80), wwbpct.dulxbi(2)), BitCount);
            // The enum is written as its int value, the same form ReadInfoHeader casts back from.
            wwboec.thitsd(destination.eaaqry(wwbpct.dulxbi(35), wwbpct.dulxbi(13)), (int)Compression);
            wwboec.thitsd(destination.eaaqry(wwbpct.dulxbi(41), wwbpct.dulxbi(13)), ImageSize);
            wwboec.thitsd(destination.eaaqry(wwbpct.dulxbi(85), wwbpct.dulxbi(13)), XPelsPerMeter);
            wwboec.thitsd(destination.eaaqry(wwbpct.dulxbi(89), wwbpct.dulxbi(13)), YPelsPerMeter);
            wwboec.thitsd(destination.eaaqry(wwbpct.dulxbi(36), wwbpct.dulxbi(13)), ColorsUsed);
            wwboec.thitsd(destination.eaaqry(wwbpct.dulxbi(94), wwbpct.dulxbi(13)), ColorsImportant);
        }

        /// <summary>
        /// Call this after reading a header and before relying on its dimensions.
        /// </summary>
        internal void ValidateDimensions()
        {
            // Width and height are checked against the same limit. A value equal to the limit
            // passes, and negative values always pass.
            if (Width > wwbpct.dulxbi(164) || Height > wwbpct.dulxbi(164))
            {
                // The exception message joins two formatted parts: the actual width and height,
                // then the limit for each.
                throw new InvalidOperationException(string.Format(wwbpcs.dulxbi(403751), (object)Width, (object)Height) + string.Format(wwbpcs.dulxbi(403723), (object)wwbpct.dulxbi(164), (object)wwbpct.dulxbi(164)));
            }
        }
    }
}
