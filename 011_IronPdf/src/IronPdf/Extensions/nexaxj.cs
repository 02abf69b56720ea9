/*
 * Checks a byte stream for a fixed sequence of marker segments and, when they are present, returns
 * an nexaxk carrying size, resolution and pixel format. vibjgp drives the parse: it resets the
 * position, requires the start marker, then the resolution segment, then loops with brwubz, trying
 * the colour-space and frame parsers at each step. Each parser writes into target.tphqvs only
 * after its checks pass. The result is returned only if both a colour-space and a frame segment
 * were seen.
 */
using System;

namespace IronPdf.Extensions
{
    partial class nexaxj : nexaxn, nexaub
    {
        #region 

        /// <summary>
        /// Accepts a segment only if the marker matches, the component count is in the allowed
        /// range and is not the one excluded value, and the length field equals a fixed base plus a
        /// per-component size times the count; a failed check returns false without writing.
        /// </summary>
        private bool parsecolorspace(nexauc image, nexaud target)
        {
            if (image.zko(nexayw.uugero(0), nexayw.uugero(2) != 0) != nexayw.uugero(2117))
            {
                return false;
            }

            int components = image.oqfyhn(nexayw.uugero(1));

            if (components < nexayw.uugero(2))
            {
                return false;
            }

            if (components > nexayw.uugero(1))
            {
                return false;
            }

            if (components == nexayw.uugero(5))
            {
                return false;
            }

            if (image.zko(nexayw.uugero(5), nexayw.uugero(2) != 0) != nexayw.uugero(32) + nexayw.uugero(5) * components)
            {
                return false;
            }

            // One component count maps to one format code, another count to a second code, and
            // every other accepted count to a third.
            target.tphqvs.afgnmq = (nexaue.tapslv)(components == nexayw.uugero(20) ? nexayw.uugero(0) : (components == nexayw.uugero(2) ? nexayw.uugero(2) : nexayw.uugero(5)));
            return true;
        }

        private bool isstartofimage(nexauc image)
        {
            return image.zko(nexayw.uugero(0), nexayw.uugero(2) != 0) == nexayw.uugero(2118);
        }

        private bool parseheightandwidth(nexauc image, nexaud target)
        {
            var marker = image.zko(nexayw.uugero(0), nexayw.uugero(2) != 0);

            // The marker must fall in one of two closed ranges to count as a frame segment.
            bool frame = (marker >= nexayw.uugero(2119) && marker <= nexayw.uugero(2120))
                || (marker >= nexayw.uugero(2121) && marker <= nexayw.uugero(2122));
            if (!frame)
            {
                return false;
            }

            // Height is read before width, each at a fixed offset in the segment.
            int height = image.zko(nexayw.uugero(34), nexayw.uugero(2) != 0);
            int width = image.zko(nexayw.uugero(33), nexayw.uugero(2) != 0);

            target.tphqvs.afgnmu = (uint)width;
            target.tphqvs.afgnmm = (uint)height;
            return true;
        }

        /// <summary>
        /// Requires a matching marker, identifier and minimum length before it reads the units and
        /// the two densities.
        /// </summary>
        private bool parseresolution(nexauc image, nexaud target)
        {
            if (image.zko(nexayw.uugero(0), nexayw.uugero(2) != 0) != nexayw.uugero(2123))
            {
                return false;
            }

            if ((int)image.oqfyhn(nexayw.uugero(1), nexayw.uugero(2) != 0) != nexayw.uugero(2124))
            {
                return false;
            }

            if (image.zko(nexayw.uugero(5), nexayw.uugero(2) != 0) < nexayw.uugero(37))
            {
                return false;
            }

            // The result of this read is discarded.
            image.zko(nexayw.uugero(31), nexayw.uugero(2) != 0);

            int units = image.oqfyhn(nexayw.uugero(4));
            int x = image.zko(nexayw.uugero(80), nexayw.uugero(2) != 0);
            int y = image.zko(nexayw.uugero(82), nexayw.uugero(2) != 0);

            // The units value picks which pair of fields gets the densities, and the third case
            // scales both by a constant; any other units value stores nothing but still returns
            // true.
            switch (units)
            {
                case 0:
                    target.tphqvs.afgnmn = x;
                    target.tphqvs.afgnmr = y;
                    break;
                case 1:
                    target.tphqvs.afgnmo = x;
                    target.tphqvs.afgnms = y;
                    break;
                case 2:
                    target.tphqvs.afgnmp = x * nexayw.uugero(42);
                    target.tphqvs.afgnmt = y * nexayw.uugero(42);
                    break;
            }

            return true;
        }

        /// <summary>
        /// Returns null if the start marker or the resolution segment is missing, if the loop ends
        /// without both required segments, or if any exception is thrown.
        /// </summary>
        public nexaud vibjgp(nexauc wma, nexalj decompressionParams)
        {
            try
            {
                // The position is reset to zero, so the same wma can be parsed again.
                wma.qjfoqc = nexayw.uugero(0);
                if (!isstartofimage(wma))
                {
                    return null;
                }

                // The segment passed to nexaxk starts at the advanced position, after the start
                // marker.
                wma.qjfoqc += nexayw.uugero(5);

                var segment = new nexaxm(wma.qjfoqc, wma.qjfoqd);
                nexaud stream = new nexaxk(this, segment, decompressionParams);

                if (!parseresolution(wma, stream))
                {
                    return null;
                }

                bool scan = false, frame = false;

                // In each step the colour-space parser runs first; the frame parser runs only when
                // that one returns false.
                while (brwubz(wma))
                {
                    if (parsecolorspace(wma, stream))
                    {
                        scan = true;
                    }
                    else if (parseheightandwidth(wma, stream))
                    {
                        frame = true;
                    }
                }

                // One of the two segments alone is not enough.
                if (scan && frame)
                {
                    return stream;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        #endregion
    }

}
