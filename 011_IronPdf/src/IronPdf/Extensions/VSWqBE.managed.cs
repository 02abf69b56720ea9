/*
 * Decodes the pixel section of a byte buffer into a vswqbd image. tubjbo reads the format from
 * nlimny.pymttz and picks ReadDirect for packed colour pixels or ReadIndexed for palette pixels at
 * three bit depths. Both readers walk source rows from the start of the buffer and skip each row's
 * padding. Each source row is written to the mirrored row of the output, so the first stored row
 * ends up last. Results are written into fields of the image: pixel bytes with their length and,
 * depending on the path, a palette, an alpha plane, a transparency mask, a compressed copy and
 * grayscale and monochrome flags.
 */
using System;
using System.Drawing.Imaging;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class vswqbe : vswpyb
    {
        /// <summary>
        /// Buffer holding both palette and pixel bytes, exposed as qomyuf; dwnbrm and dwnbro index
        /// into it directly.
        /// </summary>
        private readonly byte[] data;
        private readonly int offset;
        /// <summary>
        /// The offset of the color palette within the data.
        /// </summary>
        internal int dwnbrm;

        internal bool dwnbrn;

        /// <summary>
        /// The offset of the pixel data within the data.
        /// </summary>
        internal int dwnbro;

        public vswqbe(byte[] data, int offset)
        {
            this.data = data;
            this.offset = offset;
        }

        /// <summary>
        /// Reads palette based pixel data with 1, 4 or 8 bits per pixel.
        /// </summary>
        /// <param name="bitsPerPixel">The number of bits per pixel.</param>
        /// <param name="image">Image to store data into.</param>
        private void ReadIndexed(int bitsPerPixel, vswqbd image)
        {
            // firstTransparent and lastTransparent bound the first run of consecutive transparent
            // palette indices, with -1 meaning none was found; transparentGap records a
            // transparent index outside that run.
            int firstTransparent = -1;
            int lastTransparent = -1;
            bool transparentGap = false;
            // Offsets and dimensions are read from the object reached through nlimny, so the
            // dwnbrm and dwnbro set on that object are the ones used here, not this instance's
            // fields.
            int paletteOffset = ((vswqbe)nlimny.qbuqia).dwnbrm;
            int pixelOffset = ((vswqbe)nlimny.qbuqia).dwnbro;
            uint colorCount = nlimny.pymttz.etptwk;
            int width = (int)nlimny.pymttz.etptwt;
            int height = (int)nlimny.pymttz.etptwl;
            // One mask entry is pushed per pixel while rows are walked, but the mask is attached
            // to the image only if a transparent palette entry exists.
            vswpui mask = new vswpui(width, height);
            // Grayscale is only a candidate at depth vswqqf.ymnhmm(8) with a colour count of
            // vswqqf.ymnhmm(19) or zero. The palette loop clears it as soon as one entry has
            // unequal channels; with a count of zero the loop never runs and the flag stays true.
            bool grayscale;
            if (bitsPerPixel != vswqqf.ymnhmm(8))
                grayscale = false;
            else if ((int)colorCount == vswqqf.ymnhmm(19))
                grayscale = true;
            else
                grayscale = colorCount == 0;

            // 0 means no fixed two-colour palette was recognised; 1 and -1 mark the two opposite
            // patterns tested below.
            int monochrome = 0;
            // Output entries use stride vswqqf.ymnhmm(7) and source entries stride
            // vswqqf.ymnhmm(2); a colour count of zero yields an empty palette.
            byte[] palette = new byte[vswqqf.ymnhmm(7) * (int)colorCount];
            for (int i = 0; i < colorCount; i++)
            {
                // Palette entries are stored in BGR order.
                palette[vswqqf.ymnhmm(7) * i] = qomyuf[paletteOffset + vswqqf.ymnhmm(2) * i + vswqqf.ymnhmm(6)];
                palette[vswqqf.ymnhmm(7) * i + 1] = qomyuf[paletteOffset + vswqqf.ymnhmm(2) * i + 1];
                palette[vswqqf.ymnhmm(7) * i + vswqqf.ymnhmm(6)] = qomyuf[paletteOffset + vswqqf.ymnhmm(2) * i];
                if (grayscale)
                {
                    grayscale = palette[vswqqf.ymnhmm(7) * i] == palette[vswqqf.ymnhmm(7) * i + 1]
                        && palette[vswqqf.ymnhmm(7) * i] == palette[vswqqf.ymnhmm(7) * i + vswqqf.ymnhmm(6)];
                }

                // An entry counts as transparent when its extra source byte is below
                // vswqqf.ymnhmm(41). Example: transparent entries 2, 3 and 5 give firstTransparent
                // 2 and lastTransparent 3, because 5 does not follow 3 and the run stops, and they
                // set transparentGap to true.
                if (qomyuf[paletteOffset + vswqqf.ymnhmm(2) * i + vswqqf.ymnhmm(7)] < vswqqf.ymnhmm(41))
                {
                    if (firstTransparent == -1)
                        firstTransparent = i;

                    if (lastTransparent == -1 || lastTransparent == i - 1)
                        lastTransparent = i;

                    if (lastTransparent != i)
                        transparentGap = true;
                }
            }

            // Monochrome detection applies only at one bit per pixel, where having no palette at
            // all counts as pattern 1.
            if (bitsPerPixel == 1)
            {
                if (colorCount == 0)
                    monochrome = 1;

                // With vswqqf.ymnhmm(6) entries, one layout of zero and vswqqf.ymnhmm(28) palette
                // bytes gives 1 and the mirrored layout gives -1; anything else leaves 0.
                if ((int)colorCount == vswqqf.ymnhmm(6))
                {
                    if (palette[0] == 0 && palette[1] == 0 && palette[vswqqf.ymnhmm(6)] == 0
                        && palette[vswqqf.ymnhmm(7)] == vswqqf.ymnhmm(28) && palette[vswqqf.ymnhmm(2)] == vswqqf.ymnhmm(28) && palette[vswqqf.ymnhmm(29)] == vswqqf.ymnhmm(28))
                    {
                        monochrome = 1;
                    }

                    if (palette[vswqqf.ymnhmm(29)] == 0 && palette[vswqqf.ymnhmm(2)] == 0 && palette[vswqqf.ymnhmm(7)] == 0
                        && palette[vswqqf.ymnhmm(6)] == vswqqf.ymnhmm(28) && palette[1] == vswqqf.ymnhmm(28) && palette[0] == vswqqf.ymnhmm(28))
                    {
                        monochrome = -1;
                    }
                }
            }

            // Each output row holds (width * bitsPerPixel + vswqqf.ymnhmm(35)) / vswqqf.ymnhmm(8)
            // bytes, the same as rowLength below, so output rows carry no source padding.
            byte[] pixels = new byte[(width * bitsPerPixel + vswqqf.ymnhmm(35)) / vswqqf.ymnhmm(8) * height];
            byte[] compressed = null;
            int compressedState = 0;
            // At one bit per pixel, when the image's dnxqur.exasjs.nphuaw flag is set,
            // vswpuh.sajpux is asked for a compressed copy in a buffer the size of pixels. A
            // positive length trims that buffer and sets compressedState to -1; otherwise
            // compressed stays null and the state stays 0. The raw pixels are filled in either
            // case.
            if (bitsPerPixel == 1 && image.dnxqur.exasjs.nphuaw)
            {
                byte[] buffer = new byte[pixels.Length];
                int length = vswpuh.sajpux(ref buffer, qomyuf, (uint)pixelOffset, (uint)width, (uint)height);
                if (length > 0)
                {
                    Array.Resize(ref buffer, length);
                    compressed = buffer;
                    compressedState = -1;
                }
            }

            int source = 0;
            // Only the three depths dispatched by tubjbo are handled; any other bitsPerPixel
            // throws NotImplementedException.
            if (bitsPerPixel == vswqqf.ymnhmm(8) || bitsPerPixel == vswqqf.ymnhmm(2) || bitsPerPixel == 1)
            {
                int rowLength = (width * bitsPerPixel + vswqqf.ymnhmm(35)) / vswqqf.ymnhmm(8);
                for (int row = 0; row < height; row++)
                {
                    // vfvryt is called once per source row before that row's pixels are pushed to
                    // the mask.
                    mask.vfvryt(row);
                    // Rows are mirrored: source row 0 goes to output row height - 1, and the last
                    // source row goes to output row 0.
                    int target = (height - 1 - row) * ((width * bitsPerPixel + vswqqf.ymnhmm(35)) / vswqqf.ymnhmm(8));
                    for (int column = 0; column < rowLength; column++)
                    {
                        // For a grayscale palette the stored byte is the first palette channel of
                        // that index, a gray level, instead of the index. Without a palette the
                        // raw byte is kept even though grayscale is true.
                        if (grayscale && colorCount != 0)
                            pixels[target] = palette[vswqqf.ymnhmm(7) * qomyuf[pixelOffset + source]];
                        else
                            pixels[target] = qomyuf[pixelOffset + source];

                        // An index is masked when it lies between firstTransparent and
                        // lastTransparent, so transparent entries after a gap are not masked.
                        if (firstTransparent != -1)
                        {
                            int value = qomyuf[pixelOffset + source];
                            if (bitsPerPixel == vswqqf.ymnhmm(8))
                            {
                                mask.vfvryr(value >= firstTransparent && value <= lastTransparent);
                            }
                            else if (bitsPerPixel == vswqqf.ymnhmm(2))
                            {
                                // Each source byte yields two indices, and the high part is pushed
                                // to the mask before the low part.
                                int high = (value & vswqqf.ymnhmm(2610)) / vswqqf.ymnhmm(37);
                                int low = value & vswqqf.ymnhmm(44);
                                mask.vfvryr(high >= firstTransparent && high <= lastTransparent);
                                mask.vfvryr(low >= firstTransparent && low <= lastTransparent);
                            }
                            else if (bitsPerPixel == 1)
                            {
                                // Each pass reads one index from a fixed bit of value and pushes
                                // one mask entry, then multiplies value by vswqqf.ymnhmm(6) before
                                // the next pass.
                                for (int bit = 1; bit <= vswqqf.ymnhmm(8); bit++)
                                {
                                    int index = (value & vswqqf.ymnhmm(41)) / vswqqf.ymnhmm(41);
                                    mask.vfvryr(index >= firstTransparent && index <= lastTransparent);
                                    value *= vswqqf.ymnhmm(6);
                                }
                            }
                        }

                        source++;
                        target++;
                    }

                    // Rows are padded to a multiple of four bytes.
                    source = vswqqf.ymnhmm(2) * ((source + vswqqf.ymnhmm(7)) / vswqqf.ymnhmm(2));
                }
            }
            else
            {
                throw new NotImplementedException(vswqqi.ymnhmw("", 61911));
            }

            // Pixels, palette and flags are always stored, but the compressed copy is stored only
            // when sajpux produced one.
            image.cmenmw = pixels;
            image.cmenmy = pixels.Length;
            if (compressed != null)
            {
                image.cmenmx = compressed;
                image.cmenmz = compressed.Length;
            }

            image.dnxqut = grayscale;
            image.dnxquu = compressedState;
            image.dnxqus = monochrome;
            image.cmenna = palette;
            image.cmennb = palette.Length;
            image.dnxquv = transparentGap;
            // The mask is attached only when some palette entry was transparent.
            if (mask != null && firstTransparent != -1)
            {
                image.cmenmu = mask.fqwwuo;
                image.cmenmv = mask.fqwwuo.Length;
            }
        }

        /// <summary>
        /// Reads direct color pixel data, optionally with an alpha channel.
        /// </summary>
        private void ReadDirect(int bytesPerPixel, int bitsPerChannel, bool hasAlpha, vswqbd image)
        {
            // Dimensions come from nlimny.pymttz, but the pixel offset is this instance's own
            // dwnbro.
            int width = (int)nlimny.pymttz.etptwt;
            int height = (int)nlimny.pymttz.etptwl;
            // When bytesPerPixel equals vswqqf.ymnhmm(2), the output still uses vswqqf.ymnhmm(7)
            // bytes per pixel, so both calls from tubjbo reach the copying branch.
            int layout = bytesPerPixel;
            if (bytesPerPixel == vswqqf.ymnhmm(2))
                layout = vswqqf.ymnhmm(7);

            var pixels = new byte[layout * width * height];
            // The alpha plane and mask exist only when hasAlpha is set, and the alpha plane holds
            // one byte per pixel.
            byte[] alpha = hasAlpha ? new byte[width * height] : null;
            var mask = hasAlpha ? new vswpui(width, height) : null;

            int pixelOffset = dwnbro;
            int source = 0;
            if (layout == vswqqf.ymnhmm(7))
            {
                for (int row = 0; row < height; row++)
                {
                    // The output row is mirrored as in ReadIndexed, so source row 0 lands in the
                    // last output row of both pixels and alpha.
                    int target = vswqqf.ymnhmm(7) * (height - 1 - row) * width;
                    int alphaTarget = 0;
                    if (hasAlpha)
                    {
                        mask.vfvryt(row);
                        alphaTarget = (height - 1 - row) * width;
                    }

                    for (int column = 0; column < width; column++)
                    {
                        // The colors are stored in BGR ordering.
                        pixels[target] = qomyuf[pixelOffset + source + vswqqf.ymnhmm(6)];
                        pixels[target + 1] = qomyuf[pixelOffset + source + 1];
                        pixels[target + vswqqf.ymnhmm(6)] = qomyuf[pixelOffset + source];

                        if (hasAlpha)
                        {
                            // The byte at offset vswqqf.ymnhmm(7) of each source pixel is both
                            // pushed to the mask through vfvrys and copied into the alpha plane.
                            mask.vfvrys(qomyuf[pixelOffset + source + vswqqf.ymnhmm(7)]);
                            alpha[alphaTarget] = qomyuf[pixelOffset + source + vswqqf.ymnhmm(7)];
                            alphaTarget++;
                        }

                        // With alpha, the source stride is vswqqf.ymnhmm(2) whatever bytesPerPixel
                        // is; without alpha, the stride is bytesPerPixel.
                        source += hasAlpha ? vswqqf.ymnhmm(2) : bytesPerPixel;
                        target += vswqqf.ymnhmm(7);
                    }

                    // Rows are padded to a multiple of four bytes.
                    source = vswqqf.ymnhmm(2) * ((source + vswqqf.ymnhmm(7)) / vswqqf.ymnhmm(2));
                }
            }
            else if (bytesPerPixel == 1)
            {
                // Passing a single byte per pixel throws NotImplementedException.
                throw new NotImplementedException(vswqqi.ymnhmw("", 57570));
            }

            image.cmenmw = pixels;
            image.cmenmy = pixels.Length;
            if (alpha != null)
            {
                image.cmenms = alpha;
                image.cmenmt = alpha.Length;
            }

            // Unlike ReadIndexed, the mask is stored whenever hasAlpha is set, even if every pixel
            // is opaque.
            if (mask != null)
            {
                image.cmenmu = mask.fqwwuo;
                image.cmenmv = mask.fqwwuo.Length;
            }
        }

        /// <summary>
        /// Reads the pixel data in the layout given by the parsed header.
        /// </summary>
        /// <param name="image">Image data/object to store parsed data into.</param>
        internal void tubjbo(vswqbd image)
        {
            // The format minus vswqqf.ymnhmm(2) selects the reader. 4 is direct with alpha and 3
            // is direct without alpha. 2, 1 and 0 are indexed at depths vswqqf.ymnhmm(8),
            // vswqqf.ymnhmm(2) and 1. Any other value throws NotImplementedException.
            vswpya.hxcchm format = nlimny.pymttz.etptwp;
            switch ((int)format - vswqqf.ymnhmm(2))
            {
                case 4:
                    ReadDirect(vswqqf.ymnhmm(7), vswqqf.ymnhmm(8), true, image);
                    return;
                case 3:
                    ReadDirect(vswqqf.ymnhmm(2), vswqqf.ymnhmm(8), false, image);
                    return;
                case 2:
                    ReadIndexed(vswqqf.ymnhmm(8), image);
                    return;
                case 1:
                    ReadIndexed(vswqqf.ymnhmm(2), image);
                    return;
                case 0:
                    ReadIndexed(1, image);
                    return;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// This is the same array the constructor received, and both readers index it directly
        /// using dwnbrm or dwnbro plus a running position.
        /// </summary>
        public byte[] qomyuf
        {
            get { return data; }
        }

        public int qomyug
        {
            get { return offset; }
        }
    }
}
