/*
 * Checks a byte reader for one image format and, if it matches, fills an image object with its
 * density, color format and frame size. weewvi drives the steps: it resets truodq, checks the
 * start value, wraps the reader's truodq and truodr in a ubepbu, and builds a ubepbs. It then
 * requires TryReadDensity to pass before looping with jmsjis, trying TryReadColorFormat and then
 * TryReadFrameSize on each pass. The helpers read values at fixed offsets through zjs and wfrobt
 * and write into image.ygirwi.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class ubepbr : ubepbv, ubeoyj
    {
        /// <summary>
        /// Three checks must agree: the value at offset sqfaer(0) matches a constant, the count
        /// lies in [sqfaer(1), sqfaer(3)] but is not sqfaer(2), and the value at sqfaer(2) equals
        /// sqfaer(34) plus sqfaer(2) per component. Any mismatch returns early and leaves image
        /// unchanged.
        /// </summary>
        private bool TryReadColorFormat(ubeoyk reader, ubeoyl image)
        {
            if (reader.zjs(ubepde.sqfaer(0), ubepde.sqfaer(1) != 0) != ubepde.sqfaer(2117))
            {
                return ubepde.sqfaer(0) != 0;
            }
            int components = reader.wfrobt(ubepde.sqfaer(3));
            if (components < ubepde.sqfaer(1) || components > ubepde.sqfaer(3) || components == ubepde.sqfaer(2))
            {
                return ubepde.sqfaer(0) != 0;
            }
            if (reader.zjs(ubepde.sqfaer(2), ubepde.sqfaer(1) != 0) != ubepde.sqfaer(34) + ubepde.sqfaer(2) * components)
            {
                return ubepde.sqfaer(0) != 0;
            }
            // A count of sqfaer(6) maps to enum value sqfaer(0), a count of sqfaer(1) maps to
            // sqfaer(1), and any other count that passed the range check maps to sqfaer(2).
            image.ygirwi.rqdwnl = (ubeoym.vtfpwx)(components == ubepde.sqfaer(6) ? ubepde.sqfaer(0) : components == ubepde.sqfaer(1) ? ubepde.sqfaer(1) : ubepde.sqfaer(2));
            return ubepde.sqfaer(1) != 0;
        }

        private bool IsStartOfImage(ubeoyk reader)
        {
            return reader.zjs(ubepde.sqfaer(0), ubepde.sqfaer(1) != 0) == ubepde.sqfaer(2118);
        }

        private bool TryReadFrameSize(ubeoyk reader, ubeoyl image)
        {
            int marker = reader.zjs(ubepde.sqfaer(0), ubepde.sqfaer(1) != 0);
            // The marker is accepted if it lies in either inclusive range, [sqfaer(2119),
            // sqfaer(2120)] or [sqfaer(2121), sqfaer(2122)].
            if (marker < ubepde.sqfaer(2119) || marker > ubepde.sqfaer(2120))
            {
                if (marker < ubepde.sqfaer(2121) || marker > ubepde.sqfaer(2122))
                {
                    return ubepde.sqfaer(0) != 0;
                }
            }
            // Height is read before width, from offsets sqfaer(28) and sqfaer(35), and both are
            // stored as uint without a size check.
            int height = reader.zjs(ubepde.sqfaer(28), ubepde.sqfaer(1) != 0);
            int width = reader.zjs(ubepde.sqfaer(35), ubepde.sqfaer(1) != 0);
            image.ygirwi.rqdwnp = (uint)width;
            image.ygirwi.rqdwnh = (uint)height;
            return ubepde.sqfaer(1) != 0;
        }

        /// <summary>
        /// An unknown unit code still returns the success flag but writes no density field.
        /// </summary>
        private bool TryReadDensity(ubeoyk reader, ubeoyl image)
        {
            if (reader.zjs(ubepde.sqfaer(0), ubepde.sqfaer(1) != 0) != ubepde.sqfaer(2123))
            {
                return ubepde.sqfaer(0) != 0;
            }
            if ((int)reader.wfrobt(ubepde.sqfaer(3), ubepde.sqfaer(1) != 0) != ubepde.sqfaer(2124))
            {
                return ubepde.sqfaer(0) != 0;
            }
            if (reader.zjs(ubepde.sqfaer(2), ubepde.sqfaer(1) != 0) < ubepde.sqfaer(37))
            {
                return ubepde.sqfaer(0) != 0;
            }
            // This read's result is discarded.
            reader.zjs(ubepde.sqfaer(33), ubepde.sqfaer(1) != 0);
            int units = reader.wfrobt(ubepde.sqfaer(5));
            int xDensity = reader.zjs(ubepde.sqfaer(79), ubepde.sqfaer(1) != 0);
            int yDensity = reader.zjs(ubepde.sqfaer(81), ubepde.sqfaer(1) != 0);
            // Unit codes 0, 1 and 2 each fill their own pair of x and y fields, so each call
            // changes at most one pair.
            switch (units)
            {
                case 0:
                    image.ygirwi.rqdwni = xDensity;
                    image.ygirwi.rqdwnm = yDensity;
                    break;
                case 1:
                    image.ygirwi.rqdwnj = xDensity;
                    image.ygirwi.rqdwnn = yDensity;
                    break;
                case 2:
                    image.ygirwi.rqdwnk = xDensity * ubepde.sqfaer(42);
                    image.ygirwi.rqdwno = yDensity * ubepde.sqfaer(42);
                    break;
            }
            return ubepde.sqfaer(1) != 0;
        }

        /// <summary>
        /// Returns the filled image or null; an exception from the reader or the helpers is caught
        /// and also gives null.
        /// </summary>
        public ubeoyl weewvi(ubeoyk reader, ubeopr owner)
        {
            try
            {
                reader.truodq = ubepde.sqfaer(0);
                if (!IsStartOfImage(reader))
                {
                    return null;
                }
                // truodq is advanced by sqfaer(2) before ubepbu captures it.
                reader.truodq += ubepde.sqfaer(2);
                ubepbu privateData = new ubepbu(reader.truodq, reader.truodr);
                ubeoyl image = new ubepbs(this, privateData, owner);
                if (!TryReadDensity(reader, image))
                {
                    return null;
                }
                bool hasColorFormat = ubepde.sqfaer(0) != 0;
                bool hasFrameSize = ubepde.sqfaer(0) != 0;
                // The flags are only ever set and never cleared, so one matching segment of each
                // kind is enough; a later match overwrites the stored values.
                while (jmsjis(reader))
                {
                    if (TryReadColorFormat(reader, image))
                    {
                        hasColorFormat = ubepde.sqfaer(1) != 0;
                    }
                    else if (TryReadFrameSize(reader, image))
                    {
                        hasFrameSize = ubepde.sqfaer(1) != 0;
                    }
                }
                // Density alone is not enough; both the color format and the frame size must have
                // been found.
                if (hasColorFormat & hasFrameSize)
                {
                    return image;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
