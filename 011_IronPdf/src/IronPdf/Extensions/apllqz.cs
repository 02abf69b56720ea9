/*
 * Reads an image header from a tmlbdr into a tmlbgz image, then decodes the raw bytes into a
 * tmlbha holding pixel, palette, alpha and mask buffers. mwwqfh resets the reader, lets ihekqn
 * supply the data offset, and has ReadInfoHeader check the header and set width, height,
 * resolution, pixel format and color count on image.akwaez. ReadInfoHeader also sets three offsets
 * and flags on the tmlbhb that wraps the reader's bytes. Later, powcyi calls qiavng, which picks
 * DecodeIndexed or DecodeTrueColor from xtehod.akwaez.hdihjg. Both decoders bounds-check the
 * source through EnsureRowsInData before reading and throw InvalidDataException on truncated data.
 */
using System;
using System.IO;
using IronPdf.Extensions;


namespace IronPdf.Extensions
{
    internal sealed partial class tmlbgy : tmlbhg, tmlbdq
    {
        /// <summary>
        /// Returns true only when the header size is one of three accepted values, the declared
        /// image size fits, compression and planes pass, and bitCount matches a branch that sets
        /// hdihjg. Planes are checked after width, height and offsets are written, so a rejected
        /// header can leave those fields set, but mwwqfh then returns null anyway.
        /// </summary>
        private bool ReadInfoHeader(tmlbdr reader, tmlbds image, int dataOffset)
        {
            int headerSize = (int)reader.bqasqi(tmless.cilcdv(0), tmless.cilcdv(0) != 0);
            if (headerSize != tmless.cilcdv(93) && headerSize != tmless.cilcdv(65) && headerSize != tmless.cilcdv(528))
            {
                return tmless.cilcdv(0) != 0;
            }

            uint width = reader.bqasqi(tmless.cilcdv(1), tmless.cilcdv(0) != 0);
            int height = (int)reader.bqasqi(tmless.cilcdv(7), tmless.cilcdv(0) != 0);
            int planes = reader.bqasqj(tmless.cilcdv(72), tmless.cilcdv(0) != 0);
            int bitCount = reader.bqasqj(tmless.cilcdv(74), tmless.cilcdv(0) != 0);
            int compression = (int)reader.bqasqi(tmless.cilcdv(36), tmless.cilcdv(0) != 0);
            int imageSize = (int)reader.bqasqi(tmless.cilcdv(46), tmless.cilcdv(0) != 0);
            int xResolution = (int)reader.bqasqi(tmless.cilcdv(81), tmless.cilcdv(0) != 0);
            int yResolution = (int)reader.bqasqi(tmless.cilcdv(85), tmless.cilcdv(0) != 0);
            uint colorCount = reader.bqasqi(tmless.cilcdv(37), tmless.cilcdv(0) != 0);
            reader.bqasqi(tmless.cilcdv(90), tmless.cilcdv(0) != 0);

            // An imageSize of zero skips this check. Otherwise the image must end within
            // reader.ceurwi, the same length later given to tmlbhb as ymtabf.
            if (imageSize != 0 && imageSize + dataOffset > reader.ceurwi)
            {
                return tmless.cilcdv(0) != 0;
            }
            tmlbhb bitmap = (tmlbhb)image.jqrhxj;
            // Only compression 0 or tmless.cilcdv(5) gets past this point, so the ternary at the
            // tmless.cilcdv(37) branch chooses between exactly these two.
            if (compression != 0 && compression != tmless.cilcdv(5))
            {
                return tmless.cilcdv(0) != 0;
            }

            bitmap.vufjmi = dataOffset;
            // DecodeIndexed reads the palette from vufjmg, so the palette is taken to start right
            // after the header, counted from the reader's current ceurwg.
            bitmap.vufjmg = reader.ceurwg + headerSize;
            image.akwaez.hdihjk = width;
            // The sign of height only sets the row-order flag vufjmh below, so the stored height
            // is its magnitude. For example, -20 stores 20.
            image.akwaez.hdihjc = (uint)Math.Abs(height);
            image.akwaez.hdihjf = (decimal)xResolution;
            image.akwaez.hdihjj = (decimal)yResolution;
            bitmap.vufjmh = height < tmless.cilcdv(0);

            if (planes != tmless.cilcdv(2))
            {
                return tmless.cilcdv(0) != 0;
            }
            if (bitCount == tmless.cilcdv(81))
            {
                image.akwaez.hdihjg = (tmlbdt.ytajmk)tmless.cilcdv(34);
                return tmless.cilcdv(2) != 0;
            }
            if (bitCount == tmless.cilcdv(37))
            {
                // At this bit count the pixel format depends on compression: 0 gives
                // tmless.cilcdv(34), and the other allowed value gives tmless.cilcdv(7).
                image.akwaez.hdihjg = (tmlbdt.ytajmk)(compression == 0 ? tmless.cilcdv(34) : tmless.cilcdv(7));
                return tmless.cilcdv(2) != 0;
            }
            if (bitCount == tmless.cilcdv(7))
            {
                image.akwaez.hdihjg = (tmlbdt.ytajmk)tmless.cilcdv(33);
                // The indexed branches also store colorCount, which DecodeIndexed uses to size and
                // bound the palette.
                image.akwaez.hdihjb = colorCount;
                return tmless.cilcdv(2) != 0;
            }
            if (bitCount == tmless.cilcdv(1))
            {
                image.akwaez.hdihjg = (tmlbdt.ytajmk)tmless.cilcdv(3);
                image.akwaez.hdihjb = colorCount;
                return tmless.cilcdv(2) != 0;
            }
            if (bitCount == tmless.cilcdv(2))
            {
                image.akwaez.hdihjg = (tmlbdt.ytajmk)tmless.cilcdv(1);
                image.akwaez.hdihjb = colorCount;
                return tmless.cilcdv(2) != 0;
            }
            return tmless.cilcdv(0) != 0;
        }

        /// <summary>
        /// Returns the parsed image, or null when ihekqn or ReadInfoHeader rejects the input. Any
        /// exception thrown while reading the headers is also caught and becomes null. Pixel data
        /// is not decoded here; that happens later in powcyi.
        /// </summary>
        public tmlbds mwwqfh(tmlbdr reader, tmlave options)
        {
            try
            {
                // ceurwg is reset before ihekqn runs, and ReadInfoHeader later adds headerSize to
                // the ceurwg value left by ihekqn.
                reader.ceurwg = tmless.cilcdv(0);
                int dataOffset;
                if (!ihekqn(reader, out dataOffset))
                {
                    return null;
                }
                // The reader's buffer and length are wrapped, and EnsureRowsInData and the palette
                // check bound every later read by the smaller of this length and the array length.
                tmlbhb bitmap = new tmlbhb(reader.ceurwh, reader.ceurwi);
                tmlbds image = new tmlbgz(this, bitmap, options);
                if (ReadInfoHeader(reader, image, dataOffset))
                {
                    return image;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        public tmlbdv mwwqfi(tmlbdu image)
        {
            throw new NotImplementedException();
        }
    }

    internal sealed class tmlbgz : tmlbds
    {
        public tmlbgz(tmlbdq codec, tmlbhb bitmap, tmlave options)
            : base(codec, bitmap, options)
        {
        }

        /// <summary>
        /// Decodes on demand. The source is jqrhxj cast to tmlbhb, and qiavng fills a fresh tmlbha
        /// built from jqrhxi.
        /// </summary>
        internal override tmlbdv powcyi()
        {
            tmlbhb source = (tmlbhb)jqrhxj;
            tmlbha result = new tmlbha(jqrhxi);
            source.qiavng(result);
            return result;
        }
    }

    /// <summary>
    /// Decoder output: each buffer is paired with a length field that the decoders set to that
    /// buffer's Length. A buffer the decoder did not produce stays null.
    /// </summary>
    internal sealed class tmlbha : tmlbdv
    {
        #region Constructors

        private tmlbha()
        {
        }

        internal tmlbha(tmlave options)
        {
            // xwsczj carries the options, and DecodeIndexed reads equymh.hsicos from it to decide
            // whether to build packed data.
            xwsczj = options;
        }

        #endregion

        #region Properties

        public byte[] benqtj
        {
            get { return alphaData; }
            internal set { alphaData = value; }
        }

        public int benqtk
        {
            get { return alphaLength; }
            internal set { alphaLength = value; }
        }

        public byte[] benqtl
        {
            get { return maskData; }
            internal set { maskData = value; }
        }

        public int benqtm
        {
            get { return maskLength; }
            internal set { maskLength = value; }
        }

        public byte[] benqtn
        {
            get { return pixelData; }
            internal set { pixelData = value; }
        }

        public byte[] benqto
        {
            get { return packedData; }
            internal set { packedData = value; }
        }

        public int benqtp
        {
            get { return pixelLength; }
            internal set { pixelLength = value; }
        }

        public int benqtq
        {
            get { return packedLength; }
            internal set { packedLength = value; }
        }

        public byte[] benqtr
        {
            get
            {
                return paletteData;
            }
            set
            {
                paletteData = value;
            }
        }

        public int benqts
        {
            get
            {
                return paletteLength;
            }
            set
            {
                paletteLength = value;
            }
        }

        #endregion

        #region Fields

        private byte[] alphaData;

        private int alphaLength;

        private byte[] maskData;

        private int maskLength;

        private byte[] pixelData;

        private byte[] packedData;

        private int pixelLength;

        private int packedLength;

        private byte[] paletteData;

        private int paletteLength;

        #endregion

        #region Other

        internal readonly tmlave xwsczj;

        /// <summary>
        /// xwsczk receives monochromeMode from DecodeIndexed: tmless.cilcdv(0), tmless.cilcdv(2) or
        /// -1.
        /// </summary>
        public int xwsczk;

        /// <summary>
        /// xwsczl receives the grayscale flag, true only if every palette entry had three equal
        /// components.
        /// </summary>
        public bool xwsczl;

        /// <summary>
        /// xwsczm receives packedMode: -1 when packed data was stored, otherwise tmless.cilcdv(0).
        /// </summary>
        public int xwsczm;

        /// <summary>
        /// xwsczn is set when transparent palette entries do not form one contiguous run of
        /// indices.
        /// </summary>
        public bool xwsczn;

        #endregion
    }

    internal sealed class tmlbhb : tmlbdu
    {
        #region Constructors

        public tmlbhb(byte[] data, int length)
        {
            bytes = data;
            byteCount = length;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Converts palette-indexed rows into one byte per source byte, reordering the rows as it
        /// goes. Along the way it copies and reorders the palette and detects grayscale and
        /// two-color palettes. It records the run of transparent palette indices and builds a
        /// per-pixel transparency mask from it.
        /// </summary>
        private void DecodeIndexed(int bitsPerPixel, tmlbha result)
        {
            int firstTransparent = -1;
            int lastTransparent = -1;
            bool scatteredTransparency = tmless.cilcdv(0) != 0;
            int paletteOffset = ((tmlbhb)xtehod.jqrhxj).vufjmg;
            int dataOffset = ((tmlbhb)xtehod.jqrhxj).vufjmi;
            uint colorCount = xtehod.akwaez.hdihjb;
            int width = (int)xtehod.akwaez.hdihjk;
            int height = (int)xtehod.akwaez.hdihjc;
            // The row-byte formula here matches the stride used when filling pixels, so every row
            // the loop reads has been bounds-checked.
            EnsureRowsInData(dataOffset, width, ((long)width * bitsPerPixel + tmless.cilcdv(34)) / tmless.cilcdv(7), height);
            // The checks use long arithmetic so that a large colorCount cannot overflow past the
            // bound.
            if (paletteOffset < 0 || (long)paletteOffset + (long)tmless.cilcdv(1) * colorCount > Math.Min((long)ymtabf, ymtabe.Length))
            {
                throw new InvalidDataException();
            }
            tmlazv mask = new tmlazv(width, height);

            // Grayscale is only considered at bitsPerPixel tmless.cilcdv(7), and there only when
            // colorCount is tmless.cilcdv(18) or tmless.cilcdv(0). The palette loop can then only
            // clear it.
            bool grayscale;
            if (bitsPerPixel != tmless.cilcdv(7))
            {
                grayscale = tmless.cilcdv(0) != 0;
            }
            else if ((int)colorCount == tmless.cilcdv(18))
            {
                grayscale = tmless.cilcdv(2) != 0;
            }
            else
            {
                grayscale = (int)colorCount == tmless.cilcdv(0);
            }

            int monochromeMode = tmless.cilcdv(0);
            byte[] palette = new byte[tmless.cilcdv(5) * (int)colorCount];
            for (int index = tmless.cilcdv(0); index < colorCount; index += tmless.cilcdv(2))
            {
                int source = paletteOffset + tmless.cilcdv(1) * index;
                int target = tmless.cilcdv(5) * index;
                // The three components are copied in reverse order. The source entry is
                // tmless.cilcdv(1) bytes wide and the target entry tmless.cilcdv(5) bytes wide.
                palette[target] = ymtabe[source + tmless.cilcdv(4)];
                palette[target + tmless.cilcdv(2)] = ymtabe[source + tmless.cilcdv(2)];
                palette[target + tmless.cilcdv(4)] = ymtabe[source];
                if (grayscale)
                {
                    grayscale = palette[target] == palette[target + tmless.cilcdv(2)] && palette[target] == palette[target + tmless.cilcdv(4)];
                }
                // An entry whose extra byte is below tmless.cilcdv(60) counts as transparent.
                // lastTransparent only advances when the index directly follows it by one loop
                // step, so a later, separate transparent entry sets scatteredTransparency. For
                // example, indices 2, 3 and then 7 give a run from 2 to 3, marked as scattered.
                if (ymtabe[source + tmless.cilcdv(5)] < tmless.cilcdv(60))
                {
                    if (firstTransparent == -1)
                    {
                        firstTransparent = index;
                    }
                    if (lastTransparent == -1 || lastTransparent == index - tmless.cilcdv(2))
                    {
                        lastTransparent = index;
                    }
                    if (lastTransparent != index)
                    {
                        scatteredTransparency = tmless.cilcdv(2) != 0;
                    }
                }
            }

            if (bitsPerPixel == tmless.cilcdv(2))
            {
                if (colorCount == 0)
                {
                    monochromeMode = tmless.cilcdv(2);
                }
                if ((int)colorCount == tmless.cilcdv(4))
                {
                    // For a two-entry palette, an all-zero entry followed by an
                    // all-tmless.cilcdv(27) entry gives mode tmless.cilcdv(2), and the reverse
                    // order gives -1.
                    if (palette[tmless.cilcdv(0)] == 0 && palette[tmless.cilcdv(2)] == 0 && palette[tmless.cilcdv(4)] == 0
                        && palette[tmless.cilcdv(5)] == tmless.cilcdv(27) && palette[tmless.cilcdv(1)] == tmless.cilcdv(27) && palette[tmless.cilcdv(3)] == tmless.cilcdv(27))
                    {
                        monochromeMode = tmless.cilcdv(2);
                    }
                    if (palette[tmless.cilcdv(3)] == 0 && palette[tmless.cilcdv(1)] == 0 && palette[tmless.cilcdv(5)] == 0
                        && palette[tmless.cilcdv(4)] == tmless.cilcdv(27) && palette[tmless.cilcdv(2)] == tmless.cilcdv(27) && palette[tmless.cilcdv(0)] == tmless.cilcdv(27))
                    {
                        monochromeMode = -1;
                    }
                }
            }

            byte[] pixels = new byte[(width * bitsPerPixel + tmless.cilcdv(34)) / tmless.cilcdv(7) * height];
            byte[] packed = null;
            int packedMode = tmless.cilcdv(0);
            if (bitsPerPixel == tmless.cilcdv(2))
            {
                // Packed data is only attempted when hsicos is off. It is kept only if
                // tmlazu.avoxwz reports a positive size, and it is then trimmed to that size.
                if (!result.xwsczj.equymh.hsicos)
                {
                    byte[] buffer = new byte[pixels.Length];
                    int size = tmlazu.avoxwz(ref buffer, ymtabe, (uint)dataOffset, (uint)width, (uint)height);
                    if (size > tmless.cilcdv(0))
                    {
                        Array.Resize<byte>(ref buffer, size);
                        packed = buffer;
                        packedMode = -1;
                    }
                }
            }

            int sourceIndex = tmless.cilcdv(0);
            if (bitsPerPixel == tmless.cilcdv(7) || bitsPerPixel == tmless.cilcdv(1) || bitsPerPixel == tmless.cilcdv(2))
            {
                int stride = (width * bitsPerPixel + tmless.cilcdv(34)) / tmless.cilcdv(7);
                for (int row = tmless.cilcdv(0); row < height; row += tmless.cilcdv(2))
                {
                    // The mask row and the output row are mirrored against each other: when vufjmh
                    // is set, output rows follow source order and mask rows are reversed, and
                    // otherwise the reverse holds.
                    mask.wubdsb(((tmlbhb)xtehod.jqrhxj).vufjmh ? height - tmless.cilcdv(2) - row : row);
                    int target = (((tmlbhb)xtehod.jqrhxj).vufjmh ? row : height - tmless.cilcdv(2) - row) * stride;
                    for (int column = tmless.cilcdv(0); column < stride; column += tmless.cilcdv(2))
                    {
                        // Grayscale output replaces each byte with the first component of its
                        // palette entry. Otherwise the raw index byte is copied unchanged.
                        if (grayscale && (int)colorCount != tmless.cilcdv(0))
                        {
                            pixels[target] = palette[tmless.cilcdv(5) * ymtabe[dataOffset + sourceIndex]];
                        }
                        else
                        {
                            pixels[target] = ymtabe[dataOffset + sourceIndex];
                        }
                        if (firstTransparent != -1)
                        {
                            int value = ymtabe[dataOffset + sourceIndex];
                            if (bitsPerPixel == tmless.cilcdv(7))
                            {
                                mask.wubdrz(value >= firstTransparent && value <= lastTransparent);
                            }
                            else if (bitsPerPixel == tmless.cilcdv(1))
                            {
                                // A source byte holding two indices is split into high and low
                                // parts, and each part gets its own mask entry in the same order.
                                int high = (value & tmless.cilcdv(1162)) / tmless.cilcdv(36);
                                int low = value & tmless.cilcdv(42);
                                mask.wubdrz(high >= firstTransparent && high <= lastTransparent);
                                mask.wubdrz(low >= firstTransparent && low <= lastTransparent);
                            }
                            else if (bitsPerPixel == tmless.cilcdv(2))
                            {
                                // Each pass takes the top-bit index from the masked value and then
                                // shifts value left for the next pixel.
                                for (int bit = tmless.cilcdv(2); bit <= tmless.cilcdv(7); bit += tmless.cilcdv(2))
                                {
                                    int index = (value & tmless.cilcdv(60)) / tmless.cilcdv(60);
                                    mask.wubdrz(index >= firstTransparent && index <= lastTransparent);
                                    value *= tmless.cilcdv(4);
                                }
                            }
                        }
                        sourceIndex += tmless.cilcdv(2);
                        target += tmless.cilcdv(2);
                    }
                    // This realigns the source position to the padded row stride, using the same
                    // rounding as EnsureRowsInData, so padding bytes at the end of a row are
                    // skipped.
                    sourceIndex = tmless.cilcdv(1) * ((sourceIndex + tmless.cilcdv(5)) / tmless.cilcdv(1));
                }
            }
            else
            {
                throw new NotImplementedException(tmlesr.cilcds(607554));
            }

            result.benqtn = pixels;
            result.benqtp = pixels.Length;
            if (packed != null)
            {
                result.benqto = packed;
                result.benqtq = packed.Length;
            }
            result.xwsczl = grayscale;
            result.xwsczm = packedMode;
            result.xwsczk = monochromeMode;
            result.benqtr = palette;
            result.benqts = palette.Length;
            result.xwsczn = scatteredTransparency;
            // Mask data is only published when at least one palette entry was transparent.
            if (mask != null && firstTransparent != -1)
            {
                result.benqtl = mask.spqrbk;
                result.benqtm = mask.spqrbk.Length;
            }
        }

        /// <summary>
        /// Expands direct-color rows into tmless.cilcdv(5) output bytes per pixel. As with the
        /// palette, it reverses the order of the first three source bytes. With alpha, the fourth
        /// byte also goes to a separate alpha buffer and into the mask.
        /// </summary>
        private void DecodeTrueColor(int bytesPerPixel, int bitsPerChannel, bool hasAlpha, tmlbha result)
        {
            int width = (int)xtehod.akwaez.hdihjk;
            int height = (int)xtehod.akwaez.hdihjc;
            int outputBytes = bytesPerPixel;
            if (bytesPerPixel == tmless.cilcdv(1))
            {
                outputBytes = tmless.cilcdv(5);
            }
            if (outputBytes == tmless.cilcdv(5))
            {
                // With alpha, each pixel is taken as tmless.cilcdv(1) source bytes regardless of
                // bytesPerPixel, and the row check and the source step below both use this same
                // width.
                EnsureRowsInData(vufjmi, width, (long)width * (hasAlpha ? tmless.cilcdv(1) : bytesPerPixel), height);
            }

            byte[] pixels = new byte[outputBytes * width * height];
            byte[] alpha = hasAlpha ? new byte[width * height] : null;
            tmlazv mask = hasAlpha ? new tmlazv(width, height) : null;
            int dataOffset = vufjmi;
            int sourceIndex = tmless.cilcdv(0);
            if (outputBytes == tmless.cilcdv(5))
            {
                for (int row = tmless.cilcdv(0); row < height; row += tmless.cilcdv(2))
                {
                    // When vufjmh is set, output rows follow source order. Otherwise they are
                    // written from the bottom up, and the alpha rows use the same ordering.
                    int target = tmless.cilcdv(5) * (vufjmh ? row : height - tmless.cilcdv(2) - row) * width;
                    int alphaIndex = tmless.cilcdv(0);
                    if (hasAlpha)
                    {
                        mask.wubdsb(vufjmh ? height - tmless.cilcdv(2) - row : row);
                        alphaIndex = (vufjmh ? row : height - tmless.cilcdv(2) - row) * width;
                    }
                    for (int column = tmless.cilcdv(0); column < width; column += tmless.cilcdv(2))
                    {
                        pixels[target] = ymtabe[dataOffset + sourceIndex + tmless.cilcdv(4)];
                        pixels[target + tmless.cilcdv(2)] = ymtabe[dataOffset + sourceIndex + tmless.cilcdv(2)];
                        pixels[target + tmless.cilcdv(4)] = ymtabe[dataOffset + sourceIndex];
                        if (hasAlpha)
                        {
                            mask.wubdsa(ymtabe[dataOffset + sourceIndex + tmless.cilcdv(5)]);
                            alpha[alphaIndex] = ymtabe[dataOffset + sourceIndex + tmless.cilcdv(5)];
                            alphaIndex += tmless.cilcdv(2);
                        }
                        sourceIndex += hasAlpha ? tmless.cilcdv(1) : bytesPerPixel;
                        target += tmless.cilcdv(5);
                    }
                    sourceIndex = tmless.cilcdv(1) * ((sourceIndex + tmless.cilcdv(5)) / tmless.cilcdv(1));
                }
            }
            else if (bytesPerPixel == tmless.cilcdv(2))
            {
                throw new NotImplementedException(tmlesr.cilcds(607505));
            }

            result.benqtn = pixels;
            result.benqtp = pixels.Length;
            if (alpha != null)
            {
                result.benqtj = alpha;
                result.benqtk = alpha.Length;
            }
            if (mask != null)
            {
                result.benqtl = mask.spqrbk;
                result.benqtm = mask.spqrbk.Length;
            }
        }

        /// <summary>
        /// Throws InvalidDataException unless the given number of rows, each rowBytes long and
        /// spaced by the padded stride, fits between offset and the end of usable data. Dividing
        /// available by rows first keeps rowStride times rows from overflowing. The last row needs
        /// no padding, so with stride 12, rowBytes 10 and 3 rows, 34 bytes must be available.
        /// </summary>
        private void EnsureRowsInData(int offset, int width, long rowBytes, int rows)
        {
            long rowStride = tmless.cilcdv(1) * ((rowBytes + tmless.cilcdv(5)) / tmless.cilcdv(1));
            long available = Math.Min((long)ymtabf, ymtabe.Length) - offset;
            if (offset < 0 || width < 0 || rowBytes < 0 || rows < 0 || available < 0
                || (rows > 0 && (rowStride > available / rows || rowStride * (rows - 1) + rowBytes > available)))
            {
                throw new InvalidDataException();
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Maps the format from xtehod.akwaez.hdihjg, offset by tmless.cilcdv(1), to a decoder.
        /// Cases 4 and 3 are direct color, with and without alpha. Cases 2, 1 and 0 are indexed, at
        /// three bit depths. Any other format throws.
        /// </summary>
        internal void qiavng(tmlbha result)
        {
            tmlbdt.ytajmk format = xtehod.akwaez.hdihjg;
            switch ((int)format - tmless.cilcdv(1))
            {
                case 4:
                    DecodeTrueColor(tmless.cilcdv(5), tmless.cilcdv(7), tmless.cilcdv(2) != 0, result);
                    break;
                case 3:
                    DecodeTrueColor(tmless.cilcdv(1), tmless.cilcdv(7), tmless.cilcdv(0) != 0, result);
                    break;
                case 2:
                    DecodeIndexed(tmless.cilcdv(7), result);
                    break;
                case 1:
                    DecodeIndexed(tmless.cilcdv(1), result);
                    break;
                case 0:
                    DecodeIndexed(tmless.cilcdv(2), result);
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        #endregion

        #region Properties

        public byte[] ymtabe
        {
            get { return bytes; }
        }

        public int ymtabf
        {
            get { return byteCount; }
        }

        #endregion

        #region Fields

        /// <summary>
        /// bytes is the raw input and byteCount its usable length, which can be less than the array
        /// length, so the readers bound by the smaller of the two.
        /// </summary>
        private readonly byte[] bytes;

        private readonly int byteCount;

        /// <summary>
        /// vufjmg is the palette offset, vufjmh the row-order flag and vufjmi the pixel data
        /// offset, all three set by ReadInfoHeader.
        /// </summary>
        internal int vufjmg;

        internal bool vufjmh;

        internal int vufjmi;

        #endregion
    }
}
