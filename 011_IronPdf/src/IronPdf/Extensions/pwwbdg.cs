/*
 * Repacks separate planes of sample rows into interleaved blocks: for each block, uxebkh by uxebki
 * bytes from the uxebmd rows, followed by one byte each from uxebme and uxebmf. wkugej writes
 * straight into the caller's buffer and asks the wkugej overload for a new row group whenever the
 * group counter uxebmi is back at zero. wkugek produces the same units one at a time through a
 * scratch buffer. xdq settles the factors uxebkh and uxebki, forces both to 1 when the mode check
 * fails or uxeblb is set, and reports any change.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class pwwbdg : pwwbcu
    {
        private bool wkugej(byte[] output, int offset, int count)
        {
            // count must be a whole number of units of uxebmj bytes; otherwise the request is
            // reported and nothing is written.
            if (count % uxebmj != 0)
            {
                pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 63610), pwweyr.bddbwd("", 57530), new object[0]);
                return false;
            }

            int position = offset;
            int remaining = count;
            do
            {
                // A zero counter means the buffered rows are used up, so a new group is requested
                // first; if that fails, the call returns false.
                if (uxebmi == 0 && !wkugej(uxebki * pwweyq.fcnweh(7)))
                {
                    return false;
                }

                // The luma start skips uxebmi groups of uxebki rows, each uxeblz wide; both chroma
                // indexes start at uxebmi * uxebmb and advance by one per block.
                uint lumaIndex = uxebmi * uxebki * uxeblz;
                int target = position;
                uint firstChromaIndex = uxebmi * uxebmb;
                uint secondChromaIndex = uxebmi * uxebmb;

                for (uint block = 0; block < uxebmh; block++)
                {
                    uint index = lumaIndex;
                    for (byte row = 0; row < uxebki; row++)
                    {
                        for (byte column = 0; column < uxebkh; column++)
                        {
                            // The flat index is split into a row of the jagged array and a column
                            // within it.
                            output[target++] = uxebmd[index / uxeblz][index % uxeblz];
                            index++;
                        }
                        // This moves back to the block's first column in the next row. Example:
                        // with uxeblz 8, uxebkh 2, uxebki 2 and uxebmi 0, block 0 reads 0, 1, 8,
                        // 9, and block 1 reads 2, 3, 10, 11 once lumaIndex has moved on by 2.
                        index += uxeblz - uxebkh;
                    }
                    lumaIndex += uxebkh;

                    output[target++] = uxebme[firstChromaIndex / uxebmb][firstChromaIndex % uxebmb];
                    firstChromaIndex++;
                    output[target++] = uxebmf[secondChromaIndex / uxebmb][secondChromaIndex % uxebmb];
                    secondChromaIndex++;
                }

                uxebmi++;
                // Wrapping at uxebmc makes the next pass start with a refill.
                if (uxebmi == uxebmc)
                {
                    uxebmi = 0;
                }

                // Each pass accounts for exactly uxebmj bytes of output.
                position += (int)uxebmj;
                remaining -= (int)uxebmj;
            }
            while (remaining > 0);

            return true;
        }

        private bool wkugek(byte[] output, int offset, int count)
        {
            if (count % uxebmj != 0)
            {
                pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 62099), pwweyr.bddbwd("", 63471), new object[0]);
                return false;
            }

            int position = offset;
            // One unit-sized buffer is reused: each pass fills it through the two-argument wkugej
            // overload and copies all of it to the next output position.
            byte[] chunk = new byte[(int)uxebmj];
            int remaining = count;
            do
            {
                if (!wkugej(chunk, 1))
                {
                    return false;
                }

                Buffer.BlockCopy(chunk, 0, output, position, chunk.Length);
                position += (int)uxebmj;
                remaining -= (int)uxebmj;
            }
            while (remaining > 0);

            return true;
        }

        public void xdq()
        {
            byte previousHorizontal = 0, previousVertical = 0;

            bool supportedMode = uxebgz.ofgibf.liqyid == pwweyq.fcnweh(6)
                && ((int)uxebgz.ofgibf.liqyhz == pwweyq.fcnweh(34) || (int)uxebgz.ofgibf.liqyhz == pwweyq.fcnweh(16));

            if (!supportedMode)
            {
                if (!uxebkg)
                {
                    pwwbct.gejhnu(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 63423), pwweyr.bddbwd("", 57578), new object[0]);
                }
                // Fallback to 1 by 1 with uxeblb cleared, so each block carries a single uxebmd
                // byte.
                uxebkh = 1;
                uxeblb = false;
                uxebki = 1;
                uxebkf = true;
                return;
            }

            uxebkf = true;
            uxebla = true;
            // The current factors are kept so that a change made by wkugep can be reported; uxebla
            // stays set only around that call.
            previousHorizontal = uxebkh;
            previousVertical = uxebki;
            wkugep();

            // When uxeblb is set, the factors are forced to 1 whatever wkugep chose.
            if (uxeblb)
            {
                uxebkh = 1;
                uxebki = 1;
            }
            uxebla = false;

            // When uxebkg is set, the report also carries the previous factors.
            if ((uxebkh != previousHorizontal || uxebki != previousVertical) && !uxeblb)
            {
                if (!uxebkg)
                {
                    pwwbct.gejhnu(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 63423), pwweyr.bddbwd("", 57658),
                        new object[] { uxebkh, uxebki });
                }
                else
                {
                    pwwbct.gejhnu(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 63423), pwweyr.bddbwd("", 59752),
                        new object[] { uxebkh, uxebki, previousHorizontal, previousVertical });
                }
            }

            if (uxeblb)
            {
                if (!uxebkg)
                {
                    pwwbct.gejhnu(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 63423), pwweyr.bddbwd("", 58628), new object[0]);
                }
                else
                {
                    pwwbct.gejhnu(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 63423), pwweyr.bddbwd("", 58020),
                        new object[] { previousHorizontal, previousVertical });
                }
            }

            // A horizontal factor smaller than the vertical one, for example 1 by 2, gets its own
            // report.
            if (!uxeblb && uxebkh < uxebki)
            {
                pwwbct.gejhnu(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 63423), pwweyr.bddbwd("", 59392),
                    new object[] { uxebkh, uxebki });
            }

            uxebkf = true;
        }
    }
}
