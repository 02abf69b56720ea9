/*
 * Builds integer lookup tables for a three-channel conversion. The constructor allocates a byte
 * clamp table and five int tables (lumaTable, redFromCr, blueFromCb, greenFromCr, greenFromCb) in
 * a switch-driven loop. Build fills the clamp table, then takes three weights from coefficients
 * and derives two spans and four fixed-point factors. For each index it scales a running sample
 * against limits from ranges and stores one entry in each table. Build writes into the arrays the
 * constructor allocated and can be called again to refill them in place.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class YccConversionTable
    {
        private const int RangeSize = 256;
        private const int EntryCount = 16;
        private const int OneHalf = 32768;
        /// <summary>
        /// Byte table whose length is oqlkwl.mkhgyn(53). Build gives it a zeroed head, an identity
        /// run of bytes 0, 1, 2 and so on, and a run filled with one constant.
        /// </summary>
        private byte[] clampTable;
        /// <summary>
        /// Per-index contributions. The redFromCr and blueFromCb entries are shifted right by
        /// oqlkwl.mkhgyn(35) when stored; both green entries are stored unshifted, and only
        /// greenFromCb includes the oqlkwl.mkhgyn(215) offset.
        /// </summary>
        private int[] redFromCr;
        private int[] blueFromCb;
        private int[] greenFromCr;
        private int[] greenFromCb;
        /// <summary>
        /// Filled by Scale from sample + oqlkwl.mkhgyn(64) over the span ranges[0]..ranges[1].
        /// </summary>
        private int[] lumaTable;

        /// <summary>
        /// Allocates the tables. Each int table gets oqlkwl.mkhgyn(EntryCount) slots, the same
        /// bound at which Build's fill loop stops. step names which table the next pass allocates,
        /// and the case that returns ends the loop.
        /// </summary>
        public YccConversionTable()
        {
            clampTable = new byte[oqlkwl.mkhgyn(53)];
            int step = 0, route = 0, selector = 0;
            int state = 0;
            while (true)
            {
                switch (state)
                {
                    case 0:
                        step = oqlkwl.mkhgyn(85);
                        route = -26;
                        state = 1;
                        break;
                    case 1:
                        route ^= oqlkwl.mkhgyn(911);
                        state = 2;
                        break;
                    case 2:
                        selector = oqljpd.ltwhwc(96);
                        state = 3;
                        break;
                    case 3:
                        selector ^= oqlkwl.mkhgyn(271);
                        switch (selector + 170)
                        {
                            case 0:
                                selector = -2;
                                state = 3;
                                break;
                            case 1:
                                state = 5;
                                break;
                            case 2:
                                state = 6;
                                break;
                            case 3:
                                state = 1;
                                break;
                            default:
                                state = 2;
                                break;
                        }
                        break;
                    case 4:
                        step ^= oqlkwl.mkhgyn(72);
                        state = 5;
                        break;
                    case 5:
                        route = oqlhur.pdgjdg(149);
                        selector = -15;
                        state = 3;
                        break;
                    case 6:
                        switch (route)
                        {
                            default:
                                selector = oqljqj.eucaki(102);
                                state = 3;
                                break;
                            case -172:
                                state = 0;
                                break;
                            case -171:
                                route = -28;
                                state = 1;
                                break;
                            case -170:
                                switch (step)
                                {
                                    case 173:
                                        redFromCr = new int[oqlkwl.mkhgyn(EntryCount)];
                                        step = 4;
                                        state = 4;
                                        break;
                                    case 174:
                                        lumaTable = new int[oqlkwl.mkhgyn(EntryCount)];
                                        step = 7;
                                        state = 4;
                                        break;
                                    case 175:
                                        greenFromCr = new int[oqlkwl.mkhgyn(EntryCount)];
                                        step = 6;
                                        state = 4;
                                        break;
                                    case 176:
                                        blueFromCb = new int[oqlkwl.mkhgyn(EntryCount)];
                                        step = 27;
                                        state = 4;
                                        break;
                                    case 177:
                                        step = 5;
                                        state = 4;
                                        break;
                                    case 178:
                                        greenFromCb = new int[oqlkwl.mkhgyn(EntryCount)];
                                        step = 26;
                                        state = 4;
                                        break;
                                    case 179:
                                        return;
                                    default:
                                        route = oqlkco.gefupu(87);
                                        state = 1;
                                        break;
                                }
                                break;
                            case -169:
                                state = 4;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// coefficients needs at least three weights, and coefficients[1] is the divisor for both
        /// green factors. ranges must be long enough for every index read below. All the factors
        /// are computed before any table entry is written, because the entries are built from them.
        /// </summary>
        public void Build(float[] coefficients, float[] ranges)
        {
            float greenWeight = 0, blueWeight = 0, redSpan = 0;
            int redFactor = 0, greenRedFactor = 0;
            float blueSpan = 0;
            int blueFactor = 0, greenBlueFactor = 0, index = 0, sample = 0, cbValue = 0;
            int crValue = 0, selector = 0, step = 0, route = 0;

            // Zeros the head, then the loop writes byte l at offset head length + l, so an
            // identity run follows the zeros directly.
            Array.Clear(clampTable, oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(EntryCount));
            for (int l = oqlkwl.mkhgyn(0); l < oqlkwl.mkhgyn(EntryCount); l += oqlkwl.mkhgyn(1))
                clampTable[oqlkwl.mkhgyn(EntryCount) + l] = (byte)l;

            // A run of oqlkwl.mkhgyn(171) bytes starting here is set to one constant. These writes
            // come after the identity run, so they win wherever the two overlap.
            int start = oqlkwl.mkhgyn(171);
            int end = start + oqlkwl.mkhgyn(171);
            for (int m = start; m < end; m += oqlkwl.mkhgyn(1))
                clampTable[m] = (byte)oqlkwl.mkhgyn(25);
            float redWeight = coefficients[oqlkwl.mkhgyn(0)];

            int state = 7;
            while (true)
            {
                switch (state)
                {
                    case 4:
                        step ^= oqlkwl.mkhgyn(622);
                        route = oqljpd.ltwhwc(88);
                        state = 5;
                        break;
                    case 5:
                        route ^= oqlkwl.mkhgyn(271);
                        switch (route)
                        {
                            case -177:
                                route = -25;
                                state = 5;
                                break;
                            case -176:
                                state = 7;
                                break;
                            case -175:
                                state = 4;
                                switch (step)
                                {
                                    case -173:
                                        // Stored negated: blueWeight * blueSpan / greenWeight,
                                        // passed through ToFixed. greenRedFactor uses the red
                                        // weight and span the same way.
                                        greenBlueFactor = -ToFixed(blueWeight * blueSpan / greenWeight);
                                        step = -22;
                                        break;
                                    case -172:
                                        // span = K - K * weight with K = oqlkwl.axbh(27); for
                                        // example, K 4 and weight 0.25 give 3. blueSpan below
                                        // follows the same rule with the blue weight.
                                        redSpan = oqlkwl.axbh(27) - oqlkwl.axbh(27) * redWeight;
                                        step = -24;
                                        break;
                                    case -171:
                                        blueWeight = coefficients[oqlkwl.mkhgyn(2)];
                                        step = -25;
                                        break;
                                    case -170:
                                        sample = oqlkwl.mkhgyn(292);
                                        step = -19;
                                        break;
                                    case -169:
                                        // The red and blue factors are the spans themselves in
                                        // fixed point; neither is divided by a weight.
                                        blueFactor = ToFixed(blueSpan);
                                        step = -32;
                                        break;
                                    case -168:
                                        greenRedFactor = -ToFixed(redWeight * redSpan / greenWeight);
                                        step = -17;
                                        break;
                                    case -167:
                                        index = oqlkwl.mkhgyn(0);
                                        step = -27;
                                        break;
                                    case -166:
                                        step = -23;
                                        break;
                                    case -165:
                                        redFactor = ToFixed(redSpan);
                                        step = -21;
                                        break;
                                    case -164:
                                        blueSpan = oqlkwl.axbh(27) - oqlkwl.axbh(27) * blueWeight;
                                        step = -28;
                                        break;
                                    case -163:
                                        greenWeight = coefficients[oqlkwl.mkhgyn(1)];
                                        step = oqlivz.wfikpf(113);
                                        break;
                                    case -162:
                                        state = 28;
                                        break;
                                    default:
                                        route = oqlkco.gefupu(79);
                                        state = 5;
                                        break;
                                }
                                break;
                            case -174:
                                state = 4;
                                break;
                            default:
                                route = oqljpd.ltwhwc(88);
                                state = 5;
                                break;
                        }
                        break;
                    case 7:
                        step = oqlivz.wfikpf(124);
                        route = -6;
                        state = 5;
                        break;
                    case 20:
                        // Maps sample onto ranges[mkhgyn(13)]..ranges[mkhgyn(26)], with
                        // oqlkwl.axbh(13) subtracted from both ends, and a target size of
                        // oqlkwl.axbh(28); cbValue uses the same shift with other range entries.
                        crValue = Scale(sample, ranges[oqlkwl.mkhgyn(13)] - oqlkwl.axbh(13), ranges[oqlkwl.mkhgyn(26)] - oqlkwl.axbh(13), oqlkwl.axbh(28));
                        selector = oqlkwl.mkhgyn(85);
                        state = 21;
                        break;
                    case 21:
                        selector ^= oqlkwl.mkhgyn(622);
                        switch (selector)
                        {
                            case 170:
                                cbValue = Scale(sample, ranges[oqlkwl.mkhgyn(2)] - oqlkwl.axbh(13), ranges[oqlkwl.mkhgyn(3)] - oqlkwl.axbh(13), oqlkwl.axbh(28));
                                selector = 29;
                                break;
                            case 171:
                                selector = 24;
                                break;
                            case 172:
                                // Luma uses the sample plus oqlkwl.mkhgyn(64) and no shift of the
                                // range ends, unlike the two difference values.
                                lumaTable[index] = Scale(sample + oqlkwl.mkhgyn(64), ranges[oqlkwl.mkhgyn(0)], ranges[oqlkwl.mkhgyn(1)], oqlkwl.axbh(0));
                                selector = 30;
                                break;
                            case 173:
                                index += oqlkwl.mkhgyn(1);
                                selector = oqlkwl.mkhgyn(1);
                                break;
                            case 174:
                                // In C#, + binds tighter than >>, so the offset is added to the
                                // product before the right shift is applied.
                                redFromCr[index] = redFactor * crValue + oqlkwl.mkhgyn(215) >> oqlkwl.mkhgyn(35);
                                selector = 3;
                                break;
                            case 175:
                                // Not shifted here, unlike the red and blue entries, and it is the
                                // only green table that includes the offset.
                                greenFromCb[index] = greenBlueFactor * cbValue + oqlkwl.mkhgyn(215);
                                selector = 31;
                                break;
                            case 176:
                                blueFromCb[index] = blueFactor * cbValue + oqlkwl.mkhgyn(215) >> oqlkwl.mkhgyn(35);
                                selector = 2;
                                break;
                            case 177:
                                // Holds the bare product, with no offset and no shift.
                                greenFromCr[index] = greenRedFactor * crValue;
                                selector = 28;
                                break;
                            case 178:
                                // sample advances once per pass, while index is advanced in a
                                // separate case, so each new index is filled from the next sample.
                                sample += oqlkwl.mkhgyn(1);
                                state = 28;
                                break;
                            default:
                                selector = oqlkwl.mkhgyn(85);
                                break;
                        }
                        break;
                    case 28:
                        // Build's only exit: once index reaches the table length, no further
                        // entries are written.
                        if (index < oqlkwl.mkhgyn(EntryCount))
                        {
                            state = 20;
                            break;
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Multiplies by oqlkwl.axbh(29), adds oqlkwl.axbi(35) and truncates toward zero with the
        /// int cast; for example, a factor of 100 and an offset of 0.5 turn 1.234 into (int)123.9 =
        /// 123.
        /// </summary>
        private static int ToFixed(float value) => (int)(value * oqlkwl.axbh(29) + oqlkwl.axbi(35));

        /// <summary>
        /// Computes (value - (int)low) * range / (high - low). low is truncated before the
        /// subtraction, but the divisor uses the untruncated span. When (int)(high - low) is 0,
        /// meaning the span is less than 1 in size, oqlkwl.axbh(15) becomes the divisor instead.
        /// For example, value 50, low 0, high 100 and range 255 give 12750 / 100, which truncates
        /// to 127.
        /// </summary>
        private static int Scale(int value, float low, float high, float range) =>
            (int)((value - (int)low) * range / (((int)(high - low) == 0 ? 0 : 1) != 0 ? high - low : oqlkwl.axbh(15)));

        /// <summary>
        /// Returns min below min, max above max, and value otherwise. min is tested first, so if
        /// min &gt; max, a value below min returns min.
        /// </summary>
        private static int Clamp(int value, int min, int max)
        {
            if (value < min)
                return min;
            if (value <= max)
                return value;
            return max;
        }

        /// <summary>
        /// Upper bound only: returns value when value &lt;= max, and max otherwise.
        /// </summary>
        private static int Min(int value, int max)
        {
            if (value <= max) return value;
            return max;
        }
    }
}
