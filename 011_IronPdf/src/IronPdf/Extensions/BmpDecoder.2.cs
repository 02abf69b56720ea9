/*
 * Recognises and opens BMP images: TryOpen checks the 14-byte file header, then the info header
 * that follows it, and returns a BmpImage only when both pass. A shared BmpDecodeState carries the
 * pixel-data offset, the colour-table offset and the row order from header parsing to decoding.
 * BmpImage.Decode later hands a new BmpFrame to that state to fill.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class BmpDecoder : ImageDecoderBase, IImageDecoder
    {
        private bool TryReadFileHeader(ImageDataReader reader, out int pixelDataOffset)
        {
            pixelDataOffset = 0;

            if (reader.ReadUInt16(0, true) != 0x424D)
                return false;

            // The file-size field is cast to int, so a value above int.MaxValue turns negative and
            // is rejected along with any size smaller than the data.
            if ((int)reader.ReadUInt32(2, false) < reader.Length)
                return false;

            uint dataOffset = reader.ReadUInt32(10, false);
            if (dataOffset > (uint)reader.Length)
                return false;

            pixelDataOffset = (int)dataOffset;
            // Moves past the 14-byte file header so the info-header reads, which start at offset
            // 0, land on the info header.
            reader.Position += 14;
            return true;
        }

        private bool TryReadInfoHeader(ImageDataReader reader, DecodedImage image, int pixelDataOffset)
        {
            int headerSize = (int)reader.ReadUInt32(0, false);
            // Accepts only the 40-, 108- and 124-byte info header sizes.
            if (headerSize != 40 && headerSize != 108 && headerSize != 124)
                return false;

            uint width = reader.ReadUInt32(4, false);
            int height = (int)reader.ReadUInt32(8, false);
            int planes = reader.ReadUInt16(12, false);
            int bitCount = reader.ReadUInt16(14, false);
            int compression = (int)reader.ReadUInt32(16, false);
            int imageSize = (int)reader.ReadUInt32(20, false);
            int horizontalResolution = (int)reader.ReadUInt32(24, false);
            int verticalResolution = (int)reader.ReadUInt32(28, false);
            uint colorsUsed = reader.ReadUInt32(32, false);
            // Reads the last 40-byte-header field and discards its value.
            reader.ReadUInt32(36, false);

            // Widening to uint and then long keeps the sum from overflowing; for example, a size
            // of 0xFFFFFFFF stays positive and fails against the length.
            if (imageSize != 0 && (long)(uint)imageSize + pixelDataOffset > reader.Length)
                return false;

            // A height of int.MinValue has no positive absolute value, and Math.Abs would throw on
            // it below.
            if (width > int.MaxValue || height == int.MinValue)
                return false;

            // Caps palette entries at 2^bitCount; for example, a 4-bit image may list at most 16
            // colours.
            if (bitCount <= 8 && colorsUsed > (1u << bitCount))
                return false;

            BmpDecodeState state = (BmpDecodeState)image.State;

            // Only compression values 0 and 3 are decoded; any other value rejects the file.
            if (compression != 0 && compression != 3)
                return false;

            state.PixelDataOffset = pixelDataOffset;
            // The colour table directly follows the info header; with a 40-byte header at position
            // 14 it starts at 54.
            state.ColorTableOffset = reader.Position + headerSize;
            image.Info.VerticalResolution = verticalResolution;
            image.Info.Height = (uint)Math.Abs(height);
            image.Info.Width = width;
            // A negative height marks rows stored top to bottom, while its absolute value is the
            // row count.
            state.IsTopDown = height < 0;
            image.Info.HorizontalResolution = horizontalResolution;

            if (planes == 1 && bitCount == 24)
            {
                image.Info.Format = ImageInfo.ColorType.Rgb;
                return true;
            }

            if (planes == 1 && bitCount == 32)
            {
                // A 32-bit image is reported as Rgba only with compression 3; compression 0 gives
                // plain Rgb.
                image.Info.Format = compression == 0 ? ImageInfo.ColorType.Rgb : ImageInfo.ColorType.Rgba;
                return true;
            }

            if (planes == 1 && bitCount == 8)
            {
                image.Info.Format = ImageInfo.ColorType.Indexed8;
                image.Info.PaletteSize = colorsUsed;
                return true;
            }

            if (planes == 1 && bitCount == 4)
            {
                image.Info.Format = ImageInfo.ColorType.Indexed4;
                image.Info.PaletteSize = colorsUsed;
                return true;
            }

            if (planes == 1 && bitCount == 1)
            {
                image.Info.Format = ImageInfo.ColorType.Indexed1;
                image.Info.PaletteSize = colorsUsed;
                return true;
            }

            // Other bit depths, or any plane count other than 1, are rejected even though Info
            // fields above were already written.
            return false;
        }

        public DecodedImage TryOpen(ImageDataReader reader, DecodeOptions options)
        {
            // Any exception while parsing, including reads past the data, makes the decoder report
            // no match instead of failing.
            try
            {
                // Header reads depend on the position, so it is reset before parsing.
                reader.Position = 0;

                int pixelDataOffset;
                if (!TryReadFileHeader(reader, out pixelDataOffset))
                    return null;

                // State is created only after the file header passes, from the reader's whole data
                // and length.
                BmpDecodeState state = new BmpDecodeState(reader.Data, reader.Length);
                BmpImage image = new BmpImage(this, state, options);

                if (TryReadInfoHeader(reader, image, pixelDataOffset))
                    return image;
            }
            catch (Exception)
            {
            }

            return null;
        }
    }

    internal sealed class BmpImage : DecodedImage
    {
        public BmpImage(IImageDecoder decoder, BmpDecodeState state, DecodeOptions options)
            : base(decoder, state, options)
        {
        }

        /// <summary>
        /// Each call builds a new frame, so decoding twice yields two separate frames.
        /// </summary>
        internal override ImageFrame Decode()
        {
            BmpDecodeState state = (BmpDecodeState)State;
            BmpFrame frame = new BmpFrame(Options);
            state.DecodeInto(frame);
            return frame;
        }
    }

    internal sealed class BmpFrame : ImageFrame
    {
        internal readonly DecodeOptions Options;
        public int RowIndex;
        public bool IsTopDown;
        public int Stride;
        public bool HasAlpha;

        private BmpFrame()
        {
        }

        internal BmpFrame(DecodeOptions options)
        {
            Options = options;
        }

        public byte[] PixelData { get; internal set; }

        public int PixelDataLength { get; internal set; }

        public byte[] Palette { get; internal set; }

        public int PaletteLength { get; internal set; }

        public byte[] ColorMasks { get; internal set; }

        public byte[] AlphaData { get; internal set; }

        public int Width { get; internal set; }

        public int Height { get; internal set; }

        public byte[] OutputBuffer { get; set; }

        public int OutputLength { get; set; }
    }
}
