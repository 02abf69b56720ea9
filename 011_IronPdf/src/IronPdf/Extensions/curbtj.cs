/*
 * Checks whether a byte stream has the expected layout and, if it does, builds a curbtk result
 * from it. It reads a signature, then a density block, then walks the remaining blocks looking for
 * a frame header and a dimensions block. A result comes back only when both of those blocks were
 * found. Every helper reads through one shared reader and its position field wlecrv, which vhylcl
 * resets and SkipSegment moves forward, so the helpers depend on the call order in vhylcl. Any
 * failed check or exception gives null, and vhylcm is not supported.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class curbtj : curbtn, curbqb
    {
        /// <summary>
        /// Reads a length, a marker byte and a kind near the current position. It returns false,
        /// which stops the walk in vhylcl, if the marker does not match or the kind is the stop
        /// value. Otherwise it moves wlecrv forward. Kinds in the listed set advance only by the
        /// fixed header size, and all others advance by that size plus the length that was read.
        /// The move happens before vhylcl tries the header and dimension readers, so they see the
        /// block at the new position.
        /// </summary>
        private bool SkipSegment(curbqc reader)
        {
            int length = reader.fkupna(curcik.emplcv(3), curcik.emplcv(1) != 0);
            byte marker = reader.fkupmy(curcik.emplcv(0));
            int kind = reader.fkupmy(curcik.emplcv(1));

            if (marker != curcik.emplcv(26)) return curcik.emplcv(0) != 0;
            if (kind == curcik.emplcv(2273)) return curcik.emplcv(0) != 0;
            if (kind == curcik.emplcv(1) || (kind >= curcik.emplcv(1822) && kind <= curcik.emplcv(2328))) reader.wlecrv += curcik.emplcv(3);
            else reader.wlecrv += curcik.emplcv(3) + length;
            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Rejects the block unless its identifier matches, its component count is in range and not
        /// the one excluded value, and its stored length equals a fixed part plus a fixed amount
        /// per component. On success, the count is mapped to one of three enum values on the
        /// result: two specific counts get their own values and every other allowed count gets the
        /// third.
        /// </summary>
        private bool ReadFrameHeader(curbqc reader, curbqd result)
        {
            if (reader.fkupna(curcik.emplcv(0), curcik.emplcv(1) != 0) != curcik.emplcv(4516)) return curcik.emplcv(0) != 0;
            int components = reader.fkupmy(curcik.emplcv(14));
            if (components < curcik.emplcv(1) || components > curcik.emplcv(14)) return curcik.emplcv(0) != 0;
            if (components == curcik.emplcv(3)) return curcik.emplcv(0) != 0;
            if (reader.fkupna(curcik.emplcv(3), curcik.emplcv(1) != 0) != (curcik.emplcv(2) + curcik.emplcv(3) * components)) return curcik.emplcv(0) != 0;
            result.sotvnr.xrvnrx = (curbqe.ydpbxw)(components == curcik.emplcv(4) ? curcik.emplcv(0) : components == curcik.emplcv(1) ? curcik.emplcv(1) : curcik.emplcv(3));
            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Reads a single value at the reset position and compares it with one constant.
        /// </summary>
        private bool HasSignature(curbqc reader)
        {
            return reader.fkupna(curcik.emplcv(0), curcik.emplcv(1) != 0) == curcik.emplcv(4517);
        }

        /// <summary>
        /// Accepts identifiers from either of two separate ranges. Width and height are read from
        /// fixed offsets and cast to uint, so a negative read becomes a large value.
        /// </summary>
        private bool ReadDimensions(curbqc reader, curbqd result)
        {
            int kind = reader.fkupna(curcik.emplcv(0), curcik.emplcv(1) != 0);
            if ((kind < curcik.emplcv(4518) || kind > curcik.emplcv(4519)) && (kind < curcik.emplcv(4520) || kind > curcik.emplcv(4521))) return curcik.emplcv(0) != 0;

            int width = reader.fkupna(curcik.emplcv(27), curcik.emplcv(1) != 0);
            int height = reader.fkupna(curcik.emplcv(33), curcik.emplcv(1) != 0);
            result.sotvnr.xrvnrt = (uint) width;
            result.sotvnr.xrvnsb = (uint) height;
            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Requires a matching identifier, a matching second field and a minimum length before the
        /// unit and the two density values are read. Unit 0 and unit 1 each fill their own pair of
        /// fields. Unit 2 multiplies both values by a constant factor first. Any other unit changes
        /// nothing but still returns true.
        /// </summary>
        private bool ReadDensity(curbqc reader, curbqd result)
        {
            if (reader.fkupna(curcik.emplcv(0), curcik.emplcv(1) != 0) != curcik.emplcv(4522)) return curcik.emplcv(0) != 0;
            if ((int)reader.fkupmz(curcik.emplcv(14), curcik.emplcv(1) != 0) != curcik.emplcv(4523)) return curcik.emplcv(0) != 0;
            reader.fkupna(curcik.emplcv(32), curcik.emplcv(1) != 0);
            if (reader.fkupna(curcik.emplcv(3), curcik.emplcv(1) != 0) < curcik.emplcv(35)) return curcik.emplcv(0) != 0;

            int unit = reader.fkupmy(curcik.emplcv(59));
            int horizontal = reader.fkupna(curcik.emplcv(58), curcik.emplcv(1) != 0);
            int vertical = reader.fkupna(curcik.emplcv(79), curcik.emplcv(1) != 0);
            switch (unit)
            {
                case 0:
                    result.sotvnr.xrvnru = horizontal;
                    result.sotvnr.xrvnry = vertical;
                    break;
                case 1:
                    result.sotvnr.xrvnrv = horizontal;
                    result.sotvnr.xrvnrz = vertical;
                    break;
                case 2:
                    result.sotvnr.xrvnrw = horizontal * curcik.emplcv(43);
                    result.sotvnr.xrvnsa = vertical * curcik.emplcv(43);
                    break;
            }

            return curcik.emplcv(1) != 0;
        }

        public curbqd vhylcl(curbqc reader, curbhj options)
        {
            try
            {
                // Starting at zero means every call on the same reader begins from the start.
                reader.wlecrv = curcik.emplcv(0);
                if (!HasSignature(reader)) return null;
                // Steps past the signature so the density block is read next.
                reader.wlecrv += curcik.emplcv(3);

                // curbtk.yxolkz later hands back the reader's byte array and count, taken from
                // this curbtm.
                curbtm source = new curbtm(reader.wlecrw, reader.wlecrx);
                curbqd result = new curbtk(this, source, options);
                // The density block must come directly after the signature, or the stream is
                // rejected.
                if (!ReadDensity(reader, result)) return null;

                bool hasFrame = curcik.emplcv(0) != 0; bool hasSize = curcik.emplcv(0) != 0;
                while (SkipSegment(reader))
                {
                    // continue keeps a block that was accepted as a frame header from also being
                    // tried as a dimensions block.
                    if (ReadFrameHeader(reader, result))
                    {
                        hasFrame = curcik.emplcv(1) != 0;
                        continue;
                    }

                    if (ReadDimensions(reader, result)) hasSize = curcik.emplcv(1) != 0;
                }

                if (hasFrame && hasSize) return result;
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Always throws NotSupportedException, so this type can only read.
        /// </summary>
        public curbqg vhylcm(curbqf source)
        {
            throw new NotSupportedException();
        }
    }
}
