/*
 * Holds the fields of a bitmap information header and fills them from raw bytes, with one static
 * Parse method for each header size listed in the constants. Every parser except ParseV4 reads
 * chosen slices of the input through the ofowhd readers and passes them to the wide constructor.
 * Each field such a parser does not read stays zero. ParseOs2V2 also checks and remaps its
 * compression value. ParseV4 instead reinterprets the bytes directly as this struct, which works
 * only because of the packed sequential layout. Nothing here picks a parser, so the caller must
 * match the method to the header size, and can then call VerifyDimensions to reject oversized
 * images.
 */
using System;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding, so
    /// the struct's bytes line up with the header bytes that ParseV4 reinterprets; reordering,
    /// adding or resizing a field shifts every later field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct BmpInfoHeader
    {
        /// <summary>
        /// Byte sizes of the header variants, each counted from the start of the header, including
        /// its own length field.
        /// </summary>
        public const int CoreSize = 12;
        public const int Os2ShortSize = 16;
        public const int V3Size = 40;
        public const int V2AdobeSize = 52;
        public const int V3AdobeSize = 56;
        public const int Os2V2Size = 64;
        public const int V4Size = 108;
        public const int V5Size = 124;
        /// <summary>
        /// Equals V5Size, the largest variant listed, so a header buffer of this many bytes fits
        /// every variant.
        /// </summary>
        public const int MaxHeaderSize = 124;
        /// <summary>
        /// Matches the four-byte int headerSize that opens every variant.
        /// </summary>
        public const int HeaderSizeSize = 4;
        /// <summary>
        /// Byte offsets follow from field order: three ints (12) plus two shorts (4) reach 16, then
        /// six ints end at 40, the V3Size.
        /// </summary>
        private int headerSize;
        private int width;
        private int height;
        private short planes;
        private short bitsPerPixel;
        private int compression;
        private int imageSize;
        private int xPelsPerMeter;
        private int yPelsPerMeter;
        private int clrUsed;
        private int clrImportant;
        private int redMask;
        private int greenMask;
        /// <summary>
        /// The fields through blueMask end at 52 bytes, the V2AdobeSize, and adding alphaMask
        /// brings the total to 56, the V3AdobeSize.
        /// </summary>
        private int blueMask;
        private int alphaMask;
        private int csType;
        private int redX;
        private int redY;
        private int redZ;
        private int greenX;
        private int greenY;
        private int greenZ;
        private int blueX;
        private int blueY;
        private int blueZ;
        private int gammaRed;
        private int gammaGreen;
        /// <summary>
        /// The last field ends at byte 108, the V4Size, so the struct holds no fields beyond the V4
        /// layout.
        /// </summary>
        private int gammaBlue;

        /// <summary>
        /// Every parameter after bitsPerPixel defaults to zero, so short headers can pass only what
        /// they read; the this() initializer zeroes all fields first, which C# requires before a
        /// struct constructor may call property setters.
        /// </summary>
        public BmpInfoHeader(int headerSize, int width, int height, short planes, short bitsPerPixel, int compression = 0, int imageSize = 0, int xPelsPerMeter = 0, int yPelsPerMeter = 0, int clrUsed = 0, int clrImportant = 0, int redMask = 0, int greenMask = 0, int blueMask = 0, int alphaMask = 0, int csType = 0, int redX = 0, int redY = 0, int redZ = 0, int greenX = 0, int greenY = 0, int greenZ = 0, int blueX = 0, int blueY = 0, int blueZ = 0, int gammaRed = 0, int gammaGreen = 0, int gammaBlue = 0)
            : this()
        {
            HeaderSize = headerSize;
            Width = width;
            Height = height;
            Planes = planes;
            BitsPerPixel = bitsPerPixel;
            Compression = compression;
            ImageSize = imageSize;
            XPelsPerMeter = xPelsPerMeter;
            YPelsPerMeter = yPelsPerMeter;
            ClrUsed = clrUsed;
            ClrImportant = clrImportant;
            RedMask = redMask;
            GreenMask = greenMask;
            BlueMask = blueMask;
            AlphaMask = alphaMask;
            CsType = csType;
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

        public int HeaderSize
        {
            [ofoumk]
            get => headerSize;
            set => headerSize = value;
        }

        public int Width
        {
            [ofoumk]
            get => width;
            set => width = value;
        }

        public int Height
        {
            [ofoumk]
            get => height;
            set => height = value;
        }

        public short Planes
        {
            [ofoumk]
            get => planes;
            set => planes = value;
        }

        public short BitsPerPixel
        {
            [ofoumk]
            get => bitsPerPixel;
            set => bitsPerPixel = value;
        }

        public int Compression
        {
            [ofoumk]
            get => compression;
            set => compression = value;
        }

        public int ImageSize
        {
            [ofoumk]
            get => imageSize;
            set => imageSize = value;
        }

        public int XPelsPerMeter
        {
            [ofoumk]
            get => xPelsPerMeter;
            set => xPelsPerMeter = value;
        }

        public int YPelsPerMeter
        {
            [ofoumk]
            get => yPelsPerMeter;
            set => yPelsPerMeter = value;
        }

        public int ClrUsed
        {
            [ofoumk]
            get => clrUsed;
            set => clrUsed = value;
        }

        public int ClrImportant
        {
            [ofoumk]
            get => clrImportant;
            set => clrImportant = value;
        }

        public int RedMask
        {
            [ofoumk]
            get => redMask;
            set => redMask = value;
        }

        public int GreenMask
        {
            [ofoumk]
            get => greenMask;
            set => greenMask = value;
        }

        public int BlueMask
        {
            [ofoumk]
            get => blueMask;
            set => blueMask = value;
        }

        public int AlphaMask
        {
            [ofoumk]
            get => alphaMask;
            set => alphaMask = value;
        }

        public int CsType
        {
            [ofoumk]
            get => csType;
            set => csType = value;
        }

        public int RedX
        {
            [ofoumk]
            get => redX;
            set => redX = value;
        }

        public int RedY
        {
            [ofoumk]
            get => redY;
            set => redY = value;
        }

        public int RedZ
        {
            [ofoumk]
            get => redZ;
            set => redZ = value;
        }

        public int GreenX
        {
            [ofoumk]
            get => greenX;
            set => greenX = value;
        }

        public int GreenY
        {
            [ofoumk]
            get => greenY;
            set => greenY = value;
        }

        public int GreenZ
        {
            [ofoumk]
            get => greenZ;
            set => greenZ = value;
        }

        public int BlueX
        {
            [ofoumk]
            get => blueX;
            set => blueX = value;
        }

        public int BlueY
        {
            [ofoumk]
            get => blueY;
            set => blueY = value;
        }

        public int BlueZ
        {
            [ofoumk]
            get => blueZ;
            set => blueZ = value;
        }

        public int GammaRed
        {
            [ofoumk]
            get => gammaRed;
            set => gammaRed = value;
        }

        public int GammaGreen
        {
            [ofoumk]
            get => gammaGreen;
            set => gammaGreen = value;
        }

        public int GammaBlue
        {
            [ofoumk]
            get => gammaBlue;
            set => gammaBlue = value;
        }

        /// <summary>
        /// Reads only the header size, width, height, planes and bits per pixel, and zeroes the
        /// rest; width and height use ofowhd.axmr here, while the other parsers use ofowhd.axmp.
        /// </summary>
        public static BmpInfoHeader ParseCore(ofowfx<byte> data)
        {
            return new BmpInfoHeader(ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(8))), ofowhd.axmr(data.nufxyq(ofoxdg.ryfcoj(8), ofoxdg.ryfcoj(7))), ofowhd.axmr(data.nufxyq(ofoxdg.ryfcoj(30), ofoxdg.ryfcoj(7))), ofowhd.ltlxjm(data.nufxyq(ofoxdg.ryfcoj(2), ofoxdg.ryfcoj(7))), ofowhd.ltlxjm(data.nufxyq(ofoxdg.ryfcoj(13), ofoxdg.ryfcoj(7))), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0));
        }

        /// <summary>
        /// Reads the same five leading fields as ParseCore, but with the axmp reader for width and
        /// height and with other slices for the two short fields; everything from compression
        /// onward is zero.
        /// </summary>
        public static BmpInfoHeader ParseOs2Short(ofowfx<byte> data)
        {
            return new BmpInfoHeader(ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(8), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(2), ofoxdg.ryfcoj(8))), ofowhd.ltlxjm(data.nufxyq(ofoxdg.ryfcoj(78), ofoxdg.ryfcoj(7))), ofowhd.ltlxjm(data.nufxyq(ofoxdg.ryfcoj(80), ofoxdg.ryfcoj(7))), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0));
        }

        /// <summary>
        /// Reads the five leading fields plus compression, image size, both resolutions and both
        /// colour counts; masks, colour space, endpoints and gamma remain zero.
        /// </summary>
        public static BmpInfoHeader ParseV3(ofowfx<byte> data)
        {
            return new BmpInfoHeader(ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(8), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(2), ofoxdg.ryfcoj(8))), ofowhd.ltlxjm(data.nufxyq(ofoxdg.ryfcoj(78), ofoxdg.ryfcoj(7))), ofowhd.ltlxjm(data.nufxyq(ofoxdg.ryfcoj(80), ofoxdg.ryfcoj(7))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(35), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(41), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(85), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(89), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(36), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(94), ofoxdg.ryfcoj(8))), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0));
        }

        /// <summary>
        /// Extends ParseV3 with the red, green and blue masks; when withAlpha is false the alpha
        /// mask is not read and stays zero, so input too short to hold it can still be parsed.
        /// </summary>
        public static BmpInfoHeader ParseV3WithMasks(ofowfx<byte> data, bool withAlpha = true)
        {
            return new BmpInfoHeader(ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(8), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(2), ofoxdg.ryfcoj(8))), ofowhd.ltlxjm(data.nufxyq(ofoxdg.ryfcoj(78), ofoxdg.ryfcoj(7))), ofowhd.ltlxjm(data.nufxyq(ofoxdg.ryfcoj(80), ofoxdg.ryfcoj(7))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(35), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(41), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(85), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(89), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(36), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(94), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(97), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(43), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(101), ofoxdg.ryfcoj(8))), withAlpha ? ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(105), ofoxdg.ryfcoj(8))) : ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0));
        }

        /// <summary>
        /// Starts from the five leading fields and fills the rest afterwards, because the
        /// compression value must be checked and remapped before it is stored.
        /// </summary>
        public static BmpInfoHeader ParseOs2V2(ofowfx<byte> data)
        {
            BmpInfoHeader header = new BmpInfoHeader(ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(8), ofoxdg.ryfcoj(8))), ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(2), ofoxdg.ryfcoj(8))), ofowhd.ltlxjm(data.nufxyq(ofoxdg.ryfcoj(78), ofoxdg.ryfcoj(7))), ofowhd.ltlxjm(data.nufxyq(ofoxdg.ryfcoj(80), ofoxdg.ryfcoj(7))), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0));
            // Raw compression code read from the input; it is never stored directly, only its
            // mapped value from the switch below.
            int compression = ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(35), ofoxdg.ryfcoj(8)));
            // Translates the four accepted raw codes 0, 1, 2 and 4 into the header's own
            // compression values, for example a raw 2 becomes the ofoxdg.ryfcoj(7) value.
            switch (compression)
            {
                case 0:
                    header.Compression = ofoxdg.ryfcoj(0);
                    break;
                case 1:
                    header.Compression = ofoxdg.ryfcoj(1);
                    break;
                case 2:
                    header.Compression = ofoxdg.ryfcoj(7);
                    break;
                case 4:
                    header.Compression = ofoxdg.ryfcoj(42);
                    break;
                // Any other raw code, such as 3, stops parsing here with an invalid-image
                // exception. ThrowInvalidImageContent always throws, so the break that follows is
                // never reached and is there only to satisfy the compiler.
                default:
                    ThrowHelper.ThrowInvalidImageContent(ofoxdf.ryfcoj(435413));
                    break;
            }

            // These fields are read only after the compression code passes, and they use the same
            // slices as ParseV3.
            header.ImageSize = ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(41), ofoxdg.ryfcoj(8)));
            header.XPelsPerMeter = ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(85), ofoxdg.ryfcoj(8)));
            header.YPelsPerMeter = ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(89), ofoxdg.ryfcoj(8)));
            header.ClrUsed = ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(36), ofoxdg.ryfcoj(8)));
            header.ClrImportant = ofowhd.axmp(data.nufxyq(ofoxdg.ryfcoj(94), ofoxdg.ryfcoj(8)));
            return header;
        }

        /// <summary>
        /// Reinterprets the bytes as this struct in one step instead of reading fields one by one,
        /// so every field the struct holds, up to the gamma values, is filled from the input.
        /// </summary>
        public static BmpInfoHeader ParseV4(ofowfx<byte> data)
        {
            // Rejects input shorter than the required minimum before reinterpreting, so the read
            // of element zero cannot run past the end of the buffer.
            switch (data.tykrow >= ofoxdg.ryfcoj(68))
            {
                case true:
                    // Element zero is the whole header, mapped over the first bytes of data in
                    // declaration order.
                    return ofowgj.oubukl<byte, BmpInfoHeader>(data)[ofoxdg.ryfcoj(0)];
                default:
                    // The message reports both the required minimum and the actual length of data.
                    throw new ArgumentException(ofoxdf.ryfcoj(435317), String.Format(ofoxdf.ryfcoj(435312), ofoxdg.ryfcoj(68), data.tykrow));
            }
        }

        /// <summary>
        /// Throws when either dimension exceeds the limit, and the message gives both the actual
        /// size and the allowed maximum.
        /// </summary>
        internal void VerifyDimensions()
        {
            // Only an upper bound is tested, so zero or negative widths and heights pass this
            // check.
            if (Width > ofoxdg.ryfcoj(164) || Height > ofoxdg.ryfcoj(164))
            {
                throw new InvalidOperationException(string.Concat(string.Format(ofoxdf.ryfcoj(436142), Width, Height), string.Format(ofoxdf.ryfcoj(436146), ofoxdg.ryfcoj(164), ofoxdg.ryfcoj(164))));
            }
        }
    }
}
