/*
 * Parses header-style segments from a byte stream and loads per-index data from stored offsets.
 * Each rejected input is reported through seyqww.wsvoej with asmgqp and makes the method return
 * false. nkunrc reads a length, a checked byte, two 16-bit dimensions and a count, then three
 * bytes per component. The asmguq flag switches it between a pass that only inspects sampling
 * bytes and a pass that validates and stores everything. A successful storing pass sets asmguw,
 * which nkunrd requires before it records byte pairs at offset asmguo, while nkunre seeks the
 * stream from asmgqp.wsvocv to each distinct nonzero asmguc entry and reads a block per index.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class seyqxj : seyqwx
    {
        /// <summary>
        /// Returns true only when the whole segment was read and accepted. Any failed read from
        /// nkunrl or nkunri returns false at once without a report, since the bytes after it cannot
        /// be used.
        /// </summary>
        bool nkunrc(byte marker)
        {
            // asmguw is set at the end of a successful storing pass, so a second such segment is
            // rejected here in either mode.
            if (asmguw)
            {
                seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 58542), seyvvz.vgnykm("", 59005), new object[seyvvw.vgnykc(0)]);
                return seyvvw.vgnykc(0) != 0;
            }
            // The marker is kept only in the storing pass.
            if (!asmguq)
                asmgux = marker;
            ushort length;
            if (!nkunrl(out length))
            {
                return seyvvw.vgnykc(0) != 0;
            }
            // Lengths below a fixed minimum are rejected before any byte of the segment body is
            // read.
            if (length < seyvvw.vgnykc(4))
            {
                if (!asmguq)
                {
                    seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 58542), seyvvz.vgnykm("", 61887), new object[seyvvw.vgnykc(0)]);
                }
                return seyvvw.vgnykc(0) != 0;
            }
            // The remaining length must split evenly into fixed-size per-component records. The
            // quotient becomes componentCount, which in the storing pass must also equal asmgun.
            length = (ushort)(length - seyvvw.vgnykc(8));
            if (length % seyvvw.vgnykc(7) != 0)
            {
                if (!asmguq)
                {
                    seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 58542), seyvvz.vgnykm("", 61887), new object[seyvvw.vgnykc(0)]);
                }
                return seyvvw.vgnykc(0) != 0;
            }
            ushort componentCount = (ushort)(length / seyvvw.vgnykc(7));
            if (!asmguq && componentCount != asmgun)
            {
                seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 58542), seyvvz.vgnykm("", 58755), new object[seyvvw.vgnykc(0)]);
                return seyvvw.vgnykc(0) != 0;
            }
            byte value;
            if (!nkunri(out value))
            {
                return seyvvw.vgnykc(0) != 0;
            }
            // This byte must equal a fixed constant; anything else is rejected, with a report only
            // in the storing pass.
            if (value != seyvvw.vgnykc(8))
            {
                if (!asmguq)
                {
                    seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 58542), seyvvz.vgnykm("", 61014), new object[seyvvw.vgnykc(0)]);
                }
                return seyvvw.vgnykc(0) != 0;
            }
            ushort dimension;
            // The inspecting pass skips the two dimension fields with nkunrn instead of reading
            // them.
            if (asmguq)
            {
                nkunrn((ushort)seyvvw.vgnykc(2));
            }
            else
            {
                if (!nkunrl(out dimension))
                {
                    return seyvvw.vgnykc(0) != 0;
                }
                // A dimension fails only if it is below both limits, so meeting either asmguj or
                // asmgum is enough. The second value follows the same rule with asmgui and asmguk.
                if (dimension < asmguj && dimension < asmgum)
                {
                    seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 58542), seyvvz.vgnykm("", 60667), new object[seyvvw.vgnykc(0)]);
                    return seyvvw.vgnykc(0) != 0;
                }
                asmguz = dimension;
                if (!nkunrl(out dimension))
                {
                    return seyvvw.vgnykc(0) != 0;
                }
                if (dimension < asmgui && dimension < asmguk)
                {
                    seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 58542), seyvvz.vgnykm("", 61585), new object[seyvvw.vgnykc(0)]);
                    return seyvvw.vgnykc(0) != 0;
                }
                asmguy = dimension;
            }
            if (!nkunri(out value))
            {
                return seyvvw.vgnykc(0) != 0;
            }
            // The count byte must agree with the count derived from the length, in both passes.
            if (value != componentCount)
            {
                if (!asmguq)
                {
                    seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 58542), seyvvz.vgnykm("", 61887), new object[seyvvw.vgnykc(0)]);
                }
                return seyvvw.vgnykc(0) != 0;
            }
            for (ushort index = (ushort)seyvvw.vgnykc(0); index < componentCount; index = (ushort)(index + seyvvw.vgnykc(1)))
            {
                if (!nkunri(out value))
                {
                    return seyvvw.vgnykc(0) != 0;
                }
                // Per-component data is written to asmgva, asmgvb and asmgvc at the component's
                // index only in the storing pass, so those arrays must hold at least
                // componentCount entries.
                if (!asmguq)
                    asmgva[index] = value;
                if (!nkunri(out value))
                {
                    return seyvvw.vgnykc(0) != 0;
                }
                if (asmguq)
                {
                    if (index == 0)
                    {
                        // For the first component, the byte is split into a high part by shift and
                        // a low part by mask. Both parts must be among three accepted values, and
                        // a set asmgwn also marks the input as unsupported through asmgur.
                        asmgtx = (byte)(value >> seyvvw.vgnykc(2));
                        asmgty = (byte)(value & seyvvw.vgnykc(44));
                        bool horizontalSupported = asmgtx == seyvvw.vgnykc(1) || asmgtx == seyvvw.vgnykc(6) || asmgtx == seyvvw.vgnykc(2);
                        bool verticalSupported = asmgty == seyvvw.vgnykc(1) || asmgty == seyvvw.vgnykc(6) || asmgty == seyvvw.vgnykc(2);
                        if (!horizontalSupported || !verticalSupported || asmgwn)
                        {
                            asmgur = seyvvw.vgnykc(1) != 0;
                        }
                    }
                    else if (value != seyvvw.vgnykc(76))
                    {
                        // Any later component whose byte differs from a fixed value also sets
                        // asmgur.
                        asmgur = seyvvw.vgnykc(1) != 0;
                    }
                }
                else
                {
                    asmgvb[index] = value;
                    // When the inspecting pass found nothing unsupported, the storing pass demands
                    // the same bytes: the first component must equal asmgtx and asmgty recombined,
                    // and every other component must equal the fixed value.
                    if (!asmgur)
                    {
                        if (index == 0)
                        {
                            if (value != (asmgtx << seyvvw.vgnykc(2) | asmgty))
                            {
                                seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 58542), seyvvz.vgnykm("", 62857), new object[seyvvw.vgnykc(0)]);
                                return seyvvw.vgnykc(0) != 0;
                            }
                        }
                        else
                        {
                            if (value != seyvvw.vgnykc(76))
                            {
                                seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 58542), seyvvz.vgnykm("", 62857), new object[seyvvw.vgnykc(0)]);
                                return seyvvw.vgnykc(0) != 0;
                            }
                        }
                    }
                }

                if (!nkunri(out value))
                {
                    return seyvvw.vgnykc(0) != 0;
                }

                // nkunre also writes asmgvc and replaces these entries when it runs.
                if (!asmguq)
                    asmgvc[index] = value;
            }

            if (!asmguq)
            {
                // Marks the segment as seen, which blocks a repeat at the top of this method and
                // enables nkunrd.
                asmguw = seyvvw.vgnykc(1) != 0;
            }

            return seyvvw.vgnykc(1) != 0;
        }

        /// <summary>
        /// Requires a stored segment first. It reads a length that must match a formula in asmgup,
        /// then a count byte equal to asmgup, then asmgup pairs of bytes.
        /// </summary>
        bool nkunrd()
        {
            if (!asmguw)
            {
                seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 63147), seyvvz.vgnykm("", 62152), new object[seyvvw.vgnykc(0)]);
                return seyvvw.vgnykc(0) != 0;
            }

            ushort length;
            if (!nkunrl(out length))
            {
                return seyvvw.vgnykc(0) != 0;
            }

            if (length != seyvvw.vgnykc(5) + asmgup * seyvvw.vgnykc(6))
            {
                seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 63147), seyvvz.vgnykm("", 62152), new object[seyvvw.vgnykc(0)]);
                return seyvvw.vgnykc(0) != 0;
            }

            byte value;
            if (!nkunri(out value))
            {
                return seyvvw.vgnykc(0) != 0;
            }

            if (value != asmgup)
            {
                seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 63147), seyvvz.vgnykm("", 62152), new object[seyvvw.vgnykc(0)]);
                return seyvvw.vgnykc(0) != 0;
            }

            for (byte index = (byte) seyvvw.vgnykc(0); index < asmgup; index = (byte)(index + seyvvw.vgnykc(1)))
            {
                if (!nkunri(out value))
                {
                    return seyvvw.vgnykc(0) != 0;
                }

                // Pairs are stored at asmguo plus the index, so asmgvd and asmgve need room for
                // asmguo + asmgup entries.
                asmgvd[asmguo + index] = value;
                if (!nkunri(out value))
                {
                    return seyvvw.vgnykc(0) != 0;
                }

                asmgve[asmguo + index] = value;
            }

            // Skips the trailing bytes of the segment without interpreting them.
            nkunrn((ushort) seyvvw.vgnykc(7));
            return seyvvw.vgnykc(1) != 0;
        }

        /// <summary>
        /// Requires asmguc[0] to be nonzero. For each of asmgun indices it loads a block from the
        /// offset in asmguc, or reuses the previous index's mapping when the entry is zero or
        /// repeats its predecessor.
        /// </summary>
        bool nkunre()
        {
            if (asmguc[seyvvw.vgnykc(0)] == 0u)
            {
                seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 61716), seyvvz.vgnykm("", 63392), new object[seyvvw.vgnykc(0)]);
                return seyvvw.vgnykc(0) != 0;
            }

            // asmgwf is cleared on every call that passes the first check.
            asmgwf = seyvvw.vgnykc(0) != 0;
            for (byte index = (byte) seyvvw.vgnykc(0); index < asmgun; index = (byte)(index + seyvvw.vgnykc(1)))
            {
                // Index 0 always takes this branch, because the check above already rejected a
                // zero first entry, so the else branch never reads index -1.
                if (asmguc[index] != 0u && (index == 0 || asmguc[index] != asmguc[index - seyvvw.vgnykc(1)]))
                {
                    // Only entries before index - 1 are compared, since the immediate predecessor
                    // is already known to differ. An offset that matches any earlier nonadjacent
                    // entry is reported as an error.
                    for (byte other = (byte) seyvvw.vgnykc(0);
                        other < index - seyvvw.vgnykc(1);
                        other = (byte)(other + seyvvw.vgnykc(1)))
                    {
                        if (asmguc[index] == asmguc[other])
                        {
                            seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 61716), seyvvz.vgnykm("", 59876), new object[seyvvw.vgnykc(0)]);
                            return seyvvw.vgnykc(0) != 0;
                        }
                    }

                    // The first bytes of the buffer get fixed header values and the current index.
                    // The data read from the stream fills the buffer from a fixed offset onward.
                    byte[] buffer = new byte[seyvvw.vgnykc(115)];
                    buffer[seyvvw.vgnykc(0)] = (byte) seyvvw.vgnykc(28);
                    buffer[seyvvw.vgnykc(1)] = (byte) seyvvw.vgnykc(350);
                    buffer[seyvvw.vgnykc(6)] = (byte) seyvvw.vgnykc(0);
                    buffer[seyvvw.vgnykc(7)] = (byte) seyvvw.vgnykc(113);
                    buffer[seyvvw.vgnykc(2)] = index;
                    seyqxe stream = asmgqp.wsvocv();
                    // The stream is positioned at the offset stored for this index, with the seek
                    // origin taken from a constant.
                    stream.tkxiaq(asmgqp.yoynln, asmguc[index], (System.IO.SeekOrigin)seyvvw.vgnykc(0));
                    // A short read makes the call fail without a report.
                    if (stream.tkxiao(asmgqp.yoynln, buffer, seyvvw.vgnykc(29), seyvvw.vgnykc(60)) != seyvvw.vgnykc(60))
                    {
                        return seyvvw.vgnykc(0) != 0;
                    }

                    // Each buffer is kept per index, and asmgvc maps the index to itself, so the
                    // index owns its own block.
                    asmgus[index] = buffer;
                    asmgvc[index] = index;
                }
                else
                {
                    // A zero or repeated offset makes this index share the mapping of the index
                    // before it. Runs of equal offsets therefore all point to the first index of
                    // the run.
                    asmgvc[index] = asmgvc[index - seyvvw.vgnykc(1)];
                }
            }

            return seyvvw.vgnykc(1) != 0;
        }
    }
}
