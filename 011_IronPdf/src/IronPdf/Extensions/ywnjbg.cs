/*
 * Holds an image file's raw bytes and converts its pixel data into a ywnjbf. gjcgjq picks a path
 * from the pixel format found in iuqxwy.utjjop. ConvertDirect handles direct-colour data with or
 * without alpha, and ConvertIndexed handles palette data at three bit depths. Both read rmqtpp at
 * offset sibmcj for pixels, and ConvertIndexed also reads offset sibmch for the palette; these
 * offsets must be valid before gjcgjq runs. Both paths check their ranges with EnsureAvailable,
 * write rows in reverse order, and store pixels, mask, alpha and palette in the target.
 */
#pragma warning disable
using System;
namespace IronPdf.Extensions {
    internal sealed class ywnjbg : ywniyd {
        private readonly Byte[] data;
        /// <summary>
        /// Exposed through rmqtpq. EnsureAvailable checks against the array's own Length, not this
        /// value.
        /// </summary>
        private readonly Int32 length;
        internal Int32 sibmch;
        internal Boolean sibmci;
        internal Int32 sibmcj;
        public ywnjbg(Byte[] data, Int32 length) {
            this.data = data;
            this.length = length;
        }
        /// <summary>
        /// Throws IndexOutOfRangeException when count is negative, or when a positive count does
        /// not fit between offset and the end of rmqtpp. A zero count passes for any offset. The
        /// comparison runs in Int64 and never forms offset + count. Example: Length 100, offset 90,
        /// count 20 throws, because 90 &gt; 80.
        /// </summary>
        private void EnsureAvailable(Int32 offset, Int64 count) {
            if (count < 0 || count > 0 && (offset < 0 || offset > rmqtpp.Length - count)) {
                throw new IndexOutOfRangeException();
            }
        }
        private void ConvertIndexed(Int32 bitsPerPixel, ywnjbf target) {
            // These two track the first unbroken run of palette entries marked transparent; -1
            // means none has been seen.
            Int32 firstTransparent = -1;
            Int32 lastTransparent = -1;
            Boolean transparencyHasGaps = ywnjqh.llstbb(0) != 0;
            Int32 paletteOffset = ((ywnjbg) iuqxwy.hnwpib).sibmch;
            Int32 pixelOffset = ((ywnjbg) iuqxwy.hnwpib).sibmcj;
            UInt32 paletteSize = iuqxwy.utjjop.wynyve;
            Int32 width = (Int32) iuqxwy.utjjop.wynyvn;
            Int32 height = (Int32) iuqxwy.utjjop.wynyvf;
            // Width and height come from unsigned header values, so very large values turn
            // negative after the cast to Int32.
            if (width < 0 || height < 0) {
                throw new IndexOutOfRangeException();
            }
            EnsureAvailable(paletteOffset, paletteSize);
            // The pixel bytes needed are the padded row length, the same formula used for
            // rowLength and pixels below, times the height. This is computed in Int64 so a large
            // size cannot overflow before the check.
            EnsureAvailable(pixelOffset, ((Int64) width * bitsPerPixel + ywnjqh.llstbb(35)) / ywnjqh.llstbb(8) * height);
            var mask = new ywniuk(width, height);
            // grayscale can start true only for one bit depth with one of two palette sizes. It is
            // cleared below as soon as any entry's three components differ.
            Boolean grayscale = bitsPerPixel == ywnjqh.llstbb(8)
                    && ((int) paletteSize == ywnjqh.llstbb(19) || (int) paletteSize == ywnjqh.llstbb(0));
            Int32 polarity = ywnjqh.llstbb(0);
            // Each source palette entry is copied into a fixed-stride slot with its first and
            // third bytes swapped, so the component order is reversed.
            var palette = new Byte[ywnjqh.llstbb(7) * (int) paletteSize];
            for (var index = ywnjqh.llstbb(0); index < paletteSize; index += ywnjqh.llstbb(1)) {
                palette[ywnjqh.llstbb(7) * index] = rmqtpp[paletteOffset + ywnjqh.llstbb(2) * index + ywnjqh.llstbb(6)];
                palette[ywnjqh.llstbb(7) * index + ywnjqh.llstbb(1)] = rmqtpp[paletteOffset + ywnjqh.llstbb(2) * index + ywnjqh.llstbb(1)];
                palette[ywnjqh.llstbb(7) * index + ywnjqh.llstbb(6)] = rmqtpp[paletteOffset + ywnjqh.llstbb(2) * index];
                if (grayscale) {
                    grayscale = (palette[ywnjqh.llstbb(7) * index] != palette[ywnjqh.llstbb(7) * index + ywnjqh.llstbb(1)]
                            ? ywnjqh.llstbb(0)
                            : palette[ywnjqh.llstbb(7) * index] == palette[ywnjqh.llstbb(7) * index + ywnjqh.llstbb(6)] ? 1 : 0) != 0;
                }
                // An entry is transparent when its fourth byte is below a threshold.
                // lastTransparent only grows while the indices stay consecutive. Example:
                // transparent entries 2, 3 and 5 give first 2, last 3 and transparencyHasGaps
                // true.
                if (rmqtpp[paletteOffset + ywnjqh.llstbb(2) * index + ywnjqh.llstbb(7)] < ywnjqh.llstbb(41)) {
                    if (firstTransparent == -1) {
                        firstTransparent = index;
                    }
                    if (lastTransparent == -1 || lastTransparent == index - ywnjqh.llstbb(1)) {
                        lastTransparent = index;
                    }
                    if (lastTransparent != index) {
                        transparencyHasGaps = ywnjqh.llstbb(1) != 0;
                    }
                }
            }
            if (bitsPerPixel == ywnjqh.llstbb(1)) {
                if (paletteSize == 0u) {
                    polarity = ywnjqh.llstbb(1);
                }
                if ((int) paletteSize == ywnjqh.llstbb(6)) {
                    if (palette[ywnjqh.llstbb(0)] == 0 && palette[ywnjqh.llstbb(1)] == 0 && palette[ywnjqh.llstbb(6)] == 0
                        && palette[ywnjqh.llstbb(7)] == ywnjqh.llstbb(28) && palette[ywnjqh.llstbb(2)] == ywnjqh.llstbb(28)
                        && palette[ywnjqh.llstbb(29)] == ywnjqh.llstbb(28)) {
                        polarity = ywnjqh.llstbb(1);
                    }
                    if (palette[ywnjqh.llstbb(29)] == 0 && palette[ywnjqh.llstbb(2)] == 0 && palette[ywnjqh.llstbb(7)] == 0
                        && palette[ywnjqh.llstbb(6)] == ywnjqh.llstbb(28) && palette[ywnjqh.llstbb(1)] == ywnjqh.llstbb(28)
                        && palette[ywnjqh.llstbb(0)] == ywnjqh.llstbb(28)) {
                        polarity = -1;
                    }
                }
            }
            // This uses the same padded-row size as the range check but in Int32 arithmetic.
            var pixels = new Byte[(width * bitsPerPixel + ywnjqh.llstbb(35)) / ywnjqh.llstbb(8) * height];
            Byte[] compressed = null;
            Int32 compression = ywnjqh.llstbb(0);
            if (bitsPerPixel == ywnjqh.llstbb(1)) {
                // When ywniuj.xarmod reports a positive size, the buffer is cut to that many
                // bytes, kept as the compressed copy, and compression is set to -1.
                if (target.uwxywo.hylhea.cdpttd) {
                    var buffer = new Byte[pixels.Length];
                    Int32 size = ywniuj.xarmod(ref buffer, rmqtpp, (uint) pixelOffset, (uint) width, (uint) height);
                    if (size > ywnjqh.llstbb(0)) {
                        if (size == 0) {
                            size = ywnjqh.llstbb(274);
                        }
                        Array.Resize<Byte>(ref buffer, size);
                        compressed = buffer;
                        compression = -1;
                    }
                }
            }
            // sourceIndex moves through the source without gaps within a row; after each row it is
            // rounded up to the padded row boundary.
            Int32 sourceIndex = ywnjqh.llstbb(0);
            if (bitsPerPixel == ywnjqh.llstbb(8) || bitsPerPixel == ywnjqh.llstbb(2) || bitsPerPixel == ywnjqh.llstbb(1)) {
                Int32 rowLength = (width * bitsPerPixel + ywnjqh.llstbb(35)) / ywnjqh.llstbb(8);
                for (var row = ywnjqh.llstbb(0); row < height; row += ywnjqh.llstbb(1)) {
                    // The mask is told the row before that row's per-pixel entries are added.
                    mask.mdpcyw(row);
                    // Source row 0 goes to the last destination row, so the output rows are in
                    // reverse order.
                    Int32 targetIndex = (height - ywnjqh.llstbb(1) - row) * ((width * bitsPerPixel + ywnjqh.llstbb(35)) / ywnjqh.llstbb(8));
                    for (var column = ywnjqh.llstbb(0); column < rowLength; column += ywnjqh.llstbb(1)) {
                        // For a grayscale palette, each byte is replaced by its entry's first
                        // component. Otherwise the raw index bytes are copied and the palette is
                        // passed on separately.
                        if (grayscale && (int) paletteSize != ywnjqh.llstbb(0)) {
                            pixels[targetIndex] = palette[ywnjqh.llstbb(7) * rmqtpp[pixelOffset + sourceIndex]];
                        } else {
                            pixels[targetIndex] = rmqtpp[pixelOffset + sourceIndex];
                        }
                        // Each pixel's mask entry depends only on whether its index is below
                        // firstTransparent, inside the run or above lastTransparent. Transparent
                        // entries after a gap are not covered, which uwxyws reports.
                        if (firstTransparent != -1) {
                            Int32 value = rmqtpp[pixelOffset + sourceIndex];
                            if (bitsPerPixel == ywnjqh.llstbb(8)) {
                                mask.mdpcyu((value < firstTransparent ? ywnjqh.llstbb(0) : (value > lastTransparent ? 1 : 0) == ywnjqh.llstbb(0) ? 1 : 0) != 0);
                            } else if (bitsPerPixel == ywnjqh.llstbb(2)) {
                                // Each source byte holds two indices, taken from its high and low
                                // parts; the high one goes to the mask first.
                                Int32 high = (value & ywnjqh.llstbb(2610)) / ywnjqh.llstbb(37);
                                Int32 low = value & ywnjqh.llstbb(44);
                                mask.mdpcyu((high < firstTransparent ? ywnjqh.llstbb(0) : (high > lastTransparent ? 1 : 0) == ywnjqh.llstbb(0) ? 1 : 0) != 0);
                                mask.mdpcyu((low < firstTransparent ? ywnjqh.llstbb(0) : (low > lastTransparent ? 1 : 0) == ywnjqh.llstbb(0) ? 1 : 0) != 0);
                            } else if (bitsPerPixel == ywnjqh.llstbb(1)) {
                                // Each pass takes one bit with a mask and a divide, then
                                // multiplies value to move the next bit into place.
                                for (var bit = ywnjqh.llstbb(1); bit <= ywnjqh.llstbb(8); bit += ywnjqh.llstbb(1)) {
                                    Int32 bitValue = (value & ywnjqh.llstbb(41)) / ywnjqh.llstbb(41);
                                    mask.mdpcyu((bitValue < firstTransparent ? ywnjqh.llstbb(0) : (bitValue > lastTransparent ? 1 : 0) == ywnjqh.llstbb(0) ? 1 : 0) != 0);
                                    value *= ywnjqh.llstbb(6);
                                }
                            }
                        }
                        sourceIndex += ywnjqh.llstbb(1);
                        targetIndex += ywnjqh.llstbb(1);
                    }
                    sourceIndex = ywnjqh.llstbb(2) * ((sourceIndex + ywnjqh.llstbb(7)) / ywnjqh.llstbb(2));
                }
            } else {
                // Any other bit depth throws NotImplementedException.
                throw new NotImplementedException(ywnjqk.llstbl("", 59460));
            }
            target.uqujov = pixels;
            target.uqujox = pixels.Length;
            if (compressed != null) {
                target.uqujow = compressed;
                target.uqujoy = compressed.Length;
            }
            target.uwxywq = grayscale;
            target.uwxywr = compression;
            target.uwxywp = polarity;
            target.uqujoz = palette;
            target.uqujpa = palette.Length;
            target.uwxyws = transparencyHasGaps;
            // The mask is handed over only when some palette entry was transparent.
            if (mask != null && firstTransparent != -1) {
                target.uqujot = mask.fcwjyu;
                target.uqujou = mask.fcwjyu.Length;
            }
        }
        /// <summary>
        /// Copies direct-colour pixels into reversed rows with the first and third components
        /// swapped. When hasAlpha is set, each pixel's alpha byte is also copied into a separate
        /// plane and fed to the mask.
        /// </summary>
        private void ConvertDirect(Int32 bytesPerPixel, Int32 bitsPerComponent, Boolean hasAlpha, ywnjbf target) {
            Int32 width = (Int32) iuqxwy.utjjop.wynyvn;
            Int32 height = (Int32) iuqxwy.utjjop.wynyvf;
            if (width < 0 || height < 0) {
                throw new IndexOutOfRangeException();
            }
            EnsureAvailable(sibmcj, (Int64) width * height);
            Int32 components = bytesPerPixel;
            // One pixel size is mapped to a different component count. Only that component count
            // is converted, one other pixel size throws NotImplementedException, and any other
            // size leaves pixels filled with zeros.
            if (bytesPerPixel == ywnjqh.llstbb(2)) {
                components = ywnjqh.llstbb(7);
            }
            var pixels = new Byte[components * width * height];
            Boolean hasTransparency = (byte) ywnjqh.llstbb(0) != 0;
            Boolean hasPartialAlpha = (byte) ywnjqh.llstbb(0) != 0;
            Byte[] alpha = hasAlpha ? new Byte[width * height] : null;
            ywniuk mask = hasAlpha ? new ywniuk(width, height) : null;
            Int32 offset = sibmcj;
            Int32 sourceIndex = ywnjqh.llstbb(0);
            if (components == ywnjqh.llstbb(7)) {
                for (var row = ywnjqh.llstbb(0); row < height; row += ywnjqh.llstbb(1)) {
                    Int32 targetIndex = ywnjqh.llstbb(7) * (height - ywnjqh.llstbb(1) - row) * width;
                    Int32 alphaIndex = ywnjqh.llstbb(0);
                    if (hasAlpha) {
                        mask.mdpcyw(row);
                        // Alpha rows are reversed in the same way as the pixel rows.
                        alphaIndex = (height - ywnjqh.llstbb(1) - row) * width;
                    }
                    for (var column = ywnjqh.llstbb(0); column < width; column += ywnjqh.llstbb(1)) {
                        pixels[targetIndex] = rmqtpp[offset + sourceIndex + ywnjqh.llstbb(6)];
                        pixels[targetIndex + ywnjqh.llstbb(1)] = rmqtpp[offset + sourceIndex + ywnjqh.llstbb(1)];
                        pixels[targetIndex + ywnjqh.llstbb(6)] = rmqtpp[offset + sourceIndex];
                        if (hasAlpha) {
                            mask.mdpcyv(rmqtpp[offset + sourceIndex + ywnjqh.llstbb(7)]);
                            alpha[alphaIndex] = rmqtpp[offset + sourceIndex + ywnjqh.llstbb(7)];
                            if (!hasTransparency || !hasPartialAlpha) {
                                if (rmqtpp[offset + sourceIndex + ywnjqh.llstbb(7)] != ywnjqh.llstbb(28)) {
                                    hasTransparency = (byte) ywnjqh.llstbb(1) != 0;
                                    if (rmqtpp[offset + sourceIndex + ywnjqh.llstbb(7)] != 0) {
                                        hasPartialAlpha = (byte) ywnjqh.llstbb(1) != 0;
                                    }
                                }
                            }
                            alphaIndex += ywnjqh.llstbb(1);
                        }
                        // With alpha, each step moves by a fixed pixel stride instead of
                        // bytesPerPixel.
                        sourceIndex += hasAlpha ? ywnjqh.llstbb(2) : bytesPerPixel;
                        targetIndex += ywnjqh.llstbb(7);
                    }
                    // Rounds the source position up to the next padded row boundary, as in
                    // ConvertIndexed.
                    sourceIndex = ywnjqh.llstbb(2) * ((sourceIndex + ywnjqh.llstbb(7)) / ywnjqh.llstbb(2));
                }
            } else if (bytesPerPixel == ywnjqh.llstbb(1)) {
                throw new NotImplementedException(ywnjqk.llstbl("", 57972));
            }
            target.uqujov = pixels;
            target.uqujox = pixels.Length;
            if (alpha != null) {
                target.uqujor = alpha;
                target.uqujos = alpha.Length;
            }
            if (mask != null) {
                target.uqujot = mask.fcwjyu;
                target.uqujou = mask.fcwjyu.Length;
            }
        }
        /// <summary>
        /// Subtracts a base from the format value and maps the results 0 to 4 to converters. Cases
        /// 4 and 3 call ConvertDirect with and without alpha, and cases 2 to 0 call ConvertIndexed
        /// with three different bit depths. Any other format throws NotImplementedException.
        /// </summary>
        internal void gjcgjq(ywnjbf target) {
            ywniyc.uuifsz format = iuqxwy.utjjop.wynyvj;
            switch ((int) format - ywnjqh.llstbb(2)) {
            case 4:
                ConvertDirect(ywnjqh.llstbb(7), ywnjqh.llstbb(8), ywnjqh.llstbb(1) != 0, target);
                return;
            case 3:
                ConvertDirect(ywnjqh.llstbb(2), ywnjqh.llstbb(8), ywnjqh.llstbb(0) != 0, target);
                return;
            case 2:
                ConvertIndexed(ywnjqh.llstbb(8), target);
                return;
            case 1:
                ConvertIndexed(ywnjqh.llstbb(2), target);
                return;
            case 0:
                ConvertIndexed(ywnjqh.llstbb(1), target);
                return;
            default:
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Returns the stored array itself, so changes made through it also change the bytes the
        /// converters read.
        /// </summary>
        public Byte[] rmqtpp {
            get {
                return this.data;
            }
        }
        public Int32 rmqtpq {
            get {
                return this.length;
            }
        }
    }
}
