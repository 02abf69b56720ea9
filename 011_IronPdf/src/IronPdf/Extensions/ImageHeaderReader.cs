/*
 * Walks a byte stream made of marker segments to confirm the image kind and to fill an image info
 * object with its colour type, width and height. vpsmbt resets sctbue to zero and checks the start
 * marker. SkipSegment then advances segment by segment, while ReadScanHeader and ReadFrameHeader
 * test each segment that a skip lands on. The helpers read at small fixed offsets and depend on
 * sctbue, which vpsmbt resets and SkipSegment moves forward. Any exception during parsing is
 * swallowed and gives null, and so does a stream that lacks either header.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class ImageHeaderReader : ImageReaderBase, jydawe
    {
        /*
        ** Moves past the segment at the current position; returns false when no further segment follows.
        */
        private bool SkipSegment(jydawf reader)
        {
            // Byte 0 must be 255 and byte 1 gives the segment type; the value read two bytes in is
            // used as the segment length.
            int length = reader.awoa(2, true);
            byte marker = reader.mqkmml(0);
            int type = reader.mqkmml(1);

            if (marker != 255)
            {
                return false;
            }
            if (type == jydelg.pobmof(206))
            {
                return false;
            }
            // Type 1 and the types in this range have no length field, so only the two marker
            // bytes are skipped.
            if (type == 1 || (type >= jydelg.pobmof(197) && type <= jydelg.pobmof(268)))
            {
                reader.sctbue += 2;
                return true;
            }

            reader.sctbue += 2 + length;
            return true;
        }

        /*
        ** Reads the component count of a scan header and derives the colour type from it.
        */
        private bool ReadScanHeader(jydawf reader, jydawg info)
        {
            if (reader.awoa(0, true) != jydelg.pobmof(2089))
            {
                return false;
            }

            int components = reader.mqkmml(4);
            if (components < 1 || components > 4)
            {
                return false;
            }
            if (components == 2)
            {
                return false;
            }
            // The header length must match the component count; for example, three components need
            // 6 + 2 * 3 = 12.
            if (reader.awoa(2, true) != 6 + 2 * components)
            {
                return false;
            }

            // Components of 2 and values outside 1 to 4 were rejected above, so the last branch
            // only receives 4.
            info.msoqdf.yxntyy = components == 3 ? jydawh.rxcage.Rgb
                : components == 1 ? jydawh.rxcage.GrayScale
                : jydawh.rxcage.Cmyk;
            return true;
        }

        private bool IsStartOfImage(jydawf reader)
        {
            return reader.awoa(0, true) == jydelg.pobmof(2090);
        }

        /*
        ** Reads height and width from a frame header.
        */
        private bool ReadFrameHeader(jydawf reader, jydawg info)
        {
            int marker = reader.awoa(0, true);
            if (!((marker >= jydelg.pobmof(2091) && marker <= jydelg.pobmof(2092))
                || (marker >= jydelg.pobmof(2093) && marker <= jydelg.pobmof(2094))))
            {
                return false;
            }

            int height = reader.awoa(5, true);
            int width = reader.awoa(7, true);
            info.msoqdf.yxntzc = (uint)width;
            info.msoqdf.yxntyu = (uint)height;
            return true;
        }

        public jydawg vpsmbt(jydawf reader, jydans param)
        {
            try
            {
                reader.sctbue = 0;
                if (!IsStartOfImage(reader))
                {
                    return null;
                }
                reader.sctbue += 2;

                BufferedContent buffer = new BufferedContent(reader.sctbue, reader.sctbuf);
                jydawg info = new PngImageInfo(this, buffer, param);
                // A false result from csjljn ends parsing with null before any segment is walked.
                if (!csjljn(reader, info))
                {
                    return null;
                }

                bool hasScan = false;
                bool hasFrame = false;
                while (SkipSegment(reader))
                {
                    // A segment that matches as a scan header is not also tested as a frame
                    // header.
                    if (ReadScanHeader(reader, info))
                    {
                        hasScan = true;
                        continue;
                    }
                    if (ReadFrameHeader(reader, info))
                    {
                        hasFrame = true;
                    }
                }

                if (hasScan & hasFrame)
                {
                    return info;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        public jydawj vpsmbu(jydawi tagBuffer)
        {
            throw new NotSupportedException();
        }
    }
}
