/*
 * Decodes the pixel data of a byte buffer into a dquuxr. It takes format, width, height and
 * palette count from wymivv, and the offsets and row-order flag that the parser stored. egtohn
 * sends the two direct-colour formats to DecodeDirect and the three palette formats to
 * DecodeIndexed. Both decoders check bounds against the buffer before reading, reorder each
 * three-byte colour group and write rows in reverse order unless borxjt is set. Transparency is
 * collected row by row through a dquuqm mask, and the outputs are written into dquuxr properties
 * together with their lengths.
 */
namespace IronPdf.Extensions
{
    internal sealed class dquuxs : dquuul
    {
        /// <summary>
        /// The bounds checks in the decoders compare against data.Length, not dataLength.
        /// </summary>
        private readonly byte[] data;
        private readonly int dataLength;
        /// <summary>
        /// borxjs is the palette start and borxju the pixel data start. When borxjt is true, rows
        /// are copied in source order; otherwise the last output row is filled first.
        /// </summary>
        internal int borxjs;
        internal bool borxjt;
        internal int borxju;

        public dquuxs(byte[] data, int dataLength)
        {
            this.data = data;
            this.dataLength = dataLength;
        }

        public byte[] drbcjn => this.data;

        public int drbcjo => this.dataLength;

        /// <summary>
        /// Handles the three palette depths. It builds a packed three-byte palette, works out
        /// grayscale, transparency and monochrome-order flags, then copies padded rows and fills
        /// the mask.
        /// </summary>
        private void DecodeIndexed(int bitsPerPixel, dquuxr result)
        {
            // firstTransparent and lastTransparent bound a run of transparent palette indices, and
            // -1 means none was found. hasGap records a transparent entry that lies outside that
            // run.
            int firstTransparent = -1;
            int lastTransparent = -1;
            bool hasGap = dquyjj.rdaihh(0) != 0;
            // Offsets and orientation are read from the image held by wymivv, not from this
            // instance's own fields.
            int paletteOffset = ((dquuxs) this.wymivv.ltvvua).borxjs;
            int pixelOffset = ((dquuxs) this.wymivv.ltvvua).borxju;
            bool topDown = ((dquuxs) this.wymivv.ltvvua).borxjt;
            uint paletteCount = this.wymivv.wydley.cfhriw;
            // A zero palette count gets a constant default for one bit depth only. At other depths
            // it stays zero, which skips palette reading and grayscale lookup.
            if (paletteCount == 0 && bitsPerPixel == dquyjj.rdaihh(4)) {
                paletteCount = (uint) dquyjj.rdaihh(16);
            }
            int width = (int) this.wymivv.wydley.cfhrjf;
            int height = (int) this.wymivv.wydley.cfhrix;
            // Row size is width times bit depth plus a constant, divided by a constant. This is
            // done in long, so the product cannot overflow before it is compared with the buffer
            // length.
            long requiredPixelBytes = ((long) width * bitsPerPixel + dquyjj.rdaihh(33)) / dquyjj.rdaihh(4) * height;
            // A negative offset or too few bytes after it throws IndexOutOfRangeException.
            // Decoding runs from olutwf, outside wwhbhl's catch, so the exception reaches olutwf's
            // caller.
            if (requiredPixelBytes > 0 &&
                (pixelOffset < 0 || requiredPixelBytes > (long) this.drbcjn.Length - pixelOffset)) {
                throw new System.IndexOutOfRangeException();
            }

            // The highest byte read from the last palette entry, at entry stride times (count - 1)
            // plus an in-entry offset, must lie inside the buffer. The loop below uses the same
            // constants.
            if (paletteCount > 0 &&
                (paletteOffset < 0 ||
                 (long) paletteOffset + (long) dquyjj.rdaihh(13) * ((long) paletteCount - 1) + dquyjj.rdaihh(3) >= this.drbcjn.Length)) {
                throw new System.IndexOutOfRangeException();
            }

            var mask = new dquuqm(width, height);

            // grayscale can start true only at one bit depth, with the default or zero palette
            // count. The loop clears it as soon as an entry's three colour bytes differ.
            bool grayscale;
            if (bitsPerPixel != dquyjj.rdaihh(4)) {
                grayscale = dquyjj.rdaihh(0) != 0;
            }
            else if ((int) paletteCount == dquyjj.rdaihh(16)) {
                grayscale = dquyjj.rdaihh(1) != 0;
            }
            else {
                grayscale = (int) paletteCount == dquyjj.rdaihh(0);
            }

            int monochromeOrder = dquyjj.rdaihh(0);
            // Source entries have a wider stride than the packed three-byte output palette. Their
            // colour bytes are written in the reverse order of their source offsets.
            var palette = new byte[dquyjj.rdaihh(3) * (int) paletteCount];
            for (int index = dquyjj.rdaihh(0); index < paletteCount; index += dquyjj.rdaihh(1)) {
                int entry = paletteOffset + dquyjj.rdaihh(13) * index;
                int color = dquyjj.rdaihh(3) * index;
                palette[color] = this.drbcjn[entry + dquyjj.rdaihh(2)];
                palette[color + dquyjj.rdaihh(1)] = this.drbcjn[entry + dquyjj.rdaihh(1)];
                palette[color + dquyjj.rdaihh(2)] = this.drbcjn[entry];
                if (grayscale) {
                    grayscale = (palette[color] != palette[color + dquyjj.rdaihh(1)]
                        ? dquyjj.rdaihh(0)
                        : (palette[color] == palette[color + dquyjj.rdaihh(2)] ? 1 : 0)) != 0;
                }

                // An entry counts as transparent when its extra byte is below a constant
                // threshold.
                if (this.drbcjn[entry + dquyjj.rdaihh(3)] < dquyjj.rdaihh(47)) {
                    if (firstTransparent == -1) {
                        firstTransparent = index;
                    }

                    // lastTransparent moves only when it equals index minus the step constant, so
                    // it marks the end of the first contiguous run. A later transparent index
                    // leaves it behind and sets hasGap.
                    if (lastTransparent == -1 || lastTransparent == index - dquyjj.rdaihh(1)) {
                        lastTransparent = index;
                    }

                    if (lastTransparent != index) {
                        hasGap = dquyjj.rdaihh(1) != 0;
                    }
                }
            }

            // For the lowest bit depth, monochromeOrder is set when there is no palette or the two
            // entries match the first six-byte pattern. It becomes -1 when they match the mirrored
            // pattern, and otherwise keeps its initial constant.
            if (bitsPerPixel == dquyjj.rdaihh(1)) {
                if (paletteCount == 0) {
                    monochromeOrder = dquyjj.rdaihh(1);
                }

                if ((int) paletteCount == dquyjj.rdaihh(2)) {
                    if (palette[dquyjj.rdaihh(0)] == 0 &&
                        palette[dquyjj.rdaihh(1)] == 0 &&
                        palette[dquyjj.rdaihh(2)] == 0 &&
                        palette[dquyjj.rdaihh(3)] == dquyjj.rdaihh(25) &&
                        palette[dquyjj.rdaihh(13)] == dquyjj.rdaihh(25) &&
                        palette[dquyjj.rdaihh(26)] == dquyjj.rdaihh(25)) {
                        monochromeOrder = dquyjj.rdaihh(1);
                    }

                    if (palette[dquyjj.rdaihh(26)] == 0 &&
                        palette[dquyjj.rdaihh(13)] == 0 &&
                        palette[dquyjj.rdaihh(3)] == 0 &&
                        palette[dquyjj.rdaihh(2)] == dquyjj.rdaihh(25) &&
                        palette[dquyjj.rdaihh(1)] == dquyjj.rdaihh(25) &&
                        palette[dquyjj.rdaihh(0)] == dquyjj.rdaihh(25)) {
                        monochromeOrder = -1;
                    }
                }
            }

            var pixels = new byte[(width * bitsPerPixel + dquyjj.rdaihh(33)) / dquyjj.rdaihh(4) * height];
            byte[] compressed = null;
            int compressionFlag = dquyjj.rdaihh(0);
            // A compressed copy is tried only for the lowest bit depth and only when the options
            // flag xtrdkr is false. When it is kept, the buffer is trimmed to the length jwawka
            // returns and compressionFlag becomes -1.
            if (bitsPerPixel == dquyjj.rdaihh(1) && !result.hxdtty.ofwrjl.xtrdkr) {
                var buffer = new byte[pixels.Length];
                int compressedLength = dquuql.jwawka(ref buffer, this.drbcjn, (uint) pixelOffset, (uint) width, (uint) height);
                if (compressedLength > dquyjj.rdaihh(0)) {
                    if (compressedLength == 0) {
                        compressedLength = dquyjj.rdaihh(1195);
                    }

                    System.Array.Resize(ref buffer, compressedLength);
                    compressed = buffer;
                    compressionFlag = -1;
                }
            }

            int sourceIndex = dquyjj.rdaihh(0);
            // Each output row has rowBytes bytes. The mask row passed to bhgaux is always the
            // mirror of the output row the bytes go to.
            if (bitsPerPixel == dquyjj.rdaihh(4) || bitsPerPixel == dquyjj.rdaihh(13) || bitsPerPixel == dquyjj.rdaihh(1)) {
                int rowBytes = (width * bitsPerPixel + dquyjj.rdaihh(33)) / dquyjj.rdaihh(4);
                for (int row = dquyjj.rdaihh(0); row < height; row += dquyjj.rdaihh(1)) {
                    mask.bhgaux(topDown ? height - dquyjj.rdaihh(1) - row : row);
                    int target = (topDown ? row : height - dquyjj.rdaihh(1) - row) * rowBytes;
                    for (int column = dquyjj.rdaihh(0); column < rowBytes; column += dquyjj.rdaihh(1)) {
                        // With a grayscale palette, the source byte indexes the packed palette and
                        // the output gets that palette byte. Otherwise the index byte is copied
                        // unchanged.
                        if (grayscale && (int) paletteCount != dquyjj.rdaihh(0)) {
                            pixels[target] = palette[dquyjj.rdaihh(3) * this.drbcjn[pixelOffset + sourceIndex]];
                        }
                        else {
                            pixels[target] = this.drbcjn[pixelOffset + sourceIndex];
                        }

                        // Mask values are written only when some entry is transparent; an index
                        // counts as transparent when it lies within firstTransparent and
                        // lastTransparent inclusive. At the packed depths each byte is split into
                        // several indices: high part then low part, or bit by bit from the top by
                        // doubling value.
                        if (firstTransparent != -1) {
                            int value = this.drbcjn[pixelOffset + sourceIndex];
                            if (bitsPerPixel == dquyjj.rdaihh(4)) {
                                mask.bhgauv((value < firstTransparent
                                    ? dquyjj.rdaihh(0)
                                    : ((value > lastTransparent ? 1 : 0) == dquyjj.rdaihh(0) ? 1 : 0)) != 0);
                            }
                            else if (bitsPerPixel == dquyjj.rdaihh(13)) {
                                int high = (value & dquyjj.rdaihh(1177)) / dquyjj.rdaihh(35);
                                int low = value & dquyjj.rdaihh(80);
                                mask.bhgauv((high < firstTransparent
                                    ? dquyjj.rdaihh(0)
                                    : ((high > lastTransparent ? 1 : 0) == dquyjj.rdaihh(0) ? 1 : 0)) != 0);
                                mask.bhgauv((low < firstTransparent
                                    ? dquyjj.rdaihh(0)
                                    : ((low > lastTransparent ? 1 : 0) == dquyjj.rdaihh(0) ? 1 : 0)) != 0);
                            }
                            else if (bitsPerPixel == dquyjj.rdaihh(1)) {
                                for (int bit = dquyjj.rdaihh(1); bit <= dquyjj.rdaihh(4); bit += dquyjj.rdaihh(1)) {
                                    int bitValue = (value & dquyjj.rdaihh(47)) / dquyjj.rdaihh(47);
                                    mask.bhgauv((bitValue < firstTransparent
                                        ? dquyjj.rdaihh(0)
                                        : ((bitValue > lastTransparent ? 1 : 0) == dquyjj.rdaihh(0) ? 1 : 0)) != 0);
                                    value *= dquyjj.rdaihh(2);
                                }
                            }
                        }

                        sourceIndex += dquyjj.rdaihh(1);
                        target += dquyjj.rdaihh(1);
                    }

                    // After each row, sourceIndex is rounded up to a multiple of a constant, which
                    // matches the row padding used in the size check.
                    sourceIndex = dquyjj.rdaihh(13) * ((sourceIndex + dquyjj.rdaihh(3)) / dquyjj.rdaihh(13));
                }
            }
            else {
                // Any other bit depth is rejected.
                throw new System.NotImplementedException(dquyji.rdaihe(604654));
            }

            result.bcamqf = pixels;
            result.bcamqh = pixels.Length;
            if (compressed != null) {
                result.bcamqg = compressed;
                result.bcamqi = compressed.Length;
            }

            result.hxdtua = grayscale;
            result.hxdtub = compressionFlag;
            result.hxdttz = monochromeOrder;
            result.bcamqj = palette;
            result.bcamqk = palette.Length;
            result.hxdtuc = hasGap;
            // The mask is attached only when a transparent entry was found; otherwise bcamqd stays
            // unset.
            if (mask != null && firstTransparent != -1) {
                result.bcamqd = mask.jjfewd;
                result.bcamqe = mask.jjfewd.Length;
            }
        }

        /// <summary>
        /// Handles the two direct-colour formats, where each pixel carries its colour bytes and,
        /// with hasAlpha, an extra byte that feeds both the alpha array and the mask.
        /// </summary>
        private void DecodeDirect(int bytesPerPixel, int reserved, bool hasAlpha, dquuxr result)
        {
            int width = (int) this.wymivv.wydley.cfhrjf;
            int height = (int) this.wymivv.wydley.cfhrix;
            int colorBytes = bytesPerPixel;
            // One bytesPerPixel value keeps only three colour bytes per pixel. When hasAlpha is
            // set, the source step becomes the constant stride instead of bytesPerPixel.
            if (bytesPerPixel == dquyjj.rdaihh(13)) {
                colorBytes = dquyjj.rdaihh(3);
            }

            int sourceStep = hasAlpha ? dquyjj.rdaihh(13) : bytesPerPixel;
            long requiredSourceBytes = (long) sourceStep * width * height;
            if (colorBytes == dquyjj.rdaihh(3) && requiredSourceBytes > 0 &&
                (this.borxju < 0 || requiredSourceBytes > (long) this.drbcjn.Length - this.borxju)) {
                throw new System.IndexOutOfRangeException();
            }

            var pixels = new byte[colorBytes * width * height];
            byte[] alpha = hasAlpha ? new byte[width * height] : null;
            var mask = hasAlpha ? new dquuqm(width, height) : null;
            int pixelOffset = this.borxju;
            int sourceIndex = dquyjj.rdaihh(0);
            if (colorBytes == dquyjj.rdaihh(3)) {
                for (int row = dquyjj.rdaihh(0); row < height; row += dquyjj.rdaihh(1)) {
                    // Output rows hold three bytes per pixel, and the alpha plane uses the same
                    // row order with one byte per pixel. The mask row passed to bhgaux is the
                    // mirror of that row.
                    int target = dquyjj.rdaihh(3) * (this.borxjt ? row : height - dquyjj.rdaihh(1) - row) * width;
                    int alphaIndex = dquyjj.rdaihh(0);
                    if (hasAlpha) {
                        mask.bhgaux(this.borxjt ? height - dquyjj.rdaihh(1) - row : row);
                        alphaIndex = (this.borxjt ? row : height - dquyjj.rdaihh(1) - row) * width;
                    }

                    for (int column = dquyjj.rdaihh(0); column < width; column += dquyjj.rdaihh(1)) {
                        pixels[target] = this.drbcjn[pixelOffset + sourceIndex + dquyjj.rdaihh(2)];
                        pixels[target + dquyjj.rdaihh(1)] = this.drbcjn[pixelOffset + sourceIndex + dquyjj.rdaihh(1)];
                        pixels[target + dquyjj.rdaihh(2)] = this.drbcjn[pixelOffset + sourceIndex];
                        if (hasAlpha) {
                            // Each pixel's extra byte goes both to the mask through bhgauw and to
                            // the alpha array at the matching position.
                            mask.bhgauw(this.drbcjn[pixelOffset + sourceIndex + dquyjj.rdaihh(3)]);
                            alpha[alphaIndex] = this.drbcjn[pixelOffset + sourceIndex + dquyjj.rdaihh(3)];
                            alphaIndex += dquyjj.rdaihh(1);
                        }

                        sourceIndex += hasAlpha ? dquyjj.rdaihh(13) : bytesPerPixel;
                        target += dquyjj.rdaihh(3);
                    }

                    // After each row, sourceIndex is rounded up in the same way as in
                    // DecodeIndexed, so padded source rows stay aligned.
                    sourceIndex = dquyjj.rdaihh(13) * ((sourceIndex + dquyjj.rdaihh(3)) / dquyjj.rdaihh(13));
                }
            }
            else if (bytesPerPixel == dquyjj.rdaihh(1)) {
                throw new System.NotImplementedException(dquyji.rdaihe(604729));
            }

            // Pixels are always stored. Alpha and mask are stored only when hasAlpha created them.
            result.bcamqf = pixels;
            result.bcamqh = pixels.Length;
            if (alpha != null) {
                result.bcamqb = alpha;
                result.bcamqc = alpha.Length;
            }

            if (mask != null) {
                result.bcamqd = mask.jjfewd;
                result.bcamqe = mask.jjfewd.Length;
            }
        }

        /// <summary>
        /// Subtracts a constant from the format code set by ReadInfoHeader and switches on the
        /// result. Two cases call DecodeDirect, with and without alpha; three call DecodeIndexed at
        /// different depths; any other code throws NotImplementedException.
        /// </summary>
        internal void egtohn(dquuxr result)
        {
            var format = this.wymivv.wydley.cfhrjb;
            switch ((int) format - dquyjj.rdaihh(13)) {
                case 4:
                    this.DecodeDirect(dquyjj.rdaihh(3), dquyjj.rdaihh(4), dquyjj.rdaihh(1) != 0, result);
                    return;
                case 3:
                    this.DecodeDirect(dquyjj.rdaihh(13), dquyjj.rdaihh(4), dquyjj.rdaihh(0) != 0, result);
                    return;
                case 2:
                    this.DecodeIndexed(dquyjj.rdaihh(4), result);
                    return;
                case 1:
                    this.DecodeIndexed(dquyjj.rdaihh(13), result);
                    return;
                case 0:
                    this.DecodeIndexed(dquyjj.rdaihh(1), result);
                    return;
                default:
                    throw new System.NotImplementedException();
            }
        }
    }
}
