/*
 * Decodes PNG pixel data that already sits in a raw byte buffer into the output buffers carried by
 * a _PngImage. DecodePngImageFromPngChunks reads the colour type from the shared
 * _Extensions._pngInfoIHDR header and routes to either the RGB decoder or the paletted decoder,
 * which it calls at one of three bit depths. Both decoders take width and height from that shared
 * header and read pixel bytes starting at PixelDataOffset. They write rows in reverse order and
 * can fill a _PngTransparencyMask, then store every result in fields of the passed image. The
 * header and offsets must be set before decoding, and the paletted path reads its offsets from
 * _Extensions._activeAdaptee rather than from this instance.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class PngInterlacingAdapter : IPngInterlacingAdaptee
    {
        /// <summary>
        /// Holds the caller's array reference as passed, not a copy; every decoder indexes into it
        /// through RawImageBytes.
        /// </summary>
        private readonly byte[] _rawImageBytes;

        private readonly int _imageByteLength;

        /// <summary>
        /// Byte offset into the raw buffer where palette entries begin; the paletted decoder reads
        /// it from the active adaptee.
        /// </summary>
        internal int PaletteOffset = 0;

        internal bool InterlacePassHeightsDetermined = false;

        /// <summary>
        /// Byte offset into the raw buffer where pixel data begins; both decoders add their running
        /// index to it.
        /// </summary>
        internal int PixelDataOffset;

        public PngInterlacingAdapter(byte[] _rawImageBytes, int _imageByteLength)
        {
            this._rawImageBytes = _rawImageBytes;
            this._imageByteLength = _imageByteLength;
        }

        /// <summary>
        /// Builds the palette from the raw buffer and scans it for gray entries and for the run of
        /// transparent entries. It then copies one row at a time, in reverse row order, into
        /// imageBytes, recording per-pixel transparency when any palette entry is transparent. It
        /// publishes the palette, flags, monochrome mode and optional expanded bytes on
        /// pngImageToWorkWith.
        /// </summary>
        private void DecodePalettedImageFromPngChunks(int bitDepth, _PngImage pngImageToWorkWith)
        {
            int firstTransparentIndex = -1;
            int lastTransparentIndex = -1;
            bool hasTransparencyGap = ConstantTable.Value(0) != 0;
            // Offsets come from whichever adaptee _Extensions marks as active, so they match this
            // instance only when it is that adaptee.
            int paletteOffset = ((PngInterlacingAdapter)_Extensions._activeAdaptee).PaletteOffset;
            int pixelDataOffset = ((PngInterlacingAdapter)_Extensions._activeAdaptee).PixelDataOffset;
            uint paletteColorCount = _Extensions._pngInfoIHDR.paletteColorCount;
            int width = (int)_Extensions._pngInfoIHDR.imageWidth;
            int height = (int)_Extensions._pngInfoIHDR.imageHeight;
            _PngTransparencyMask transparencyMask = new _PngTransparencyMask(width, height);
            // Starts from a table flag; only at bit depth Value(5) does the palette count decide
            // it, and the palette scan below can still clear it.
            bool isGrayscalePalette;
            if (bitDepth != ConstantTable.Value(5))
            {
                isGrayscalePalette = ConstantTable.Value(0) != 0;
            }
            else if ((int)paletteColorCount == ConstantTable.Value(17))
            {
                isGrayscalePalette = ConstantTable.Value(1) != 0;
            }
            else
            {
                isGrayscalePalette = (int)paletteColorCount == ConstantTable.Value(0);
            }
            int monochromeMode = ConstantTable.Value(0);
            // One fixed-size slot per palette entry, while source entries are read at stride
            // Value(14) from PaletteOffset.
            byte[] palette = new byte[ConstantTable.Value(4) * (int)paletteColorCount];
            for (int q = ConstantTable.Value(0); q < paletteColorCount; q += ConstantTable.Value(1))
            {
                palette[ConstantTable.Value(4) * q] = RawImageBytes[paletteOffset + ConstantTable.Value(14) * q + ConstantTable.Value(3)];
                palette[ConstantTable.Value(4) * q + ConstantTable.Value(1)] = RawImageBytes[paletteOffset + ConstantTable.Value(14) * q + ConstantTable.Value(1)];
                palette[ConstantTable.Value(4) * q + ConstantTable.Value(3)] = RawImageBytes[paletteOffset + ConstantTable.Value(14) * q];
                if (isGrayscalePalette)
                {
                    // Once cleared, the flag stays cleared, because this test only runs while it
                    // is still set. An entry keeps it set only when the components at its first
                    // and second slots are equal and its first and third slots are equal.
                    isGrayscalePalette = (palette[ConstantTable.Value(4) * q] != palette[ConstantTable.Value(4) * q + ConstantTable.Value(1)]
                        ? ConstantTable.Value(0)
                        : (palette[ConstantTable.Value(4) * q] == palette[ConstantTable.Value(4) * q + ConstantTable.Value(3)] ? 1 : 0)) != 0;
                }
                // The byte at offset Value(4) inside each source entry is compared against a
                // threshold to decide whether that entry counts as transparent.
                if (RawImageBytes[paletteOffset + ConstantTable.Value(14) * q + ConstantTable.Value(4)] < ConstantTable.Value(47))
                {
                    if (firstTransparentIndex == -1)
                    {
                        firstTransparentIndex = q;
                    }
                    // lastTransparentIndex grows only while transparent entries follow each other
                    // directly, so it closes the first contiguous run.
                    if (lastTransparentIndex == -1 || lastTransparentIndex == q - ConstantTable.Value(1))
                    {
                        lastTransparentIndex = q;
                    }
                    // A transparent entry that could not extend the run lies past a gap, and that
                    // is recorded for the image.
                    if (lastTransparentIndex != q)
                    {
                        hasTransparencyGap = ConstantTable.Value(1) != 0;
                    }
                }
            }
            // Monochrome mode stays at Value(0) unless one of these cases matches: an empty
            // palette, or a Value(3)-entry palette with one of two exact patterns. Those patterns
            // put zeros in one set of slots and Value(26) in the other. Because the second pattern
            // is checked last, its -1 overrides the first when both hold.
            if (bitDepth == ConstantTable.Value(1))
            {
                if (paletteColorCount == 0u)
                {
                    monochromeMode = ConstantTable.Value(1);
                }
                if ((int)paletteColorCount == ConstantTable.Value(3))
                {
                    if (palette[ConstantTable.Value(0)] == 0 && palette[ConstantTable.Value(1)] == 0 && palette[ConstantTable.Value(3)] == 0
                        && palette[ConstantTable.Value(4)] == ConstantTable.Value(26) && palette[ConstantTable.Value(14)] == ConstantTable.Value(26) && palette[ConstantTable.Value(27)] == ConstantTable.Value(26))
                    {
                        monochromeMode = ConstantTable.Value(1);
                    }
                    if (palette[ConstantTable.Value(27)] == 0 && palette[ConstantTable.Value(14)] == 0 && palette[ConstantTable.Value(4)] == 0
                        && palette[ConstantTable.Value(3)] == ConstantTable.Value(26) && palette[ConstantTable.Value(1)] == ConstantTable.Value(26) && palette[ConstantTable.Value(0)] == ConstantTable.Value(26))
                    {
                        monochromeMode = -1;
                    }
                }
            }
            // The per-row byte count rounds width times bitDepth by the same formula used for
            // rowByteCount below, so each output row has equal length.
            byte[] imageBytes = new byte[(width * bitDepth + ConstantTable.Value(33)) / ConstantTable.Value(5) * height];
            byte[] decodedPaletteBytes = null;
            int tRNSChunkIndex = ConstantTable.Value(0);
            if (bitDepth == ConstantTable.Value(1))
            {
                if (pngImageToWorkWith.imageSettings.paletteSettings.expandPalette)
                {
                    byte[] expandedBytes = new byte[imageBytes.Length];
                    // The palette decoder writes into expandedBytes and returns a length, which
                    // decides whether the expanded result is kept.
                    int expandedLength = _PngPaletteDecoder.DecodePalettedImage(ref expandedBytes, RawImageBytes, (uint)pixelDataOffset, (uint)width, (uint)height);
                    if (expandedLength > ConstantTable.Value(0))
                    {
                        if (expandedLength == 0)
                        {
                            expandedLength = ConstantTable.Value(239);
                        }
                        // The buffer is trimmed to the returned length before it is adopted.
                        // tRNSChunkIndex becomes -1 only when expanded bytes are produced.
                        Array.Resize(ref expandedBytes, expandedLength);
                        decodedPaletteBytes = expandedBytes;
                        tRNSChunkIndex = -1;
                    }
                }
            }
            int imageByteIndex = ConstantTable.Value(0);
            if (bitDepth == ConstantTable.Value(5) || bitDepth == ConstantTable.Value(14) || bitDepth == ConstantTable.Value(1))
            {
                int rowByteCount = (width * bitDepth + ConstantTable.Value(33)) / ConstantTable.Value(5);
                for (int row = ConstantTable.Value(0); row < height; row += ConstantTable.Value(1))
                {
                    // Moves the mask's cursor to this row so the following Set calls fill that
                    // row.
                    transparencyMask.SetPngPixelArrayY(row);
                    // Subtracting the row from height writes source rows into the output in
                    // reverse order.
                    int outputIndex = (height - ConstantTable.Value(1) - row) * ((width * bitDepth + ConstantTable.Value(33)) / ConstantTable.Value(5));
                    for (int column = ConstantTable.Value(0); column < rowByteCount; column += ConstantTable.Value(1))
                    {
                        // For a gray palette, each raw index is replaced by the palette slot it
                        // points to instead of copying the index itself.
                        if (isGrayscalePalette && (int)paletteColorCount != ConstantTable.Value(0))
                        {
                            imageBytes[outputIndex] = palette[ConstantTable.Value(4) * RawImageBytes[pixelDataOffset + imageByteIndex]];
                        }
                        else
                        {
                            imageBytes[outputIndex] = RawImageBytes[pixelDataOffset + imageByteIndex];
                        }
                        if (firstTransparentIndex != -1)
                        {
                            int pixelValue = RawImageBytes[pixelDataOffset + imageByteIndex];
                            if (bitDepth == ConstantTable.Value(5))
                            {
                                // Each index is judged against the bounds firstTransparentIndex
                                // and lastTransparentIndex, so only the first contiguous
                                // transparent run drives the mask.
                                transparencyMask.SetPngTransparentPixelArrayValue((pixelValue < firstTransparentIndex ? ConstantTable.Value(0) : ((pixelValue > lastTransparentIndex ? 1 : 0) == ConstantTable.Value(0) ? 1 : 0)) != 0);
                            }
                            else if (bitDepth == ConstantTable.Value(14))
                            {
                                // At this depth one byte carries two indices; masking and dividing
                                // yields the high one and masking alone the low one, each pushed
                                // to the mask in turn.
                                int highValue = (pixelValue & ConstantTable.Value(4193)) / ConstantTable.Value(35);
                                int lowValue = pixelValue & ConstantTable.Value(81);
                                transparencyMask.SetPngTransparentPixelArrayValue((highValue < firstTransparentIndex ? ConstantTable.Value(0) : ((highValue > lastTransparentIndex ? 1 : 0) == ConstantTable.Value(0) ? 1 : 0)) != 0);
                                transparencyMask.SetPngTransparentPixelArrayValue((lowValue < firstTransparentIndex ? ConstantTable.Value(0) : ((lowValue > lastTransparentIndex ? 1 : 0) == ConstantTable.Value(0) ? 1 : 0)) != 0);
                            }
                            else if (bitDepth == ConstantTable.Value(1))
                            {
                                // At this depth each byte holds several indices. The top one is
                                // taken by mask and divide, then pixelValue is multiplied to shift
                                // the next index into place, once per loop pass.
                                for (int bit = ConstantTable.Value(1); bit <= ConstantTable.Value(5); bit += ConstantTable.Value(1))
                                {
                                    int bitValue = (pixelValue & ConstantTable.Value(47)) / ConstantTable.Value(47);
                                    transparencyMask.SetPngTransparentPixelArrayValue((bitValue < firstTransparentIndex ? ConstantTable.Value(0) : ((bitValue > lastTransparentIndex ? 1 : 0) == ConstantTable.Value(0) ? 1 : 0)) != 0);
                                    pixelValue *= ConstantTable.Value(3);
                                }
                            }
                        }
                        imageByteIndex += ConstantTable.Value(1);
                        outputIndex += ConstantTable.Value(1);
                    }
                    // Before the next row, imageByteIndex is snapped to a multiple of Value(14),
                    // so reading resumes at that aligned position rather than straight after the
                    // last byte.
                    imageByteIndex = ConstantTable.Value(14) * ((imageByteIndex + ConstantTable.Value(4)) / ConstantTable.Value(14));
                }
            }
            else
            {
                // Bit depths other than the three handled above stop decoding with a message taken
                // from the string table.
                throw new NotImplementedException(StringTable.Decode("", 58360));
            }
            pngImageToWorkWith._ProcessedPdfBytesToRenderAsImage = imageBytes;
            pngImageToWorkWith._ProcessedPdfBytesToRenderAsImageLength = imageBytes.Length;
            if (decodedPaletteBytes != null)
            {
                pngImageToWorkWith._ProcessedImageBytes = decodedPaletteBytes;
                pngImageToWorkWith._ProcessedImageBytesLength = decodedPaletteBytes.Length;
            }
            pngImageToWorkWith._IsGrayscalePalette = isGrayscalePalette;
            pngImageToWorkWith._TRNSChunkIndex = tRNSChunkIndex;
            pngImageToWorkWith._MonochromeMode = monochromeMode;
            pngImageToWorkWith._CompleteColorPalette = palette;
            pngImageToWorkWith._CompleteColorPaletteLength = palette.Length;
            pngImageToWorkWith._HasTransparencyGap = hasTransparencyGap;
            // The mask is published only if the palette scan found at least one transparent entry;
            // otherwise the image keeps whatever mask fields it already had.
            if (transparencyMask != null && firstTransparentIndex != -1)
            {
                pngImageToWorkWith._TransparencyMaskBytes = transparencyMask.PixelArray;
                pngImageToWorkWith._TransparencyMaskBytesLength = transparencyMask.PixelArray.Length;
            }
        }

        /// <summary>
        /// Copies RGB samples from the raw buffer into a fixed-width pixel buffer with rows in
        /// reverse order. When hasAlpha is set, it also fills a separate alpha plane and a
        /// transparency mask from each pixel's alpha byte.
        /// </summary>
        private void DecodeRgbImageFromPngChunks(int bytesPerPixel, int bitDepth, bool hasAlpha, _PngImage pngImageToWorkWith)
        {
            int width = (int)_Extensions._pngInfoIHDR.imageWidth;
            int height = (int)_Extensions._pngInfoIHDR.imageHeight;
            // When bytesPerPixel equals Value(14), the output uses the narrower Value(4)-byte
            // layout, so alpha is dropped from imageBytes and kept only in alphaBytes.
            int pixelFormat = bytesPerPixel;
            if (bytesPerPixel == ConstantTable.Value(14))
            {
                pixelFormat = ConstantTable.Value(4);
            }
            byte[] imageBytes = new byte[pixelFormat * width * height];
            byte[] alphaBytes = hasAlpha ? new byte[width * height] : null;
            _PngTransparencyMask transparencyMask = hasAlpha ? new _PngTransparencyMask(width, height) : null;
            int pixelDataOffset = PixelDataOffset;
            int imageByteIndex = ConstantTable.Value(0);
            if (pixelFormat == ConstantTable.Value(4))
            {
                for (int row = ConstantTable.Value(0); row < height; row += ConstantTable.Value(1))
                {
                    // The output row start is taken from height minus row, which stores source
                    // rows bottom-up like the paletted path.
                    int outputIndex = ConstantTable.Value(4) * (height - ConstantTable.Value(1) - row) * width;
                    int alphaIndex = ConstantTable.Value(0);
                    if (hasAlpha)
                    {
                        transparencyMask.SetPngPixelArrayY(row);
                        // The alpha plane uses the same reversed row order, so alphaBytes lines up
                        // row-for-row with imageBytes.
                        alphaIndex = (height - ConstantTable.Value(1) - row) * width;
                    }
                    for (int column = ConstantTable.Value(0); column < width; column += ConstantTable.Value(1))
                    {
                        // Three sample bytes are placed at fixed offsets inside each output pixel;
                        // the source offsets used here do not match the destination offsets one to
                        // one.
                        imageBytes[outputIndex] = RawImageBytes[pixelDataOffset + imageByteIndex + ConstantTable.Value(3)];
                        imageBytes[outputIndex + ConstantTable.Value(1)] = RawImageBytes[pixelDataOffset + imageByteIndex + ConstantTable.Value(1)];
                        imageBytes[outputIndex + ConstantTable.Value(3)] = RawImageBytes[pixelDataOffset + imageByteIndex];
                        if (hasAlpha)
                        {
                            transparencyMask.SetPngAlphaPixelArrayValue(RawImageBytes[pixelDataOffset + imageByteIndex + ConstantTable.Value(4)]);
                            alphaBytes[alphaIndex] = RawImageBytes[pixelDataOffset + imageByteIndex + ConstantTable.Value(4)];
                            alphaIndex += ConstantTable.Value(1);
                        }
                        // With alpha the source stride is Value(14) whatever bytesPerPixel says;
                        // without it, bytesPerPixel sets the stride.
                        imageByteIndex += hasAlpha ? ConstantTable.Value(14) : bytesPerPixel;
                        outputIndex += ConstantTable.Value(4);
                    }
                    // Each source row ends by aligning imageByteIndex to a multiple of Value(14),
                    // in the same way as the paletted decoder.
                    imageByteIndex = ConstantTable.Value(14) * ((imageByteIndex + ConstantTable.Value(4)) / ConstantTable.Value(14));
                }
            }
            else if (bytesPerPixel == ConstantTable.Value(1))
            {
                // Only the Value(4) layout is filled; bytesPerPixel equal to Value(1) throws with
                // a string-table message.
                throw new NotImplementedException(StringTable.Decode("", 59274));
            }
            pngImageToWorkWith._ProcessedPdfBytesToRenderAsImage = imageBytes;
            pngImageToWorkWith._ProcessedPdfBytesToRenderAsImageLength = imageBytes.Length;
            if (alphaBytes != null)
            {
                pngImageToWorkWith._AlphaChannelBytes = alphaBytes;
                pngImageToWorkWith._AlphaChannelBytesLength = alphaBytes.Length;
            }
            if (transparencyMask != null)
            {
                pngImageToWorkWith._TransparencyMaskBytes = transparencyMask.PixelArray;
                pngImageToWorkWith._TransparencyMaskBytesLength = transparencyMask.PixelArray.Length;
            }
        }

        /// <summary>
        /// The colour type minus a table offset selects the case. Cases 4 and 3 take the RGB path
        /// with and without alpha, while cases 2, 1 and 0 take the paletted path at three different
        /// bit depths. Any other colour type throws NotImplementedException without a message.
        /// </summary>
        internal void DecodePngImageFromPngChunks(_PngImage pngImageToWorkWith)
        {
            var colorType = _Extensions._pngInfoIHDR.colorType;
            switch ((int)colorType - ConstantTable.Value(14))
            {
                case 4:
                    DecodeRgbImageFromPngChunks(ConstantTable.Value(4), ConstantTable.Value(5), ConstantTable.Value(1) != 0, pngImageToWorkWith);
                    break;
                case 3:
                    DecodeRgbImageFromPngChunks(ConstantTable.Value(14), ConstantTable.Value(5), ConstantTable.Value(0) != 0, pngImageToWorkWith);
                    break;
                case 2:
                    DecodePalettedImageFromPngChunks(ConstantTable.Value(5), pngImageToWorkWith);
                    break;
                case 1:
                    DecodePalettedImageFromPngChunks(ConstantTable.Value(14), pngImageToWorkWith);
                    break;
                case 0:
                    DecodePalettedImageFromPngChunks(ConstantTable.Value(1), pngImageToWorkWith);
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public byte[] RawImageBytes
        {
            get
            {
                return _rawImageBytes;
            }
        }

        public int ImageByteLength
        {
            get
            {
                return _imageByteLength;
            }
        }
    }
}
