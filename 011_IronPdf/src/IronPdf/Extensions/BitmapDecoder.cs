/*
 * Turns the raw bitmap bytes in Data into a DecodedImage, which receives row-reversed pixel bytes,
 * a palette and optional alpha, transparency-mask and compressed buffers. Decode picks a path from
 * a header field read through jkomkk.lvlyxv: three cases go to DecodeIndexed with different bit
 * depths and two go to DecodeTrueColor with different byte widths and alpha flags. Both paths read
 * width and height from the same header. They write rows in reverse order and feed a
 * PackedBitmapWriter one row at a time. PaletteOffset and PixelOffset must be set before Decode
 * runs, because the constructor does not set them.
 */
using System;

namespace IronPdf.Extensions
{
    class BitmapDecoder : rtmahh
    {
        /// <summary>
        /// Keeps the caller's array and a separate size value, and neither decode path reads Size.
        /// </summary>
        public BitmapDecoder(byte[] data, int size)
        {
            this.data = data;
            this.size = size;
        }

        readonly byte[] data;
        public byte[] Data => data;
        readonly int size;
        public int Size => size;
        /// <summary>
        /// PaletteOffset and PixelOffset are positions inside Data. DecodeTrueColor reads this
        /// instance's PixelOffset, while DecodeIndexed takes both offsets from the object in
        /// jkomkk.tatrmi.
        /// </summary>
        internal int PaletteOffset;
        internal bool Flag;
        internal int PixelOffset;

        /// <summary>
        /// Builds the palette and tracks a run of transparent entries while scanning it. It then
        /// copies pixel bytes row by row, optionally replacing each with a palette component, and
        /// records one mask bit per pixel index when a transparent run exists. Bit depths other
        /// than the three handled ones throw NotImplementedException.
        /// </summary>
        void DecodeIndexed(int bitsPerPixel, DecodedImage result)
        {
            int pixelOffset = ((BitmapDecoder)(object)jkomkk.tatrmi).PixelOffset;
            int paletteOffset = ((BitmapDecoder)(object)jkomkk.tatrmi).PaletteOffset;
            int width = (int)jkomkk.lvlyxv.plabwz;
            int height = (int)jkomkk.lvlyxv.plabwr;
            uint colorCount = jkomkk.lvlyxv.plabwq;
            PackedBitmapWriter mask = new PackedBitmapWriter(width, height);
            // A value of -1 in firstTransparent and lastTransparent means no transparent palette
            // entry has been seen, and later code skips all mask work in that case.
            int firstTransparent = -1;
            int lastTransparent = -1;
            bool scatteredTransparency = rtmaky.gyximn(0) != 0;

            // The starting grayscale guess depends on the bit depth and the colour count, and the
            // palette loop below can then clear it entry by entry.
            bool grayscale;
            if (bitsPerPixel != rtmaky.gyximn(6))
            {
                grayscale = rtmaky.gyximn(0) != 0;
            }
            else if ((int)colorCount == rtmaky.gyximn(17))
            {
                grayscale = rtmaky.gyximn(2) != 0;
            }
            else
            {
                grayscale = (int)colorCount == rtmaky.gyximn(0);
            }

            int polarity = rtmaky.gyximn(0);
            // Each palette slot holds a fixed number of bytes per entry, so the array grows with
            // colorCount. A zero count gives an empty palette, and the loop below does not run.
            byte[] palette = new byte[rtmaky.gyximn(20) * (int)colorCount];
            for (int r = rtmaky.gyximn(0); r < colorCount; r += rtmaky.gyximn(2))
            {
                // The three copied components come from the source entry with the first and third
                // positions swapped, while the middle one keeps its place.
                palette[rtmaky.gyximn(20) * r] = Data[paletteOffset + rtmaky.gyximn(1) * r + rtmaky.gyximn(5)];
                palette[rtmaky.gyximn(20) * r + rtmaky.gyximn(2)] = Data[paletteOffset + rtmaky.gyximn(1) * r + rtmaky.gyximn(2)];
                palette[rtmaky.gyximn(20) * r + rtmaky.gyximn(5)] = Data[paletteOffset + rtmaky.gyximn(1) * r];
                if (grayscale)
                {
                    // While grayscale is still set, each entry re-tests it by comparing its first
                    // component with the second and third.
                    grayscale = (palette[rtmaky.gyximn(20) * r] != palette[rtmaky.gyximn(20) * r + rtmaky.gyximn(2)] ? rtmaky.gyximn(0) : palette[rtmaky.gyximn(20) * r] == palette[rtmaky.gyximn(20) * r + rtmaky.gyximn(5)] ? 1 : 0) != 0;
                }
                // An entry counts as transparent when another byte of its source record is below
                // the threshold.
                if (Data[paletteOffset + rtmaky.gyximn(1) * r + rtmaky.gyximn(20)] < rtmaky.gyximn(66))
                {
                    if (firstTransparent == -1)
                    {
                        firstTransparent = r;
                    }
                    // lastTransparent only advances when the entry directly follows the previous
                    // one, so [firstTransparent, lastTransparent] is the first unbroken run. If
                    // the loop visits entries a, b and c and only a and c are transparent, the run
                    // stays at a, and c sets scatteredTransparency.
                    if (lastTransparent == -1 || lastTransparent == r - rtmaky.gyximn(2))
                    {
                        lastTransparent = r;
                    }
                    if (lastTransparent != r)
                    {
                        scatteredTransparency = rtmaky.gyximn(2) != 0;
                    }
                }
            }

            // For this bit depth, polarity is changed when the colour count is zero or when a
            // two-entry palette exactly matches one of two fixed component patterns.
            if (bitsPerPixel == rtmaky.gyximn(2))
            {
                if (colorCount == 0u)
                {
                    polarity = rtmaky.gyximn(2);
                }
                if ((int)colorCount == rtmaky.gyximn(5))
                {
                    if (palette[rtmaky.gyximn(0)] == 0 && palette[rtmaky.gyximn(2)] == 0 && palette[rtmaky.gyximn(5)] == 0
                        && palette[rtmaky.gyximn(20)] == rtmaky.gyximn(27) && palette[rtmaky.gyximn(1)] == rtmaky.gyximn(27) && palette[rtmaky.gyximn(34)] == rtmaky.gyximn(27))
                    {
                        polarity = rtmaky.gyximn(2);
                    }
                    if (palette[rtmaky.gyximn(34)] == 0 && palette[rtmaky.gyximn(1)] == 0 && palette[rtmaky.gyximn(20)] == 0
                        && palette[rtmaky.gyximn(5)] == rtmaky.gyximn(27) && palette[rtmaky.gyximn(2)] == rtmaky.gyximn(27) && palette[rtmaky.gyximn(0)] == rtmaky.gyximn(27))
                    {
                        polarity = -1;
                    }
                }
            }

            // The output buffer holds one padded row size times height, and rowBytes below uses
            // the same formula so the indexes stay inside it.
            byte[] pixels = new byte[(width * bitsPerPixel + rtmaky.gyximn(33)) / rtmaky.gyximn(6) * height];
            byte[] compressed = null;
            int encodingMode = rtmaky.gyximn(0);
            // Compression is tried only for one bit depth and only when the settings flag is on.
            // The buffer is trimmed to the length the call returns, and EncodingMode -1 marks that
            // CompressedData is present.
            if (bitsPerPixel == rtmaky.gyximn(2) && result.Settings.jdlukq.qnwjtn)
            {
                byte[] buffer = new byte[pixels.Length];
                int compressedLength = rtmads.jqjboo(ref buffer, Data, (uint)pixelOffset, (uint)width, (uint)height);
                if (compressedLength > rtmaky.gyximn(0))
                {
                    if (compressedLength == 0)
                    {
                        compressedLength = rtmaky.gyximn(296);
                    }
                    Array.Resize(ref buffer, compressedLength);
                    compressed = buffer;
                    encodingMode = -1;
                }
            }

            // source is a running offset from pixelOffset that keeps growing across rows, while
            // target restarts for each row.
            int source = rtmaky.gyximn(0);
            if (bitsPerPixel == rtmaky.gyximn(6) || bitsPerPixel == rtmaky.gyximn(1) || bitsPerPixel == rtmaky.gyximn(2))
            {
                int rowBytes = (width * bitsPerPixel + rtmaky.gyximn(33)) / rtmaky.gyximn(6);
                for (int row = rtmaky.gyximn(0); row < height; row += rtmaky.gyximn(2))
                {
                    // The mask writer is told which source row begins before that row's bits are
                    // appended.
                    mask.ecmbwv(row);
                    // Source row 0 lands in the last output row, so the image is stored flipped
                    // vertically.
                    int target = (height - rtmaky.gyximn(2) - row) * rowBytes;
                    for (int x = rtmaky.gyximn(0); x < rowBytes; x += rtmaky.gyximn(2))
                    {
                        // In grayscale mode the stored byte is the palette entry's first component
                        // looked up from the raw index, not the index itself.
                        if (grayscale && (int)colorCount != rtmaky.gyximn(0))
                        {
                            pixels[target] = palette[rtmaky.gyximn(20) * Data[pixelOffset + source]];
                        }
                        else
                        {
                            pixels[target] = Data[pixelOffset + source];
                        }
                        if (firstTransparent != -1)
                        {
                            int value = Data[pixelOffset + source];
                            if (bitsPerPixel == rtmaky.gyximn(6))
                            {
                                // Each mask bit is decided by where the pixel's palette index
                                // falls against the firstTransparent..lastTransparent run.
                                mask.ecmbwu((value < firstTransparent ? rtmaky.gyximn(0) : (value > lastTransparent ? 1 : 0) == rtmaky.gyximn(0) ? 1 : 0) != 0);
                            }
                            else if (bitsPerPixel == rtmaky.gyximn(1))
                            {
                                // Each byte holds two indexes, high part first, so each source
                                // byte adds two mask bits in that order.
                                int high = (value & rtmaky.gyximn(264)) / rtmaky.gyximn(37);
                                int low = value & rtmaky.gyximn(47);
                                mask.ecmbwu((high < firstTransparent ? rtmaky.gyximn(0) : (high > lastTransparent ? 1 : 0) == rtmaky.gyximn(0) ? 1 : 0) != 0);
                                mask.ecmbwu((low < firstTransparent ? rtmaky.gyximn(0) : (low > lastTransparent ? 1 : 0) == rtmaky.gyximn(0) ? 1 : 0) != 0);
                            }
                            else if (bitsPerPixel == rtmaky.gyximn(2))
                            {
                                // Each pass takes the top index bit and then shifts value up by
                                // multiplying, so the bits go into the mask from most significant
                                // to least.
                                for (int bit = rtmaky.gyximn(2); bit <= rtmaky.gyximn(6); bit += rtmaky.gyximn(2))
                                {
                                    int index = (value & rtmaky.gyximn(66)) / rtmaky.gyximn(66);
                                    mask.ecmbwu((index < firstTransparent ? rtmaky.gyximn(0) : (index > lastTransparent ? 1 : 0) == rtmaky.gyximn(0) ? 1 : 0) != 0);
                                    value *= rtmaky.gyximn(5);
                                }
                            }
                        }
                        source += rtmaky.gyximn(2);
                        target += rtmaky.gyximn(2);
                    }
                    // Integer division snaps source to a multiple of the same factor, which skips
                    // any padding before the next source row.
                    source = rtmaky.gyximn(1) * ((source + rtmaky.gyximn(20)) / rtmaky.gyximn(1));
                }
            }
            else
            {
                // The message text comes from the string lookup as it stands.
                throw new NotImplementedException(rtmakz.ynaqsc("", 58772));
            }

            result.ImageData = pixels;
            result.ImageDataLength = pixels.Length;
            if (compressed != null)
            {
                result.CompressedData = compressed;
                result.CompressedDataLength = compressed.Length;
            }
            result.IsGrayscale = grayscale;
            result.EncodingMode = encodingMode;
            result.Polarity = polarity;
            result.Palette = palette;
            result.PaletteLength = palette.Length;
            result.HasScatteredTransparency = scatteredTransparency;
            // Mask output is set only when a transparent run was found, so MaskData stays unset
            // for fully opaque palettes.
            if (mask != null && firstTransparent != -1)
            {
                result.MaskData = mask.ivjluj;
                result.MaskDataLength = mask.ivjluj.Length;
            }
        }

        /// <summary>
        /// Copies each pixel's three colour components in swapped order into rows written in
        /// reverse order. When hasAlpha is set, it also writes the extra byte to a separate alpha
        /// plane and passes it to the mask writer.
        /// </summary>
        void DecodeTrueColor(int bytesPerPixel, int bitsPerPixel, bool hasAlpha, DecodedImage result)
        {
            int width = (int)jkomkk.lvlyxv.plabwz;
            int height = (int)jkomkk.lvlyxv.plabwr;
            // One byte width maps to a different channel count, and only that channel count has a
            // copy loop.
            int channels = bytesPerPixel;
            if (bytesPerPixel == rtmaky.gyximn(1))
            {
                channels = rtmaky.gyximn(20);
            }

            byte[] pixels = new byte[channels * width * height];
            // The alpha plane and the mask exist only when hasAlpha is set, and both stay null
            // otherwise.
            byte[] alpha = hasAlpha ? new byte[width * height] : null;
            PackedBitmapWriter mask = hasAlpha ? new PackedBitmapWriter(width, height) : null;
            int offset = PixelOffset;
            int position = rtmaky.gyximn(0);

            if (channels == rtmaky.gyximn(20))
            {
                for (int row = rtmaky.gyximn(0); row < height; row += rtmaky.gyximn(2))
                {
                    // Output offsets count from the bottom row, matching the flip in
                    // DecodeIndexed.
                    int target = rtmaky.gyximn(20) * (height - rtmaky.gyximn(2) - row) * width;
                    int alphaIndex = rtmaky.gyximn(0);
                    if (hasAlpha)
                    {
                        mask.ecmbwv(row);
                        // alphaIndex uses the same reversed row, so alpha values line up with
                        // their pixels.
                        alphaIndex = (height - rtmaky.gyximn(2) - row) * width;
                    }
                    for (int x = rtmaky.gyximn(0); x < width; x += rtmaky.gyximn(2))
                    {
                        pixels[target] = Data[offset + position + rtmaky.gyximn(5)];
                        pixels[target + rtmaky.gyximn(2)] = Data[offset + position + rtmaky.gyximn(2)];
                        pixels[target + rtmaky.gyximn(5)] = Data[offset + position];
                        if (hasAlpha)
                        {
                            // The mask receives the alpha byte as an int, and the same byte also
                            // goes into the alpha plane.
                            mask.ecmbwu((int)Data[offset + position + rtmaky.gyximn(20)]);
                            alpha[alphaIndex] = Data[offset + position + rtmaky.gyximn(20)];
                            alphaIndex += rtmaky.gyximn(2);
                        }
                        // With alpha, each step uses a fixed stride instead of bytesPerPixel.
                        position += hasAlpha ? rtmaky.gyximn(1) : bytesPerPixel;
                        target += rtmaky.gyximn(20);
                    }
                    // Each row end rounds position to a multiple of the same factor, as in
                    // DecodeIndexed.
                    position = rtmaky.gyximn(1) * ((position + rtmaky.gyximn(20)) / rtmaky.gyximn(1));
                }
            }
            else if (bytesPerPixel == rtmaky.gyximn(2))
            {
                throw new NotImplementedException(rtmakz.ynaqsc("", 60738));
            }

            // ImageData is always set, while alpha and mask arrays are attached only when they
            // were created.
            result.ImageData = pixels;
            result.ImageDataLength = pixels.Length;
            if (alpha != null)
            {
                result.AlphaData = alpha;
                result.AlphaDataLength = alpha.Length;
            }
            if (mask != null)
            {
                result.MaskData = mask.ivjluj;
                result.MaskDataLength = mask.ivjluj.Length;
            }
        }


        /// <summary>
        /// Fills rvb in place. Its Settings must be set, because DecodeIndexed reads a flag from
        /// them.
        /// </summary>
        internal void Decode(DecodedImage rvb)
        {
            // The case number comes from the header field minus a fixed amount. The five cases
            // pick bit depth, bytes per pixel and alpha, and any other value throws
            // NotSupportedException.
            switch (jkomkk.lvlyxv.plabwv - rtmaky.gyximn(1))
            {
                case 4:
                    DecodeTrueColor(rtmaky.gyximn(20), rtmaky.gyximn(6), rtmaky.gyximn(2) != 0, rvb);
                    break;
                case 3:
                    DecodeTrueColor(rtmaky.gyximn(1), rtmaky.gyximn(6), rtmaky.gyximn(0) != 0, rvb);
                    break;
                case 2:
                    DecodeIndexed(rtmaky.gyximn(6), rvb);
                    break;
                case 1:
                    DecodeIndexed(rtmaky.gyximn(1), rvb);
                    break;
                case 0:
                    DecodeIndexed(rtmaky.gyximn(2), rvb);
                    break;
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
