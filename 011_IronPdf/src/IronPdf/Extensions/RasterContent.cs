using System;


namespace IronPdf.Extensions
{
    internal class RasterContent : jydawi
    {
        private readonly byte[] source;
        private readonly int sourceLength;
        internal int paletteOffset;
        internal bool flag;
        internal int dataOffset;

        public RasterContent(byte[] data, int length)
        {
            source = data;
            sourceLength = length;
        }

        public byte[] Source { get { return source; } }
        public int SourceLength { get { return sourceLength; } }

        /*
        ** Decodes palette based data with 1, 4 or 8 bits per pixel.
        */
        private void Decompile(int bitsPerPixel, jydazo outContent)
        {
            int firstTransparent = -1;
            int lastTransparent = -1;
            bool transparencyGaps = false;
            // These offsets come from the content held by wvrvfm, not from this instance's own
            // fields.
            int paletteStart = ((RasterContent)wvrvfm.ecymft).paletteOffset;
            int offset = ((RasterContent)wvrvfm.ecymft).dataOffset;
            uint colours = wvrvfm.msoqdf.yxntyt;
            int width = (int)wvrvfm.msoqdf.yxntzc;
            int height = (int)wvrvfm.msoqdf.yxntyu;
            long available = Math.Min((long)SourceLength, Source.Length);
            // Each palette entry takes 4 bytes, so 16 colours need 64 bytes after paletteStart.
            if (paletteStart < 0 || paletteStart > available || 4L * colours > available - paletteStart)
                throw new IndexOutOfRangeException();
            // Bytes per row are rounded up: a width of 10 at 4 bits gives (40 + 7) / 8 = 5.
            long rowLength = ((long)width * bitsPerPixel + 7) / 8;
            CheckRows(offset, width, height, rowLength, rowLength);
            jydasj index = new jydasj(width, height);

            // With no palette entries the loop below never runs, so an 8-bit image stays grey and
            // its indices are written as they are.
            bool isGray = bitsPerPixel == 8 && (colours == 256 || colours == 0);
            int monochrome = 0;
            byte[] palette = new byte[3 * colours];

            for (int i = 0; i < colours; i++)
            {
                // Source entries are ordered blue, green, red, then a fourth byte; the output
                // palette stores red, green, blue.
                palette[3 * i] = Source[paletteStart + 4 * i + 2];
                palette[3 * i + 2] = Source[paletteStart + 4 * i];
                palette[3 * i + 1] = Source[paletteStart + 4 * i + 1];

                if (isGray)
                    isGray = palette[3 * i] == palette[3 * i + 1] && palette[3 * i] == palette[3 * i + 2];

                // A fourth byte below 128 marks the entry as transparent. The range first..last
                // grows only over consecutive entries: with entries 2, 3 and 5 transparent, it
                // ends as 2..3 and transparencyGaps becomes true.
                if (Source[paletteStart + 4 * i + 3] < 128)
                {
                    if (firstTransparent == -1)
                        firstTransparent = i;
                    if (lastTransparent == -1 || lastTransparent == i - 1)
                        lastTransparent = i;
                    if (lastTransparent != i)
                        transparencyGaps = true;
                }
            }

            // Monochrome is 1 for a missing palette or for black then white, -1 for white then
            // black, and 0 otherwise.
            if (bitsPerPixel == 1)
            {
                if (colours == 0)
                    monochrome = 1;

                if (colours == 2)
                {
                    if (palette[0] == 0 && palette[1] == 0 && palette[2] == 0
                        && palette[3] == 255 && palette[4] == 255 && palette[5] == 255)
                        monochrome = 1;

                    if (palette[5] == 0 && palette[4] == 0 && palette[3] == 0
                        && palette[2] == 255 && palette[1] == 255 && palette[0] == 255)
                        monochrome = -1;
                }
            }

            int stride = (width * bitsPerPixel + 7) / 8;
            byte[] pc = new byte[stride * height];
            byte[] compressed = null;
            int compressedMode = 0;

            // When the option flag is set, 1-bit data is also passed to jydasi.vdovrg. Only a
            // positive result length is kept; the buffer is trimmed to that length and stored with
            // mode -1.
            if (bitsPerPixel == 1 && outContent.tpdgmq.ujhdaw.oftodt)
            {
                byte[] encoded = new byte[pc.Length];
                int encodedLength = jydasi.vdovrg(ref encoded, Source, (uint)offset, (uint)width, (uint)height);
                if (encodedLength > 0)
                {
                    Array.Resize(ref encoded, encodedLength);
                    compressed = encoded;
                    compressedMode = -1;
                }
            }

            int outputidx = 0;

            if (bitsPerPixel == 8 || bitsPerPixel == 4 || bitsPerPixel == 1)
            {
                for (int y = 0; y < height; y++)
                {
                    index.ddaylg(y);
                    // Source row y is written to output row height - 1 - y.
                    int bufferPos = (height - 1 - y) * stride;

                    for (int x = 0; x < stride; x++)
                    {
                        // Grey output stores the palette's red value, which equals green and blue,
                        // in place of the index. Without palette entries the index is already the
                        // grey value.
                        if (isGray && colours != 0)
                            pc[bufferPos] = palette[3 * Source[offset + outputidx]];
                        else
                            pc[bufferPos] = Source[offset + outputidx];

                        // The mask gets one value per pixel, decoded from the index byte; a pixel
                        // counts as transparent when its index falls within first..last.
                        if (firstTransparent != -1)
                        {
                            int value = Source[offset + outputidx];
                            if (bitsPerPixel == 8)
                            {
                                index.ddaylf(value >= firstTransparent && value <= lastTransparent);
                            }
                            else if (bitsPerPixel == 4)
                            {
                                // The high nibble is passed before the low one.
                                int high = (value & 0xF0) / 16;
                                int low = value & 0x0F;
                                index.ddaylf(high >= firstTransparent && high <= lastTransparent);
                                index.ddaylf(low >= firstTransparent && low <= lastTransparent);
                            }
                            else if (bitsPerPixel == 1)
                            {
                                // In the 1-bit case the bits are passed most significant first;
                                // doubling the value moves the next bit into position 128.
                                for (int bit = 1; bit <= 8; bit++)
                                {
                                    int pixel = (value & 128) / 128;
                                    index.ddaylf(pixel >= firstTransparent && pixel <= lastTransparent);
                                    value *= 2;
                                }
                            }
                        }

                        outputidx++;
                        bufferPos++;
                    }

                    // Source rows are padded to four bytes: a 5-byte row leaves outputidx at 5,
                    // which rounds up to 8, and the next row ends at 13 and rounds up to 16.
                    outputidx = 4 * ((outputidx + 3) / 4);
                }
            }
            else
            {
                throw new NotImplementedException(jydelf.pobmof(405299));
            }

            outContent.ssxoje = pc;
            outContent.ssxoje = pc.Length;
            if (compressed != null)
            {
                outContent.ssxojf = compressed;
                outContent.ssxojf = compressed.Length;
            }

            outContent.tpdgms = isGray;
            outContent.tpdgmt = compressedMode;
            outContent.tpdgmr = monochrome;
            outContent.ssxojg = palette;
            outContent.ssxojg = palette.Length;
            outContent.tpdgmu = transparencyGaps;

            // The transparency mask is output only when some palette entry was transparent.
            if (firstTransparent == -1)
                return;

            outContent.ssxojd = index.rwxslo;
            outContent.ssxojd = index.rwxslo.Length;
        }

        /*
        ** Decodes colour data stored as blue, green, red and an optional fourth byte.
        */
        private void Decompile(int bytesPerPixel, int bitsPerComponent, bool outputAlpha, jydazo outContent)
        {
            int width = (int)wvrvfm.msoqdf.yxntzc;
            int height = (int)wvrvfm.msoqdf.yxntyu;
            int bpp = bytesPerPixel;
            // Four-byte pixels keep only three colour bytes in the output, and the fourth byte is
            // skipped.
            if (bytesPerPixel == 4)
                bpp = 3;

            if (bpp == 3)
            {
                long step = outputAlpha ? 4 : bytesPerPixel;
                // The last row needs only the bytes its final pixel reads: a width of 10 with
                // four-byte steps and no alpha gives 9 * 4 + 3 = 39.
                long lastRowLength = width <= 0 ? 0 : (width - 1) * step + (outputAlpha ? 4 : 3);
                CheckRows(dataOffset, width, height, width * step, lastRowLength);
            }

            byte[] pc = new byte[bpp * width * height];
            // The alpha plane and the mask exist only when alpha is output; the alpha value is the
            // fourth byte of each pixel.
            byte[] pcA = outputAlpha ? new byte[width * height] : null;
            jydasj index = outputAlpha ? new jydasj(width, height) : null;
            int offset = dataOffset;
            int outputidx = 0;

            if (bpp == 3)
            {
                for (int y = 0; y < height; y++)
                {
                    int bufferPos = 3 * (height - 1 - y) * width;
                    int alphaBufferPos = 0;
                    if (outputAlpha)
                    {
                        index.ddaylg(y);
                        alphaBufferPos = (height - 1 - y) * width;
                    }

                    for (int x = 0; x < width; x++)
                    {
                        pc[bufferPos] = Source[offset + outputidx + 2];
                        pc[bufferPos + 2] = Source[offset + outputidx + 0];
                        pc[bufferPos + 1] = Source[offset + outputidx + 1];

                        if (outputAlpha)
                        {
                            index.ddaylf(Source[offset + outputidx + 3]);
                            pcA[alphaBufferPos] = Source[offset + outputidx + 3];
                            alphaBufferPos++;
                        }

                        // With alpha the step is always 4, whatever bytesPerPixel says.
                        outputidx += outputAlpha ? 4 : bytesPerPixel;
                        bufferPos += 3;
                    }

                    outputidx = 4 * ((outputidx + 3) / 4);
                }
            }
            else if (bytesPerPixel == 1)
            {
                throw new NotImplementedException(jydelf.pobmof(405348));
            }

            outContent.ssxoje = pc;
            outContent.ssxoje = pc.Length;
            if (pcA != null)
            {
                outContent.ssxojc = pcA;
                outContent.ssxojc = pcA.Length;
            }

            if (index == null)
                return;

            outContent.ssxojd = index.rwxslo;
            outContent.ssxojd = index.rwxslo.Length;
        }

        /*
        ** Ensures that rows of the given length, each padded to four bytes, lie within the source data.
        */
        private void CheckRows(int offset, int width, int height, long rowLength, long lastRowLength)
        {
            // Rejects negative sizes, or an offset past the available data, which is the smaller
            // of SourceLength and the array length.
            long available = Math.Min((long)SourceLength, Source.Length);
            if (offset < 0 || width < 0 || height < 0 || rowLength < 0 || offset > available)
                throw new IndexOutOfRangeException();
            if (height == 0)
                return;
            long remaining = available - offset;
            // Every row except the last needs its full padded stride; the last row needs only
            // lastRowLength.
            long rowStride = 4 * ((rowLength + 3) / 4);
            // Dividing by height - 1 instead of multiplying keeps the check from overflowing. For
            // example, 100 bytes remaining, a stride of 40, a last row of 39 and a height of 3
            // give (100 - 39) / 2 = 30, which is less than 40. The method throws, since the rows
            // would need 119 bytes.
            if (lastRowLength > remaining
                || (height > 1 && rowStride > (remaining - lastRowLength) / (height - 1)))
                throw new IndexOutOfRangeException();
        }

        internal void Decompile(jydazo outContent)
        {
            // Rgba32 reads four-byte pixels with alpha and Rgb32 reads four-byte pixels without
            // it; the palette types pass their bit depth, and any other colour type throws
            // NotSupportedException.
            jydawh.rxcage colourType = wvrvfm.msoqdf.yxntyy;
            switch (colourType)
            {
                case jydawh.rxcage.Rgba32:
                    Decompile(3, 8, true, outContent);
                    return;
                case jydawh.rxcage.Rgb32:
                    Decompile(4, 8, false, outContent);
                    return;
                case jydawh.rxcage.Palette8:
                    Decompile(8, outContent);
                    return;
                case jydawh.rxcage.Palette4:
                    Decompile(4, outContent);
                    return;
                case jydawh.rxcage.Palette1:
                    Decompile(1, outContent);
                    return;
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
