/*
 * Converts a three-component input into three integer outputs using a profile. Initialize stores
 * the profile reference and gives each channel a bucket width of (max - min) / steps. It also
 * fills three lookup curves of the form scale * (i / steps)^exponent. Convert multiplies the input
 * by the profile's 3x3 matrix, clamps each product into its channel range, turns it into a curve
 * index and rounds the value looked up. Both methods are switch-driven loops whose next case comes
 * from values returned by the oqlkwl, oqljqj, oqlgbc and oqljpd helpers. Initialize must run
 * before Convert, since Convert reads the profile, steps, the bucket widths and the curves that
 * Initialize sets.
 */
using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds one profile's precomputed curves and bucket widths, so each conversion is three matrix
    /// rows, three clamps and three table lookups instead of three Math.Pow calls.
    /// </summary>
    internal sealed class ColorSpaceConverter
    {
        /// <summary>
        /// Public constant of 1500; the curve arrays below are sized by oqlkwl.mkhgyn(583), not by
        /// this value.
        /// </summary>
        public const int TableSize = 1500;
        /// <summary>
        /// Number of intervals each channel range is cut into, set from oqlkwl.mkhgyn(582) at the
        /// start of Initialize. It is the divisor for the bucket widths and the top curve index, so
        /// each curve is filled from index 0 through steps, which is steps + 1 entries.
        /// </summary>
        private int steps;
        /// <summary>
        /// Width of one interval per channel, (max - min) / steps. Convert divides a value's offset
        /// from min by it to get the curve index; for example, min 0, max 2 and steps 100 give
        /// 0.02.
        /// </summary>
        private float firstStep;
        private float secondStep;
        private float thirdStep;
        /// <summary>
        /// The three values read from the reference array as the last work of Initialize.
        /// </summary>
        private float firstReference;
        private float secondReference;
        private float thirdReference;
        /// <summary>
        /// Set in Initialize by reference, not copied. Later edits to the profile's min, max or
        /// matrix reach Convert, while the curves and bucket widths keep the values computed when
        /// Initialize ran.
        /// </summary>
        private ColorSpaceProfile profile;

        /// <summary>
        /// Prepares the converter for a profile. source must be non-null because its gamma, min,
        /// max and scale fields are read, and reference needs at least three entries. A second call
        /// overwrites the curves and bucket widths in place.
        /// </summary>
        public void Initialize(ColorSpaceProfile source, float[] reference)
        {
            // Shared by all three curves: just before each channel's curve is filled it is set to
            // oqlkwl.axbi(25) divided by that channel's gamma, so the exponent is inversely
            // proportional to gamma.
            double exponent = 0;
            int first = 0, second = 0, third = 0;
            steps = oqlkwl.mkhgyn(582);
            int route = 0, selector = 0, inner = 0;
            // The loop has only one exit, the branch that fills the third curve and returns. The
            // order in which cases run is decided by XOR-ing route, selector and inner with helper
            // results, not by the order the cases appear in.
            int state = 2;
            while (true)
            {
                switch (state)
                {
                    case 0:
                        route ^= oqlkwl.mkhgyn(478);
                        switch (route - 178)
                        {
                            case 0:
                                state = 3;
                                break;
                            case 1:
                                state = 5;
                                break;
                            case 2:
                                state = 6;
                                break;
                            case 3:
                                state = 7;
                                break;
                            case 4:
                                state = 8;
                                break;
                            case 5:
                                state = 9;
                                break;
                            default:
                                state = 2;
                                break;
                        }
                        break;
                    case 2:
                        route = oqlkwl.mkhgyn(78);
                        state = 0;
                        break;
                    case 3:
                        // Reads profile, so it relies on the case that assigns profile = source
                        // having already run in this loop.
                        exponent = oqlkwl.axbi(25) / profile.firstGamma;
                        route = oqlkwl.mkhgyn(39);
                        state = 0;
                        break;
                    case 5:
                        // For example, firstMin 0, firstMax 2 and steps 100 give a bucket width of
                        // 0.02.
                        firstStep = (profile.firstMax - profile.firstMin) / steps;
                        route = 19;
                        state = 0;
                        break;
                    case 6:
                        first = oqlkwl.mkhgyn(0);
                        route = 16;
                        state = 0;
                        break;
                    case 7:
                        route = 18;
                        state = 0;
                        break;
                    case 8:
                        // Stores the reference only; later reads in this method and in Convert go
                        // through this field.
                        profile = source;
                        route = 21;
                        state = 0;
                        break;
                    case 9:
                        // The bound is inclusive: indices 0 through steps are written, so
                        // firstCurve needs at least steps + 1 slots, or the loop throws
                        // IndexOutOfRangeException.
                        for (; first <= steps; first += oqlkwl.mkhgyn(1))
                            firstCurve[first] = profile.firstScale * (float)Math.Pow((double)first / (double)steps, exponent);
                        // Switches the exponent to the second channel's gamma before that curve is
                        // built.
                        exponent = oqlkwl.axbi(25) / profile.secondGamma;
                        selector = oqljqj.eucaki(103);
                        state = 10;
                        break;
                    case 10:
                        selector ^= oqlkwl.mkhgyn(271);
                        switch (selector)
                        {
                            case -167:
                                // Same rule as the first channel, using the second channel's
                                // range.
                                secondStep = (profile.secondMax - profile.secondMin) / steps;
                                selector = -13;
                                break;
                            case -166:
                                selector = oqlgbc.pschsx(98);
                                break;
                            case -165:
                                second = oqlkwl.mkhgyn(0);
                                selector = -12;
                                break;
                            case -164:
                                // Same inclusive 0..steps fill as the first curve, so secondCurve
                                // needs steps + 1 slots as well.
                                for (; second <= steps; second += oqlkwl.mkhgyn(1))
                                    secondCurve[second] = profile.secondScale * (float)Math.Pow((double)second / (double)steps, exponent);
                                // Switches the exponent to the third channel's gamma before the
                                // last curve is built.
                                exponent = oqlkwl.axbi(25) / profile.thirdGamma;
                                inner = oqlkwl.mkhgyn(74);
                                state = 11;
                                break;
                            default:
                                selector = oqljqj.eucaki(103);
                                break;
                        }
                        break;
                    case 11:
                        inner ^= oqlkwl.mkhgyn(478);
                        switch (inner)
                        {
                            case 171:
                                inner = oqlkwl.mkhgyn(75);
                                break;
                            case 172:
                                // Same rule as the other channels, using the third channel's
                                // range.
                                thirdStep = (profile.thirdMax - profile.thirdMin) / steps;
                                inner = 10;
                                break;
                            case 173:
                                third = oqlkwl.mkhgyn(0);
                                inner = 9;
                                break;
                            case 174:
                                // Fills thirdCurve over 0..steps like the other two curves; the
                                // reference reads below happen only after this loop ends.
                                while (third <= steps)
                                {
                                    thirdCurve[third] = profile.thirdScale * (float)Math.Pow((double)third / (double)steps, exponent);
                                    third += oqlkwl.mkhgyn(1);
                                }
                                // The reference values are read last, and Initialize then returns;
                                // this is the only way out of the loop.
                                firstReference = reference[oqlkwl.mkhgyn(0)];
                                secondReference = reference[oqlkwl.mkhgyn(1)];
                                thirdReference = reference[oqlkwl.mkhgyn(2)];
                                return;
                            default:
                                inner = oqlkwl.mkhgyn(74);
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Maps x, y, z to three integers. For each channel, value = matrix row · (x, y, z), then
        /// value is clamped to [min, max], index = (int)((value - min) / step) is capped at steps,
        /// and output = Round(curve[index]) capped at the channel's scale. For example, with row
        /// (0.5, 0.5, 0), x = 1, y = 3, min 0, max 2, step 0.02 and steps 100, the product 2 stays
        /// at max, the index is 100 and the output is Round(scale).
        /// </summary>
        public void Convert(float x, float y, float z, out int first, out int second, out int third)
        {
            float secondValue = 0, thirdValue = 0;
            int index = 0;
            // The outputs start at 0 so that every out parameter is assigned before the loop runs.
            first = 0;
            second = 0;
            third = 0;
            // The first channel's matrix product is computed before the loop; the second and third
            // are computed inside it.
            float firstValue = profile.matrix[oqlkwl.mkhgyn(0)][oqlkwl.mkhgyn(0)] * x + profile.matrix[oqlkwl.mkhgyn(0)][oqlkwl.mkhgyn(1)] * y + profile.matrix[oqlkwl.mkhgyn(0)][oqlkwl.mkhgyn(2)] * z;
            int step = 0, route = 0, selector = 0;
            // As in Initialize, step, route and selector are XOR-ed with helper values to choose
            // the next case. The branch that returns ends the conversion.
            int state = 10;
            while (true)
            {
                switch (state)
                {
                    case 0:
                        step ^= oqlkwl.mkhgyn(485);
                        state = 5;
                        break;
                    case 1:
                        route ^= oqlkwl.mkhgyn(271);
                        selector = oqlkwl.mkhgyn(2);
                        state = 2;
                        break;
                    case 2:
                        selector ^= oqlkwl.mkhgyn(911);
                        switch (selector - 178)
                        {
                            case 0:
                                state = 5;
                                break;
                            case 1:
                                state = 7;
                                break;
                            case 2:
                                state = 8;
                                break;
                            case 3:
                                state = 1;
                                break;
                            default:
                                selector = oqlkwl.mkhgyn(2);
                                state = 2;
                                break;
                        }
                        break;
                    case 5:
                        route = oqlkwl.mkhgyn(26);
                        selector = 4;
                        state = 2;
                        break;
                    case 7:
                        switch (route)
                        {
                            default:
                                selector = 3;
                                state = 2;
                                break;
                            case 171:
                                state = 10;
                                break;
                            case 172:
                                route = 4;
                                state = 1;
                                break;
                            case 173:
                                state = 0;
                                switch (step)
                                {
                                    case -177:
                                        first = Round(firstCurve[index]);
                                        step = -8;
                                        break;
                                    case -176:
                                        // Lower clamp. Together with the upper clamp it keeps
                                        // value - min between 0 and max - min, so the index cannot
                                        // be negative while the bucket width is positive.
                                        thirdValue = Math.Max(thirdValue, profile.thirdMin);
                                        step = -7;
                                        break;
                                    case -175:
                                        // The int cast truncates toward zero; for example, value
                                        // 1.0, min 0 and width 0.02 give index 50.
                                        index = (int)((thirdValue - profile.thirdMin) / thirdStep);
                                        step = -13;
                                        break;
                                    case -174:
                                        // Upper clamp. A value at max gives an index of steps, the
                                        // last curve slot that Initialize fills.
                                        firstValue = Math.Min(firstValue, profile.firstMax);
                                        step = oqljqj.eucaki(103);
                                        break;
                                    case -173:
                                        index = (int)((secondValue - profile.secondMin) / secondStep);
                                        step = -53;
                                        break;
                                    case -172:
                                        secondValue = Math.Max(secondValue, profile.secondMin);
                                        step = -5;
                                        break;
                                    case -171:
                                        thirdValue = Math.Min(thirdValue, profile.thirdMax);
                                        step = -10;
                                        break;
                                    case -170:
                                        secondValue = profile.matrix[oqlkwl.mkhgyn(1)][oqlkwl.mkhgyn(0)] * x + profile.matrix[oqlkwl.mkhgyn(1)][oqlkwl.mkhgyn(1)] * y + profile.matrix[oqlkwl.mkhgyn(1)][oqlkwl.mkhgyn(2)] * z;
                                        step = -16;
                                        break;
                                    case -169:
                                        // Caps the rounded first output at the channel's integer
                                        // scale, the same number Initialize used as the curve
                                        // multiplier.
                                        first = Math.Min(first, profile.firstScale);
                                        step = -54;
                                        break;
                                    case -168:
                                        // Caps the index at steps, the last filled curve slot,
                                        // whatever the float division produced.
                                        index = Math.Min(steps, index);
                                        step = -56;
                                        break;
                                    case -167:
                                        firstValue = Math.Max(firstValue, profile.firstMin);
                                        step = -1;
                                        break;
                                    case -166:
                                        secondValue = Math.Min(secondValue, profile.secondMax);
                                        step = -2;
                                        break;
                                    case -165:
                                        thirdValue = profile.matrix[oqlkwl.mkhgyn(2)][oqlkwl.mkhgyn(0)] * x + profile.matrix[oqlkwl.mkhgyn(2)][oqlkwl.mkhgyn(1)] * y + profile.matrix[oqlkwl.mkhgyn(2)][oqlkwl.mkhgyn(2)] * z;
                                        step = -14;
                                        break;
                                    case -164:
                                        third = Math.Min(third, profile.thirdScale);
                                        step = -49;
                                        break;
                                    case -163:
                                        index = (int)((firstValue - profile.firstMin) / firstStep);
                                        step = -55;
                                        break;
                                    case -162:
                                        second = Round(secondCurve[index]);
                                        step = -6;
                                        break;
                                    case -161:
                                        step = -12;
                                        break;
                                    case -160:
                                        index = Math.Min(steps, index);
                                        step = -11;
                                        break;
                                    case -159:
                                        second = Math.Min(second, profile.secondScale);
                                        step = -9;
                                        break;
                                    case -158:
                                        index = Math.Min(steps, index);
                                        step = -28;
                                        break;
                                    case -157:
                                        third = Round(thirdCurve[index]);
                                        step = -4;
                                        break;
                                    case -156:
                                        return;
                                    default:
                                        route = oqlkwl.mkhgyn(3);
                                        state = 1;
                                        break;
                                }
                                break;
                            case 174:
                                state = 0;
                                break;
                        }
                        break;
                    case 8:
                        selector = 5;
                        state = 2;
                        break;
                    case 10:
                        step = oqljpd.ltwhwc(90);
                        route = 6;
                        state = 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Adds or subtracts oqlkwl.axbi(35) depending on whether value exceeds oqlkwl.axbh(12),
        /// then truncates toward zero with the int cast.
        /// </summary>
        private static int Round(float value) => (int)(value > oqlkwl.axbh(12) ? value + oqlkwl.axbi(35) : value - oqlkwl.axbi(35));
        /// <summary>
        /// One curve table per output channel, filled by Initialize. Each needs at least steps + 1
        /// entries for the inclusive loops there.
        /// </summary>
        private float[] firstCurve = new float[oqlkwl.mkhgyn(583)];
        private float[] secondCurve = new float[oqlkwl.mkhgyn(583)];
        private float[] thirdCurve = new float[oqlkwl.mkhgyn(583)];
    }
}
