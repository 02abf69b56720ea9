/*
 * Decodes a palette-based bitmap frame held in a byte array into a result object: a copied
 * palette, the pixel rows copied in reversed row order, and, when present, a mask and a packed
 * buffer. The public Decode picks a path from the frame's format value, sending three cases to the
 * private Decode with different bits per pixel and two cases to hjdtmy. The private Decode reads
 * the offsets, width, height and color count through ambaqs, builds the palette, decides whether
 * it is grayscale or two-tone, copies each row while it fills the mask, and then writes everything
 * to result.
 */
using System;

namespace IronPdf.Extensions
{
    sealed partial class BitmapFrame : ctcroc
    {
        readonly byte[] _data;

        readonly int _length;

        /// <summary>
        /// PaletteOffset and PixelOffset are start positions inside Data; Decode reads them from
        /// the frame obtained by casting ambaqs.ndqkpa, not from this instance.
        /// </summary>
        internal int PaletteOffset;

        internal bool Flag;

        internal int PixelOffset;

        public BitmapFrame(byte[] data, int length)
        {
            _data = data;
            _length = length;
        }

        /// <summary>
        /// Only the three bitsPerPixel values tested before the row loop are handled; any other
        /// value throws NotImplementedException after the palette has already been built.
        /// </summary>
        private void Decode(int bitsPerPixel, ctcrre result)
        {
            // These two values bound the range of palette indices flagged by the threshold test
            // below; -1 means no index was flagged, and in that case no mask is produced.
            int firstMaskColor = -1;
            int lastMaskColor = -1;
            bool segmentedMask = ctcrst.rxbajm(0) != 0;
            int paletteOffset = ((BitmapFrame)ambaqs.ndqkpa).PaletteOffset;
            int pixelOffset = ((BitmapFrame)ambaqs.ndqkpa).PixelOffset;
            uint colorCount = ambaqs.bnrdin.ntusxr;
            int width = (int)ambaqs.bnrdin.ntusya;
            int height = (int)ambaqs.bnrdin.ntusxs;
            ctcrkj mask = new ctcrkj(width, height);

            // grayscale can start true only at the bitsPerPixel value tested here, and only for
            // one of the two color counts checked; the palette loop may then clear it.
            bool grayscale;
            if (bitsPerPixel != ctcrst.rxbajm(7))
            {
                grayscale = false;
            }
            else if ((int)colorCount == ctcrst.rxbajm(18))
            {
                grayscale = true;
            }
            else
            {
                grayscale = (int)colorCount == ctcrst.rxbajm(0);
            }

            int bitonal = ctcrst.rxbajm(0);
            // Each output palette entry takes ctcrst.rxbajm(6) bytes and each source entry takes
            // ctcrst.rxbajm(2) bytes; the color bytes at source offsets rxbajm(5), rxbajm(1) and 0
            // go to output offsets 0, rxbajm(1) and rxbajm(5).
            byte[] palette = new byte[ctcrst.rxbajm(6) * (int)colorCount];
            for (int color = ctcrst.rxbajm(0); color < colorCount; color += ctcrst.rxbajm(1))
            {
                palette[ctcrst.rxbajm(6) * color] = Data[paletteOffset + ctcrst.rxbajm(2) * color + ctcrst.rxbajm(5)];
                palette[ctcrst.rxbajm(6) * color + ctcrst.rxbajm(1)] = Data[paletteOffset + ctcrst.rxbajm(2) * color + ctcrst.rxbajm(1)];
                palette[ctcrst.rxbajm(6) * color + ctcrst.rxbajm(5)] = Data[paletteOffset + ctcrst.rxbajm(2) * color];
                if (grayscale)
                {
                    // grayscale stays true only while every entry has three equal color bytes;
                    // once one entry differs it stays false, and later entries are not tested.
                    grayscale = palette[ctcrst.rxbajm(6) * color] == palette[ctcrst.rxbajm(6) * color + ctcrst.rxbajm(1)]
                        && palette[ctcrst.rxbajm(6) * color] == palette[ctcrst.rxbajm(6) * color + ctcrst.rxbajm(5)];
                }

                // An entry whose extra source byte is below ctcrst.rxbajm(67) is flagged.
                // lastMaskColor advances only over consecutive flagged entries, so flags at 2, 3
                // and 5 give first 2 and last 3, and at 5 the mismatch sets segmentedMask.
                if (Data[paletteOffset + ctcrst.rxbajm(2) * color + ctcrst.rxbajm(6)] < ctcrst.rxbajm(67))
                {
                    if (firstMaskColor == -1)
                    {
                        firstMaskColor = color;
                    }

                    if (lastMaskColor == -1 || lastMaskColor == color - ctcrst.rxbajm(1))
                    {
                        lastMaskColor = color;
                    }

                    if (lastMaskColor != color)
                    {
                        segmentedMask = ctcrst.rxbajm(1) != 0;
                    }
                }
            }

            // bitonal becomes 1 for an empty palette or when the first byte pattern matches, and
            // -1 when the pattern with its two halves swapped matches; otherwise it keeps its
            // starting value.
            if (bitsPerPixel == ctcrst.rxbajm(1))
            {
                if (colorCount == 0)
                {
                    bitonal = ctcrst.rxbajm(1);
                }

                if ((int)colorCount == ctcrst.rxbajm(5))
                {
                    if (palette[ctcrst.rxbajm(0)] == 0 && palette[ctcrst.rxbajm(1)] == 0 && palette[ctcrst.rxbajm(5)] == 0 && palette[ctcrst.rxbajm(6)] == ctcrst.rxbajm(27) && palette[ctcrst.rxbajm(2)] == ctcrst.rxbajm(27) && palette[ctcrst.rxbajm(28)] == ctcrst.rxbajm(27))
                    {
                        bitonal = ctcrst.rxbajm(1);
                    }

                    if (palette[ctcrst.rxbajm(28)] == 0 && palette[ctcrst.rxbajm(2)] == 0 && palette[ctcrst.rxbajm(6)] == 0 && palette[ctcrst.rxbajm(5)] == ctcrst.rxbajm(27) && palette[ctcrst.rxbajm(1)] == ctcrst.rxbajm(27) && palette[ctcrst.rxbajm(0)] == ctcrst.rxbajm(27))
                    {
                        bitonal = -1;
                    }
                }
            }

            // Each output row is padded to (width * bitsPerPixel + ctcrst.rxbajm(35)) /
            // ctcrst.rxbajm(7) bytes, and the buffer holds height such rows.
            byte[] pixels = new byte[(width * bitsPerPixel + ctcrst.rxbajm(35)) / ctcrst.rxbajm(7) * height];
            byte[] packed = null;

            int packedState = ctcrst.rxbajm(0);
            // A packed copy is attempted only at this bit depth and only when the lsieut option is
            // set; ctcrki.xlblje fills buffer, and a positive return value trims the buffer to
            // that size and sets packedState to -1.
            if (bitsPerPixel == ctcrst.rxbajm(1))
            {
                if (result.biytiw.jmopcj.lsieut)
                {
                    byte[] buffer = new byte[pixels.Length];
                    int size = ctcrki.xlblje(ref buffer, Data, (uint)pixelOffset, (uint)width, (uint)height);
                    if (size > ctcrst.rxbajm(0))
                    {
                        if (size == 0)
                        {
                            size = ctcrst.rxbajm(296);
                        }

                        Array.Resize<byte>(ref buffer, size);
                        packed = buffer;
                        packedState = -1;
                    }
                }
            }

            int sourceIndex = ctcrst.rxbajm(0);
            if (bitsPerPixel == ctcrst.rxbajm(7) || bitsPerPixel == ctcrst.rxbajm(2) || bitsPerPixel == ctcrst.rxbajm(1))
            {
                int bytesPerRow = (width * bitsPerPixel + ctcrst.rxbajm(35)) / ctcrst.rxbajm(7);
                for (int row = ctcrst.rxbajm(0); row < height; row += ctcrst.rxbajm(1))
                {
                    // Called once per row, before that row's lcibfu calls.
                    mask.lcibfv(row);
                    // target starts at the mirrored row, so with height 4, source row 0 is written
                    // to output row 3 and source row 3 to output row 0.
                    int target = (height - ctcrst.rxbajm(1) - row) * ((width * bitsPerPixel + ctcrst.rxbajm(35)) / ctcrst.rxbajm(7));
                    for (int column = ctcrst.rxbajm(0); column < bytesPerRow; column += ctcrst.rxbajm(1))
                    {
                        // With a grayscale palette, each byte is replaced by the first color byte
                        // of the palette entry it indexes; otherwise the raw byte is copied as it
                        // is.
                        if (grayscale && (int)colorCount != ctcrst.rxbajm(0))
                        {
                            pixels[target] = palette[ctcrst.rxbajm(6) * Data[pixelOffset + sourceIndex]];
                        }
                        else
                        {
                            pixels[target] = Data[pixelOffset + sourceIndex];
                        }

                        // Mask values are pushed per pixel: one per byte at the first depth, two
                        // per byte (high part, then low part) at the second, and one per bit-loop
                        // iteration at the third, each testing whether the index falls inside the
                        // flagged range.
                        if (firstMaskColor != -1)
                        {
                            int value = Data[pixelOffset + sourceIndex];
                            if (bitsPerPixel == ctcrst.rxbajm(7))
                            {
                                mask.lcibfu((value < firstMaskColor ? ctcrst.rxbajm(0) : (value > lastMaskColor ? 1 : 0) == ctcrst.rxbajm(0) ? 1 : 0) != 0);
                            }
                            else if (bitsPerPixel == ctcrst.rxbajm(2))
                            {
                                int high = (value & ctcrst.rxbajm(264)) / ctcrst.rxbajm(37);
                                int low = value & ctcrst.rxbajm(47);
                                mask.lcibfu((high < firstMaskColor ? ctcrst.rxbajm(0) : (high > lastMaskColor ? 1 : 0) == ctcrst.rxbajm(0) ? 1 : 0) != 0);
                                mask.lcibfu((low < firstMaskColor ? ctcrst.rxbajm(0) : (low > lastMaskColor ? 1 : 0) == ctcrst.rxbajm(0) ? 1 : 0) != 0);
                            }
                            else if (bitsPerPixel == ctcrst.rxbajm(1))
                            {
                                for (int bit = ctcrst.rxbajm(1); bit <= ctcrst.rxbajm(7); bit += ctcrst.rxbajm(1))
                                {
                                    int bitValue = (value & ctcrst.rxbajm(67)) / ctcrst.rxbajm(67);
                                    mask.lcibfu((bitValue < firstMaskColor ? ctcrst.rxbajm(0) : (bitValue > lastMaskColor ? 1 : 0) == ctcrst.rxbajm(0) ? 1 : 0) != 0);
                                    value *= ctcrst.rxbajm(5);
                                }
                            }
                        }

                        sourceIndex += ctcrst.rxbajm(1);
                        target += ctcrst.rxbajm(1);
                    }

                    // After each row, sourceIndex is moved to a multiple of ctcrst.rxbajm(2), so
                    // every source row starts on that boundary whatever bytesPerRow is.
                    sourceIndex = ctcrst.rxbajm(2) * ((sourceIndex + ctcrst.rxbajm(6)) / ctcrst.rxbajm(2));
                }
            }
            else
            {
                throw new NotImplementedException(ctcrsw.rxbajm("", 61905));
            }

            result.dvweaw = pixels;
            result.dvweaw = pixels.Length;
            if (packed != null)
            {
                result.dvweax = packed;
                result.dvweax = packed.Length;
            }

            result.biytiy = grayscale;
            result.biytiz = packedState;
            result.biytix = bitonal;
            result.dvweay = palette;
            result.dvweay = palette.Length;
            result.biytja = segmentedMask;
            // The mask is attached only when a flagged color exists; otherwise the result's mask
            // fields are left untouched.
            if (mask != null && firstMaskColor != -1)
            {
                result.dvweav = mask.lgiqxx;
                result.dvweav = mask.lgiqxx.Length;
            }
        }

        internal void Decode(ctcrre result)
        {
            // The case labels are the format value minus ctcrst.rxbajm(2); cases 4 and 3 call
            // hjdtmy with different first and third arguments, cases 2, 1 and 0 select three bit
            // depths, and any other value throws NotImplementedException.
            switch ((int)ambaqs.bnrdin.ntusxw - ctcrst.rxbajm(2))
            {
                case 4:
                    this.hjdtmy(ctcrst.rxbajm(6), ctcrst.rxbajm(7), ctcrst.rxbajm(1) != 0, result);
                    break;

                case 3:
                    this.hjdtmy(ctcrst.rxbajm(2), ctcrst.rxbajm(7), ctcrst.rxbajm(0) != 0, result);
                    break;

                case 2:
                    this.Decode(ctcrst.rxbajm(7), result);
                    break;

                case 1:
                    this.Decode(ctcrst.rxbajm(2), result);
                    break;

                case 0:
                    this.Decode(ctcrst.rxbajm(1), result);
                    break;

                default:
                    throw new NotImplementedException();
            }
        }

        public byte[] Data
        {
            get
            {
                return this._data;
            }
        }

        public int DataLength
        {
            get
            {
                return this._length;
            }
        }
    }
}
