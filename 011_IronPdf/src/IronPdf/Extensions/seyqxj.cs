/*
 * Unpacks strip data into a caller's buffer in one of two ways and settles the block dimensions
 * before either is used. nkunqr builds each output unit by gathering an asmgtx by asmgty block
 * from the asmgvt plane, then one sample each from asmgvu and asmgvv, calling nkunsd to refill
 * whenever the row counter asmgvy is zero. nkunqs instead copies whole units read by nkunsc.
 * nkunqt sets asmgtx and asmgty, reporting through seyqww when they differ from the values held
 * before the call.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed partial class seyqxj : seyqwx
    {
        private bool nkunqr(byte[] buffer, int offset, int length)
        {
            uint column = 0;
            // The length must be a whole number of asmgvz-sized units; a partial unit is reported
            // and nothing is written.
            long remainder = length % (long)asmgvz;
            if (remainder != 0L)
            {
                seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 60167), seyvvz.vgnykm("", 63224), new object[0]);
                return false;
            }

            int lineStart = offset;
            int remaining = length;
            do
            {
                // A refill happens only at asmgvy zero, so it runs once per asmgvs units, and a
                // zero result from nkunsd aborts the whole call.
                if (asmgvy == 0u && nkunsd(asmgty * seyvvw.vgnykc(8)) == 0)
                {
                    return false;
                }

                // asmgvp is the row width of the first plane, so this offset skips asmgvy bands of
                // asmgty rows each.
                uint blockStart = asmgvy * asmgty * asmgvp;
                uint firstChromaIndex = asmgvy * asmgvr;
                uint secondChromaIndex = asmgvy * asmgvr;
                int position = lineStart;
                int planeRow;
                int planeColumn;

                for (; column < asmgvx; column++)
                {
                    uint index = blockStart;
                    for (byte blockRow = 0; blockRow < asmgty; blockRow++)
                    {
                        for (byte blockColumn = 0; blockColumn < asmgtx; blockColumn++)
                        {
                            planeRow = (int)(index / asmgvp);
                            planeColumn = (int)(index % asmgvp);
                            index++;
                            buffer[position++] = asmgvt[planeRow][planeColumn];
                        }
                        // Skips the rest of the plane row. With asmgtx 2, asmgty 2 and asmgvp 8, a
                        // block at 0 reads indices 0, 1, 8 and 9, and the next block starts at 2.
                        index += asmgvp - asmgtx;
                    }
                    blockStart += asmgtx;

                    // Both extra samples share one index into planes of row width asmgvr, taking
                    // one sample per block.
                    planeRow = (int)(firstChromaIndex / asmgvr);
                    planeColumn = (int)(firstChromaIndex % asmgvr);
                    firstChromaIndex++;
                    buffer[position++] = asmgvu[planeRow][planeColumn];

                    planeRow = (int)(secondChromaIndex / asmgvr);
                    planeColumn = (int)(secondChromaIndex % asmgvr);
                    secondChromaIndex++;
                    buffer[position++] = asmgvv[planeRow][planeColumn];
                }

                // asmgvy wraps to zero at asmgvs, which forces the refill at the top of the next
                // unit.
                asmgvy++;
                if (asmgvy == asmgvs)
                {
                    asmgvy = 0;
                }

                lineStart += (int)asmgvz;
                remaining -= (int)asmgvz;
            } while (remaining > 0);

            return true;
        }

        private bool nkunqs(byte[] buffer, int offset, int length)
        {
            long remainder = length % (long)asmgvz;
            if (remainder != 0L)
            {
                seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 60804), seyvvz.vgnykm("", 59496), new object[0]);
                return false;
            }

            int position = offset;
            // A temporary unit buffer is filled by nkunsc and then block-copied, so a failed read
            // leaves earlier units in place and stops at the failing one.
            byte[] line = new byte[(int)asmgvz];
            int remaining = length;
            do
            {
                if (nkunsc(line, 1) == 0)
                {
                    return false;
                }
                Buffer.BlockCopy(line, 0, buffer, position, line.Length);
                position += (int)asmgvz;
                remaining -= (int)asmgvz;
            } while (remaining > 0);

            return true;
        }

        public void nkunqt()
        {
            byte previousWidth = 0, previousHeight = 0;
            short mode = asmgqp.yoynlc.oitfwx;
            seyqwm kind = asmgqp.yoynlc.oitfwt;

            // Only this mode and kind pair runs nkunqy to set the dimensions; every other case
            // falls back to 1 by 1.
            if (mode == seyvvw.vgnykc(7) && ((int)kind == seyvvw.vgnykc(5) || (int)kind == seyvvw.vgnykc(17)))
            {
                asmgtv = true;
                // The values held on entry are saved so they can be compared and included in the
                // reports.
                previousWidth = asmgtx;
                previousHeight = asmgty;
                // asmguq is true only while nkunqy runs.
                asmguq = true;
                nkunqy();
                // When asmgur is set, 1 by 1 replaces whatever nkunqy produced.
                if (asmgur)
                {
                    asmgtx = 1;
                    asmgty = 1;
                }
                asmguq = false;

                // A change is reported only when asmgur is clear; asmgtw picks the message that
                // also carries the earlier values.
                if (asmgtx != previousWidth || asmgty != previousHeight)
                {
                    if (!asmgur)
                    {
                        if (!asmgtw)
                        {
                            seyqww.wsvoen(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 63720), seyvvz.vgnykm("", 59538), new object[] { asmgtx, asmgty });
                        }
                        else
                        {
                            seyqww.wsvoen(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 63720), seyvvz.vgnykm("", 62092), new object[] { asmgtx, asmgty, previousWidth, previousHeight });
                        }
                    }
                }

                if (asmgur)
                {
                    if (!asmgtw)
                    {
                        seyqww.wsvoen(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 63720), seyvvz.vgnykm("", 63610), new object[0]);
                    }
                    else
                    {
                        seyqww.wsvoen(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 63720), seyvvz.vgnykm("", 59544), new object[] { previousWidth, previousHeight });
                    }
                }

                // A width smaller than the height gets its own report.
                if (!asmgur && asmgtx < asmgty)
                {
                    seyqww.wsvoen(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 63720), seyvvz.vgnykm("", 57432), new object[] { asmgtx, asmgty });
                }
            }
            else
            {
                if (!asmgtw)
                {
                    seyqww.wsvoen(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 63720), seyvvz.vgnykm("", 58915), new object[0]);
                }
                // The fallback also clears asmgur, so later steps never see a stale value.
                asmgtx = 1;
                asmgty = 1;
                asmgur = false;
            }

            asmgtv = true;
        }
    }
}
