/*
 * Parses an image header from a dquuui reader and returns a dquuxq result that wraps a dquuxs
 * image over the reader's buffer. wwhbhl resets the reader position and calls ssqrby, which checks
 * the leading header and supplies the pixel data offset. ReadInfoHeader then reads the info header
 * fields and rejects unsupported sizes, compression values and plane/bit-count pairs. For accepted
 * input it stores the dimensions, resolution, offsets, row order and a dquuuk.hiebiy format code.
 * dquuxs.egtohn later switches on that format code to pick a decoder, and any rejection or
 * exception makes wwhbhl return null.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class dquuxp : dquuxx, dquuuh
    {
        public dquuuj wwhbhl(dquuui reader, dquulv options)
        {
            try {
                // Resets mhkabw to the constant start position, so ssqrby and the header reads
                // begin at the same point whatever the reader was used for before.
                reader.mhkabw = dquyjj.rdaihh(0);
                int pixelOffset;
                if (!ssqrby(reader, out pixelOffset)) {
                    return null;
                }

                // The image keeps the reader's buffer mhkabx and length mhkaby; the offsets stored
                // later all index into this same buffer.
                var image = new dquuxs(reader.mhkabx, reader.mhkaby);
                dquuuj result = new dquuxq(this, image, options);
                // A false return from ReadInfoHeader and any exception caught below both end at
                // the final null, so callers never receive a partly filled result.
                if (ReadInfoHeader(reader, result, pixelOffset)) {
                    return result;
                }
            }
            catch (System.Exception) {
            }

            return null;
        }

        private bool ReadInfoHeader(dquuui reader, dquuuj result, int pixelOffset)
        {
            // The first field read is the info header size, and it selects which sizes are
            // accepted. Every read in this method passes the same constant boolean as its second
            // argument.
            int headerSize = (int) reader.ehvtom(dquyjj.rdaihh(0), dquyjj.rdaihh(0) != 0);
            // Only three header sizes are accepted. Any other size returns false, which wwhbhl
            // turns into null.
            if (headerSize != dquyjj.rdaihh(99) &&
                headerSize != dquyjj.rdaihh(52) &&
                headerSize != dquyjj.rdaihh(542)) {
                return dquyjj.rdaihh(0) != 0;
            }

            // Each field is read at a fixed constant offset. Width stays unsigned, while height is
            // cast to int so that its sign can be tested below.
            uint width = reader.ehvtom(dquyjj.rdaihh(13), dquyjj.rdaihh(0) != 0);
            int height = (int) reader.ehvtom(dquyjj.rdaihh(4), dquyjj.rdaihh(0) != 0);
            int planes = reader.ehvton(dquyjj.rdaihh(58), dquyjj.rdaihh(0) != 0);
            int bitCount = reader.ehvton(dquyjj.rdaihh(79), dquyjj.rdaihh(0) != 0);
            int compression = (int) reader.ehvtom(dquyjj.rdaihh(35), dquyjj.rdaihh(0) != 0);
            int imageSize = (int) reader.ehvtom(dquyjj.rdaihh(55), dquyjj.rdaihh(0) != 0);
            int horizontalResolution = (int) reader.ehvtom(dquyjj.rdaihh(87), dquyjj.rdaihh(0) != 0);
            int verticalResolution = (int) reader.ehvtom(dquyjj.rdaihh(91), dquyjj.rdaihh(0) != 0);
            uint colorsUsed = reader.ehvtom(dquyjj.rdaihh(36), dquyjj.rdaihh(0) != 0);
            // This field is read but its value is not kept.
            reader.ehvtom(dquyjj.rdaihh(96), dquyjj.rdaihh(0) != 0);

            // A non-zero declared image size must fit between the pixel offset and the reader
            // length mhkaby. A size of zero skips this test, and the decoders then rely on their
            // own bounds checks.
            if (imageSize != 0 && imageSize + pixelOffset > reader.mhkaby) {
                return dquyjj.rdaihh(0) != 0;
            }

            var image = (dquuxs) result.ltvvua;
            // Only compression 0 and one other constant value get past this point.
            if (compression != 0 && compression != dquyjj.rdaihh(3)) {
                return dquyjj.rdaihh(0) != 0;
            }

            // borxju marks the start of the pixel data. borxjs, the reader position plus
            // headerSize, is where DecodeIndexed starts reading palette entries.
            image.borxju = pixelOffset;
            image.borxjs = reader.mhkabw + headerSize;
            result.wydley.cfhrjf = width;
            // Only the absolute height is stored. A negative header height survives only as the
            // borxjt flag, which the decoders use to choose row order.
            result.wydley.cfhrix = (uint) System.Math.Abs(height);
            result.wydley.cfhrja = horizontalResolution;
            result.wydley.cfhrje = verticalResolution;
            image.borxjt = height < dquyjj.rdaihh(0);

            // Each accepted plane/bit-count pair maps to a format code. egtohn subtracts a
            // constant from this code and switches on the difference, so these codes must match
            // its cases.
            if (planes == dquyjj.rdaihh(1) && bitCount == dquyjj.rdaihh(87)) {
                result.wydley.cfhrjb = (dquuuk.hiebiy) dquyjj.rdaihh(33);
                return dquyjj.rdaihh(1) != 0;
            }

            if (planes == dquyjj.rdaihh(1) && bitCount == dquyjj.rdaihh(36)) {
                // For this bit count the format also depends on compression: compression 0 picks
                // one code and the other accepted value picks another.
                result.wydley.cfhrjb = (dquuuk.hiebiy) (compression == 0 ? dquyjj.rdaihh(33) : dquyjj.rdaihh(4));
                return dquyjj.rdaihh(1) != 0;
            }

            // The indexed formats also record colorsUsed as the palette count cfhriw.
            // DecodeIndexed replaces a zero count for one bit depth.
            if (planes == dquyjj.rdaihh(1) && bitCount == dquyjj.rdaihh(4)) {
                result.wydley.cfhrjb = (dquuuk.hiebiy) dquyjj.rdaihh(32);
                result.wydley.cfhriw = colorsUsed;
                return dquyjj.rdaihh(1) != 0;
            }

            if (planes == dquyjj.rdaihh(1) && bitCount == dquyjj.rdaihh(13)) {
                result.wydley.cfhrjb = (dquuuk.hiebiy) dquyjj.rdaihh(26);
                result.wydley.cfhriw = colorsUsed;
                return dquyjj.rdaihh(1) != 0;
            }

            if (planes == dquyjj.rdaihh(1) && bitCount == dquyjj.rdaihh(1)) {
                result.wydley.cfhrjb = (dquuuk.hiebiy) dquyjj.rdaihh(13);
                result.wydley.cfhriw = colorsUsed;
                return dquyjj.rdaihh(1) != 0;
            }

            // Any other combination, including a planes value other than the constant, is
            // rejected.
            return dquyjj.rdaihh(0) != 0;
        }
    }
}
