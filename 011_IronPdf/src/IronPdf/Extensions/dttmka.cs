/*
 * Checks whether a dttmic source matches a fixed header layout and, if it does, returns a dttmkb
 * with resolution, width and height filled in from the header. yiwcnf resets source.unydcv, checks
 * a start value and reads a header. It then loops over segments with SkipSegment, trying jfuuoa
 * and then ReadFrameHeader on each. SkipSegment reads at the same offsets on every call, and what
 * changes between calls is source.unydcv, which it advances. Any failed check or thrown exception
 * gives null.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class dttmka : dttmkf, dttmib
    {
        public dttmid yiwcnf(dttmic source, dttlzv settings)
        {
            try
            {
                // Reading always starts from the position reset here, whatever position the source
                // held before.
                source.unydcv = dttmln.egwpxv(0);
                if (!IsStartOfImage(source))
                {
                    return null;
                }

                source.unydcv += dttmln.egwpxv(5);

                // dttmkd takes the position just after the start value together with
                // source.unydcw.
                dttmkd frame = new dttmkd(source.unydcv, source.unydcw);
                dttmid image = new dttmkb(this, frame, settings);
                if (!ReadJfifHeader(source, image))
                {
                    return null;
                }

                bool hasTables = false;
                bool hasFrame = false;
                while (SkipSegment(source))
                {
                    // When jfuuoa accepts a segment, ReadFrameHeader is not tried on it.
                    if (jfuuoa(source, image))
                    {
                        hasTables = true;
                        continue;
                    }

                    if (ReadFrameHeader(source, image))
                    {
                        hasFrame = true;
                    }
                }

                // Both must have been seen at least once; a frame header alone, or tables alone,
                // gives null.
                if (hasTables & hasFrame)
                {
                    return image;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        private bool IsStartOfImage(dttmic source)
        {
            return source.tsrrhn(dttmln.egwpxv(0), dttmln.egwpxv(2) != 0) ==
                   dttmln.egwpxv(2115);
        }

        private bool ReadJfifHeader(dttmic source, dttmid image)
        {
            if (source.tsrrhn(dttmln.egwpxv(0), dttmln.egwpxv(2) != 0) != dttmln.egwpxv(2116))
            {
                return false;
            }

            // A value below egwpxv(6) rejects the source.
            if (source.tsrrhn(dttmln.egwpxv(5), dttmln.egwpxv(2) != 0) < dttmln.egwpxv(6))
            {
                return false;
            }

            source.tsrrhn(dttmln.egwpxv(33), dttmln.egwpxv(2) != 0);

            if ((int)source.afyr(dttmln.egwpxv(1), dttmln.egwpxv(2) != 0) != dttmln.egwpxv(2117))
            {
                return false;
            }

            int horizontal = source.tsrrhn(dttmln.egwpxv(80), dttmln.egwpxv(2) != 0);
            int vertical = source.tsrrhn(dttmln.egwpxv(82), dttmln.egwpxv(2) != 0);
            int units = source.tsrrhn(dttmln.egwpxv(4));

            // Units 0 and 1 store the values as read in different fields, and unit 2 scales them
            // by egwpxv(57). Any other unit leaves every resolution field unset but still returns
            // true.
            switch (units)
            {
                case 0:
                    image.xmqofr.heajma = horizontal;
                    image.xmqofr.heajmb = vertical;
                    break;
                case 1:
                    image.xmqofr.heajlw = horizontal;
                    image.xmqofr.heajlx = vertical;
                    break;
                case 2:
                    image.xmqofr.heajly = horizontal * dttmln.egwpxv(57);
                    image.xmqofr.heajlz = vertical * dttmln.egwpxv(57);
                    break;
            }

            return true;
        }

        private bool ReadFrameHeader(dttmic source, dttmid image)
        {
            int marker = source.tsrrhn(dttmln.egwpxv(0), dttmln.egwpxv(2) != 0);

            // The marker must fall inside one of two inclusive ranges; anything else returns false
            // and leaves the size fields unchanged.
            if ((marker < dttmln.egwpxv(2119) || marker > dttmln.egwpxv(2120)) &&
                (marker < dttmln.egwpxv(2121) || marker > dttmln.egwpxv(2122)))
            {
                return false;
            }

            int height = source.tsrrhn(dttmln.egwpxv(36), dttmln.egwpxv(2) != 0);
            int width = source.tsrrhn(dttmln.egwpxv(35), dttmln.egwpxv(2) != 0);
            // heajlu and heajlv are what dttmjz later reads as width and height.
            image.xmqofr.heajlu = (uint)width;
            image.xmqofr.heajlv = (uint)height;
            return true;
        }

        private bool SkipSegment(dttmic source)
        {
            // The length is read before the prefix is checked, so it is read even for segments
            // that end the loop.
            int length = source.tsrrhn(dttmln.egwpxv(5), dttmln.egwpxv(2) != 0);

            byte prefix = source.tsrrhn(dttmln.egwpxv(0));
            int marker = source.tsrrhn(dttmln.egwpxv(2));
            // A prefix other than egwpxv(29), or the marker egwpxv(207), ends the segment loop in
            // yiwcnf.
            if (prefix != dttmln.egwpxv(29))
            {
                return false;
            }

            if (marker == dttmln.egwpxv(207))
            {
                return false;
            }

            // The marker egwpxv(2), and markers from egwpxv(198) to egwpxv(268), advance the
            // position by egwpxv(5) only. Any other marker also skips the number of bytes given by
            // length.
            if (marker == dttmln.egwpxv(2) || marker >= dttmln.egwpxv(198) &&
                marker <= dttmln.egwpxv(268))
            {
                source.unydcv += dttmln.egwpxv(5);
                return true;
            }

            source.unydcv += dttmln.egwpxv(5) + length;
            return true;
        }

        public dttmig yiwcng(dttmif image)
        {
            throw new NotImplementedException();
        }
    }
}
