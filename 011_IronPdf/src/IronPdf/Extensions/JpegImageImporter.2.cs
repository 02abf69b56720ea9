/*
 * Recognises an image stream and builds a JpegImportedImage from it without decoding pixels.
 * pnnenc resets the cursor gnnkyr, checks the leading value, validates a fixed header with
 * ReadJfifHeader, then walks segments with SkipSegment. As the segments appear, ReadColorFormat
 * and ReadFrameSize record the component kind and the dimensions into image.xlnxxk. The helpers
 * read at small offsets while the walk advances gnnkyr, so each one inspects the segment currently
 * under the cursor. An image is returned only when both kinds of segment were seen; any failed
 * check or exception yields null.
 */
using System;

namespace IronPdf.Extensions
{
    internal class JpegImageImporter : ImageImporterBase, ofotvk
    {
        /// <summary>
        /// Checks the segment under the cursor and advances gnnkyr past it; pnnenc keeps walking
        /// for as long as this returns true. The marker and type checks return before the cursor
        /// moves. For the single type and the inclusive range tested below, only the fixed step
        /// ofoxdg.ryfcoj(7) is added. Otherwise the length field read at that same offset is added
        /// as well.
        /// </summary>
        private bool SkipSegment(ofotvl reader)
        {
            int length = reader.awmd(ofoxdg.ryfcoj(7), ofoxdg.ryfcoj(1) != 0);
            byte marker = reader.xnofvs(ofoxdg.ryfcoj(0));
            int type = reader.xnofvs(ofoxdg.ryfcoj(1));
            if (marker != ofoxdg.ryfcoj(25))
            {
                return ofoxdg.ryfcoj(0) != 0;
            }
            if (type == ofoxdg.ryfcoj(206))
            {
                return ofoxdg.ryfcoj(0) != 0;
            }
            if (type == ofoxdg.ryfcoj(1) || (type >= ofoxdg.ryfcoj(197) && type <= ofoxdg.ryfcoj(268)))
                reader.gnnkyr += ofoxdg.ryfcoj(7);
            else
                reader.gnnkyr += ofoxdg.ryfcoj(7) + length;
            return ofoxdg.ryfcoj(1) != 0;
        }

        /// <summary>
        /// Matches one segment kind by the value at the cursor, then rejects component counts below
        /// ryfcoj(1), above ryfcoj(8) or equal to ryfcoj(7). It also rejects a length field other
        /// than ryfcoj(30) plus ryfcoj(7) per component, and finally maps the count to one of three
        /// kkrgjw values.
        /// </summary>
        private bool ReadColorFormat(ofotvl reader, ofotvm image)
        {
            if (reader.awmd(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(1) != 0) == ofoxdg.ryfcoj(2089))
            {
                int components = reader.xnofvs(ofoxdg.ryfcoj(8));
                if (components < ofoxdg.ryfcoj(1) || components > ofoxdg.ryfcoj(8) || components == ofoxdg.ryfcoj(7))
                {
                    return ofoxdg.ryfcoj(0) != 0;
                }
                if (reader.awmd(ofoxdg.ryfcoj(7), ofoxdg.ryfcoj(1) != 0) != ofoxdg.ryfcoj(30) + ofoxdg.ryfcoj(7) * components)
                {
                    return ofoxdg.ryfcoj(0) != 0;
                }
                if (components == ofoxdg.ryfcoj(18))
                    image.xlnxxk.kkrgjw = ofoxdg.ryfcoj(0);
                else if (components == ofoxdg.ryfcoj(1))
                    image.xlnxxk.kkrgjw = ofoxdg.ryfcoj(1);
                else
                    image.xlnxxk.kkrgjw = ofoxdg.ryfcoj(7);
                return ofoxdg.ryfcoj(1) != 0;
            }
            return ofoxdg.ryfcoj(0) != 0;
        }

        private bool IsImageStart(ofotvl reader)
        {
            return reader.awmd(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(1) != 0) == ofoxdg.ryfcoj(2090);
        }

        /// <summary>
        /// Accepts the value at the cursor only if it lies in either of two inclusive ranges, then
        /// reads height and width at fixed offsets and stores them as uint in kkrgjs and kkrgka.
        /// </summary>
        private bool ReadFrameSize(ofotvl reader, ofotvm image)
        {
            int marker = reader.awmd(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(1) != 0);
            bool firstRange = marker >= ofoxdg.ryfcoj(2091) && marker <= ofoxdg.ryfcoj(2092);
            bool secondRange = marker >= ofoxdg.ryfcoj(2093) && marker <= ofoxdg.ryfcoj(2094);
            if (!firstRange && !secondRange)
            {
                return ofoxdg.ryfcoj(0) != 0;
            }
            int height = reader.awmd(ofoxdg.ryfcoj(32), ofoxdg.ryfcoj(1) != 0);
            int width = reader.awmd(ofoxdg.ryfcoj(31), ofoxdg.ryfcoj(1) != 0);
            image.xlnxxk.kkrgjs = (uint)height;
            image.xlnxxk.kkrgka = (uint)width;
            return ofoxdg.ryfcoj(1) != 0;
        }

        /// <summary>
        /// This must match the first segment after the start value, because pnnenc returns null
        /// otherwise. It checks an identifier byte and a minimum length, then reads a units byte
        /// and two density values. Units 0, 1 and 2 store the pair into different fields, with case
        /// 2 scaled by ryfcoj(42); any other units value stores nothing but still succeeds.
        /// </summary>
        private bool ReadJfifHeader(ofotvl reader, ofotvm image)
        {
            if (reader.awmd(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(1) != 0) == ofoxdg.ryfcoj(2095))
            {
                if (reader.xnofvs(ofoxdg.ryfcoj(8), ofoxdg.ryfcoj(1) != 0) != ofoxdg.ryfcoj(2096))
                {
                    return ofoxdg.ryfcoj(0) != 0;
                }
                if (reader.awmd(ofoxdg.ryfcoj(7), ofoxdg.ryfcoj(1) != 0) < ofoxdg.ryfcoj(35))
                {
                    return ofoxdg.ryfcoj(0) != 0;
                }
                reader.awmd(ofoxdg.ryfcoj(29), ofoxdg.ryfcoj(1) != 0);
                int units = reader.xnofvs(ofoxdg.ryfcoj(77));
                int horizontal = reader.awmd(ofoxdg.ryfcoj(78), ofoxdg.ryfcoj(1) != 0);
                int vertical = reader.awmd(ofoxdg.ryfcoj(80), ofoxdg.ryfcoj(1) != 0);
                switch (units)
                {
                    case 0:
                        image.xlnxxk.kkrgjt = horizontal;
                        image.xlnxxk.kkrgjx = vertical;
                        break;
                    case 1:
                        image.xlnxxk.kkrgju = horizontal;
                        image.xlnxxk.kkrgjy = vertical;
                        break;
                    case 2:
                        image.xlnxxk.kkrgjv = horizontal * ofoxdg.ryfcoj(42);
                        image.xlnxxk.kkrgjz = vertical * ofoxdg.ryfcoj(42);
                        break;
                }
                return ofoxdg.ryfcoj(1) != 0;
            }
            return ofoxdg.ryfcoj(0) != 0;
        }

        public ofotvm pnnenc(ofotvl reader, ofotnq context)
        {
            JpegPrivateData data;
            ofotvm image;
            try
            {
                // The cursor is reset on every call, so a reused reader is scanned again from its
                // start.
                reader.gnnkyr = ofoxdg.ryfcoj(0);
                if (!IsImageStart(reader))
                {
                    return null;
                }
                reader.gnnkyr += ofoxdg.ryfcoj(7);

                data = new JpegPrivateData(reader.gnnkyr, reader.gnnkys);
                image = new JpegImportedImage(this, data, context);
                if (!ReadJfifHeader(reader, image))
                {
                    return null;
                }

                bool hasColorFormat = ofoxdg.ryfcoj(0) != 0;
                bool hasFrameSize = ofoxdg.ryfcoj(0) != 0;
                // SkipSegment runs before the helpers, so on the first pass it moves past the
                // header that ReadJfifHeader just checked, and the helpers see the segment after
                // it.
                while (SkipSegment(reader))
                {
                    if (ReadColorFormat(reader, image))
                    {
                        hasColorFormat = ofoxdg.ryfcoj(1) != 0;
                    }
                    else if (ReadFrameSize(reader, image))
                    {
                        hasFrameSize = ofoxdg.ryfcoj(1) != 0;
                    }
                }
                // Both operands are plain bools, so the non-short-circuit & gives the same result
                // as &&: the image is returned only if both segment kinds were found before the
                // walk stopped.
                if (hasColorFormat & hasFrameSize)
                {
                    return image;
                }
            }
            catch (System.Exception)
            {
            }
            // This is reached when a check fails or when any exception was caught above, so
            // callers get null instead of an exception.
            return null;
        }
    }
}
