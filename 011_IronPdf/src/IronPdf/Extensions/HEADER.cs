/*
 * Reads and writes a bitmap information header in several layouts. Each Parse method takes a span
 * holding one layout and reads its fields with little-endian BinaryPrimitives calls. The offsets
 * and lengths come from IntegerTable, and every constructor argument the layout lacks is filled
 * from the value held in zero. ParseV4 and WriteV4Header instead copy raw bytes into or out of the
 * whole struct, so they depend on its in-memory field order. WriteV3Header emits only the shorter
 * field set. VerifyDimensions is a separate check on Width and Height, and none of the parse
 * methods call it.
 */
using System;
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Sequential layout with Pack = 1 places the compiler-generated backing fields of the
    /// properties below one after another in declaration order, with no padding. ParseV4 and
    /// WriteV4Header copy bytes straight into and out of that layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct HEADER
    {
        /// <summary>
        /// Byte lengths named for header layouts; MAX_HEADER_SIZE equals V5_SIZE, the largest one
        /// listed.
        /// </summary>
        public const int CORE_SIZE = 12;
        public const int OS22_SHORT_SIZE = 16;
        public const int V3_SIZE = 40;
        public const int ADOBE_V3_SIZE = 52;
        public const int ADOBE_V3_WITH_ALPHA_SIZE = 56;
        public const int OS2_V2_SIZE = 64;
        public const int SIZE = 108;
        public const int V5_SIZE = 124;
        public const int MAX_HEADER_SIZE = 124;
        public const int EXTRA = 4;

        /// <summary>
        /// Only the first five parameters are required. The parse methods still pass every argument
        /// positionally, so inserting or reordering a parameter would shift every value they pass
        /// after it.
        /// </summary>
        public HEADER(
            int headerSize,
            int width,
            int height,
            short planes,
            short bitsPerPixel,
            BmpCompression compression = BmpCompression.None,
            int imageSize = 0,
            int xPelsPerMeter = 0,
            int yPelsPerMeter = 0,
            int clrUsed = 0,
            int clrImportant = 0,
            int redMask = 0,
            int greenMask = 0,
            int blueMask = 0,
            int alphaMask = 0,
            int csType = 0,
            int redX = 0,
            int redY = 0,
            int redZ = 0,
            int greenX = 0,
            int greenY = 0,
            int greenZ = 0,
            int blueX = 0,
            int blueY = 0,
            int blueZ = 0,
            int gammaRed = 0,
            int gammaGreen = 0,
            int gammaBlue = 0)
        {
            this.HeaderSize = headerSize;
            this.Width = width;
            this.Height = height;
            this.Planes = planes;
            this.BitsPerPixel = bitsPerPixel;
            this.Compression = compression;
            this.ImageSize = imageSize;
            this.XPelsPerMeter = xPelsPerMeter;
            this.YPelsPerMeter = yPelsPerMeter;
            this.ClrUsed = clrUsed;
            this.ClrImportant = clrImportant;
            this.RedMask = redMask;
            this.GreenMask = greenMask;
            this.BlueMask = blueMask;
            this.AlphaMask = alphaMask;
            this.CsType = csType;
            this.RedX = redX;
            this.RedY = redY;
            this.RedZ = redZ;
            this.GreenX = greenX;
            this.GreenY = greenY;
            this.GreenZ = greenZ;
            this.BlueX = blueX;
            this.BlueY = blueY;
            this.BlueZ = blueZ;
            this.GammaRed = gammaRed;
            this.GammaGreen = gammaGreen;
            this.GammaBlue = gammaBlue;
        }

        /// <summary>
        /// The declaration order of these properties is the byte order ParseV4 reads and
        /// WriteV4Header writes, so moving, adding or removing one changes that layout. The setters
        /// make the struct mutable, which ParseOs2Version2 relies on when it fills its local copy.
        /// </summary>
        public int HeaderSize { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public short Planes { get; set; }

        public short BitsPerPixel { get; set; }

        /// <summary>
        /// This field takes as many bytes in the raw layout as the underlying type of
        /// BmpCompression does.
        /// </summary>
        public BmpCompression Compression { get; set; }

        public int ImageSize { get; set; }

        public int XPelsPerMeter { get; set; }

        public int YPelsPerMeter { get; set; }

        public int ClrUsed { get; set; }

        public int ClrImportant { get; set; }

        public int RedMask { get; set; }

        public int GreenMask { get; set; }

        public int BlueMask { get; set; }

        public int AlphaMask { get; set; }

        public int CsType { get; set; }

        public int RedX { get; set; }

        public int RedY { get; set; }

        public int RedZ { get; set; }

        public int GreenX { get; set; }

        public int GreenY { get; set; }

        public int GreenZ { get; set; }

        public int BlueX { get; set; }

        public int BlueY { get; set; }

        public int BlueZ { get; set; }

        public int GammaRed { get; set; }

        public int GammaGreen { get; set; }

        public int GammaBlue { get; set; }

        /// <summary>
        /// Width and Height are read as unsigned 16-bit values and widened to int, so here they can
        /// never be negative, unlike the 32-bit reads in the other parse methods. Every field after
        /// BitsPerPixel, Compression included, is set from zero.
        /// </summary>
        public static HEADER ParseCore(ReadOnlySpan<byte> data)
        {
            int zero = IntegerTable.Get(0);
            return new HEADER(
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(0), IntegerTable.Get(1))),
                BinaryPrimitives.ReadUInt16LittleEndian(data.Slice(IntegerTable.Get(1), IntegerTable.Get(4))),
                BinaryPrimitives.ReadUInt16LittleEndian(data.Slice(IntegerTable.Get(33), IntegerTable.Get(4))),
                BinaryPrimitives.ReadInt16LittleEndian(data.Slice(IntegerTable.Get(7), IntegerTable.Get(4))),
                BinaryPrimitives.ReadInt16LittleEndian(data.Slice(IntegerTable.Get(16), IntegerTable.Get(4))),
                (BmpCompression)zero,
                zero, zero, zero, zero, zero, zero, zero, zero, zero, zero, zero,
                zero, zero, zero, zero, zero, zero, zero, zero, zero, zero, zero);
        }

        /// <summary>
        /// Reads the same five leading fields as ParseV3, at the same offsets and with 32-bit Width
        /// and Height. Everything from Compression onward is set from zero.
        /// </summary>
        public static HEADER ParseOs22Short(ReadOnlySpan<byte> data)
        {
            int zero = IntegerTable.Get(0);
            return new HEADER(
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(0), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(1), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(7), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt16LittleEndian(data.Slice(IntegerTable.Get(72), IntegerTable.Get(4))),
                BinaryPrimitives.ReadInt16LittleEndian(data.Slice(IntegerTable.Get(74), IntegerTable.Get(4))),
                (BmpCompression)zero,
                zero, zero, zero, zero, zero, zero, zero, zero, zero, zero, zero,
                zero, zero, zero, zero, zero, zero, zero, zero, zero, zero, zero);
        }

        /// <summary>
        /// Adds Compression, ImageSize, both resolutions, ClrUsed and ClrImportant to the five
        /// leading fields, and leaves the mask, colour-space and gamma fields at zero. The
        /// compression code is cast to BmpCompression without a range check, so an undefined code
        /// passes through as is.
        /// </summary>
        public static HEADER ParseV3(ReadOnlySpan<byte> data)
        {
            int zero = IntegerTable.Get(0);
            return new HEADER(
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(0), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(1), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(7), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt16LittleEndian(data.Slice(IntegerTable.Get(72), IntegerTable.Get(4))),
                BinaryPrimitives.ReadInt16LittleEndian(data.Slice(IntegerTable.Get(74), IntegerTable.Get(4))),
                (BmpCompression)BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(36), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(46), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(81), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(85), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(37), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(90), IntegerTable.Get(1))),
                zero, zero, zero, zero, zero, zero, zero, zero, zero,
                zero, zero, zero, zero, zero, zero, zero, zero);
        }

        /// <summary>
        /// Reads the ParseV3 fields at the same offsets, then the red, green and blue masks. The
        /// alpha mask slice is read only when withAlpha is true; otherwise AlphaMask takes zero, so
        /// a span without that field can be parsed by passing false. The colour-space and gamma
        /// fields stay at zero.
        /// </summary>
        public static HEADER ParseAdobeV3(ReadOnlySpan<byte> data, bool withAlpha = true)
        {
            int zero = IntegerTable.Get(0);
            return new HEADER(
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(0), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(1), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(7), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt16LittleEndian(data.Slice(IntegerTable.Get(72), IntegerTable.Get(4))),
                BinaryPrimitives.ReadInt16LittleEndian(data.Slice(IntegerTable.Get(74), IntegerTable.Get(4))),
                (BmpCompression)BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(36), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(46), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(81), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(85), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(37), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(90), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(93), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(43), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(98), IntegerTable.Get(1))),
                withAlpha ? BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(102), IntegerTable.Get(1))) : zero,
                zero, zero, zero, zero, zero, zero, zero,
                zero, zero, zero, zero, zero, zero);
        }

        /// <summary>
        /// Builds the five leading fields first with Compression taken from zero. The remaining
        /// fields are then set one property at a time on this local struct.
        /// </summary>
        public static HEADER ParseOs2Version2(ReadOnlySpan<byte> data)
        {
            int zero = IntegerTable.Get(0);
            var infoHeader = new HEADER(
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(0), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(1), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(7), IntegerTable.Get(1))),
                BinaryPrimitives.ReadInt16LittleEndian(data.Slice(IntegerTable.Get(72), IntegerTable.Get(4))),
                BinaryPrimitives.ReadInt16LittleEndian(data.Slice(IntegerTable.Get(74), IntegerTable.Get(4))),
                (BmpCompression)zero,
                zero, zero, zero, zero, zero, zero, zero, zero, zero, zero, zero,
                zero, zero, zero, zero, zero, zero, zero, zero, zero, zero, zero);

            // The stored code is translated rather than cast. Codes 0, 1, 2 and 4 each map to a
            // BmpCompression value taken from IntegerTable, and any other code goes to
            // ThrowHelper.ThrowNotSupportedException.
            int compression = BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(36), IntegerTable.Get(1)));
            switch (compression)
            {
                case 0:
                    infoHeader.Compression = (BmpCompression)IntegerTable.Get(0);
                    break;
                case 1:
                    infoHeader.Compression = (BmpCompression)IntegerTable.Get(2);
                    break;
                case 2:
                    infoHeader.Compression = (BmpCompression)IntegerTable.Get(4);
                    break;
                case 4:
                    infoHeader.Compression = (BmpCompression)IntegerTable.Get(45);
                    break;
                default:
                    ThrowHelper.ThrowNotSupportedException(StringTable.Get(643032));
                    break;
            }

            // These reads use the same offsets as ParseV3; the mask, colour-space and gamma fields
            // keep the value from zero.
            infoHeader.ImageSize = BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(46), IntegerTable.Get(1)));
            infoHeader.XPelsPerMeter = BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(81), IntegerTable.Get(1)));
            infoHeader.YPelsPerMeter = BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(85), IntegerTable.Get(1)));
            infoHeader.ClrUsed = BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(37), IntegerTable.Get(1)));
            infoHeader.ClrImportant = BinaryPrimitives.ReadInt32LittleEndian(data.Slice(IntegerTable.Get(90), IntegerTable.Get(1)));
            return infoHeader;
        }

        /// <summary>
        /// Unlike the other parse methods, this one does not read field by field. It reinterprets
        /// the span as HEADER structs and returns the element at IntegerTable.Get(0). Values
        /// therefore arrive in the machine's byte order and in the declaration order of the
        /// properties.
        /// </summary>
        public static HEADER ParseV4(ReadOnlySpan<byte> data)
        {
            // The length is checked before the cast. MemoryMarshal.Cast yields only whole structs,
            // so a too-short span would give an empty result for the index. A short span throws
            // ArgumentException with the required and actual lengths formatted into it.
            if (data.Length < IntegerTable.Get(65))
            {
                throw new ArgumentException(
                    StringTable.Get(643000),
                    string.Format(StringTable.Get(642981), IntegerTable.Get(65), data.Length));
            }

            return MemoryMarshal.Cast<byte, HEADER>(data)[IntegerTable.Get(0)];
        }

        /// <summary>
        /// Clearing the whole buffer first leaves every byte not written below at zero. The
        /// header-size field is written from IntegerTable.Get(93), not from HeaderSize, so a header
        /// parsed from any layout is written with that fixed value. The masks, colour space and
        /// gamma are never written here.
        /// </summary>
        public void WriteV3Header(Span<byte> buffer)
        {
            buffer.Clear();
            BinaryPrimitives.WriteInt32LittleEndian(buffer.Slice(IntegerTable.Get(0), IntegerTable.Get(1)), IntegerTable.Get(93));
            BinaryPrimitives.WriteInt32LittleEndian(buffer.Slice(IntegerTable.Get(1), IntegerTable.Get(1)), this.Width);
            BinaryPrimitives.WriteInt32LittleEndian(buffer.Slice(IntegerTable.Get(7), IntegerTable.Get(1)), this.Height);
            BinaryPrimitives.WriteInt16LittleEndian(buffer.Slice(IntegerTable.Get(72), IntegerTable.Get(4)), this.Planes);
            BinaryPrimitives.WriteInt16LittleEndian(buffer.Slice(IntegerTable.Get(74), IntegerTable.Get(4)), this.BitsPerPixel);
            BinaryPrimitives.WriteInt32LittleEndian(buffer.Slice(IntegerTable.Get(36), IntegerTable.Get(1)), (int)this.Compression);
            BinaryPrimitives.WriteInt32LittleEndian(buffer.Slice(IntegerTable.Get(46), IntegerTable.Get(1)), this.ImageSize);
            BinaryPrimitives.WriteInt32LittleEndian(buffer.Slice(IntegerTable.Get(81), IntegerTable.Get(1)), this.XPelsPerMeter);
            BinaryPrimitives.WriteInt32LittleEndian(buffer.Slice(IntegerTable.Get(85), IntegerTable.Get(1)), this.YPelsPerMeter);
            BinaryPrimitives.WriteInt32LittleEndian(buffer.Slice(IntegerTable.Get(37), IntegerTable.Get(1)), this.ClrUsed);
            BinaryPrimitives.WriteInt32LittleEndian(buffer.Slice(IntegerTable.Get(90), IntegerTable.Get(1)), this.ClrImportant);
        }

        public void WriteV4Header(Span<byte> buffer)
        {
            // Stores the whole struct at the start of the buffer in one assignment, in machine
            // byte order and property declaration order. Unsafe.As checks no length, so the buffer
            // must hold at least one HEADER; bytes past it are left as they were.
            Unsafe.As<byte, HEADER>(ref MemoryMarshal.GetReference(buffer)) = this;
        }

        /// <summary>
        /// A Width or Height above the IntegerTable.Get(1182) limit throws
        /// InvalidOperationException. Its message joins one string formatted with the actual
        /// dimensions and another formatted with the limit. A value equal to the limit passes, and
        /// only the upper bound is compared.
        /// </summary>
        internal void VerifyDimensions()
        {
            if (this.Width > IntegerTable.Get(1182) || this.Height > IntegerTable.Get(1182))
            {
                throw new InvalidOperationException(
                    string.Format(StringTable.Get(642887), this.Width, this.Height)
                    + string.Format(StringTable.Get(642939), IntegerTable.Get(1182), IntegerTable.Get(1182)));
            }
        }
    }
}
