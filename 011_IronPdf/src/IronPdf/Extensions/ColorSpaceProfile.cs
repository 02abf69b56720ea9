/*
 * Holds the parameters a ColorSpaceConverter reads: a 3x3 matrix kept as three row arrays, and for
 * each of three channels a float range (min and max), an integer output scale and a gamma. The
 * full constructor puts the matrix together from its row arguments, then assigns the twelve scalar
 * fields inside a switch-driven loop whose order comes from values returned by the oqlkwl and
 * oqlkco helpers, ending at the case that returns. The empty constructor leaves every field at its
 * default: matrix null and all numbers zero.
 */
namespace IronPdf.Extensions
{
    internal sealed class ColorSpaceProfile
    {
        /// <summary>
        /// Indexed [row][column]. Convert multiplies row r by (x, y, z) to get channel r, so there
        /// must be three rows, each with at least three entries.
        /// </summary>
        internal float[][] matrix;
        /// <summary>
        /// Upper bounds that Convert clamps each matrix product to. With the matching minimums they
        /// also set the bucket width (max - min) / steps in Initialize.
        /// </summary>
        internal float firstMax;
        internal float secondMax;
        internal float thirdMax;
        /// <summary>
        /// Integer output caps: Initialize uses them as the curve multiplier, and Convert uses them
        /// as the final Math.Min bound.
        /// </summary>
        internal int firstScale;
        internal int secondScale;
        internal int thirdScale;
        /// <summary>
        /// Lower clamp bounds, and the origin from which Convert measures the offset that becomes a
        /// curve index.
        /// </summary>
        internal float firstMin;
        internal float secondMin;
        internal float thirdMin;
        /// <summary>
        /// Initialize divides oqlkwl.axbi(25) by each gamma to get that channel's curve exponent,
        /// so doubling a gamma halves its exponent.
        /// </summary>
        internal float firstGamma;
        internal float secondGamma;
        internal float thirdGamma;

        /// <summary>
        /// Leaves matrix null and every bound, scale and gamma at zero; Convert indexes matrix
        /// directly, so the fields must be set before such a profile is used.
        /// </summary>
        public ColorSpaceProfile()
        {
        }

        /// <summary>
        /// The row arrays are stored by reference, not copied, so writing into row0 after
        /// construction changes this profile's matrix.
        /// </summary>
        public ColorSpaceProfile(float[] row0, float[] row1, float[] row2, float firstMax, float secondMax, float thirdMax, int firstScale, int secondScale, int thirdScale, float firstMin, float secondMin, float thirdMin, float firstGamma, float secondGamma, float thirdGamma)
        {
            float[][] rows = new float[oqlkwl.mkhgyn(3)][];
            rows[oqlkwl.mkhgyn(0)] = row0;
            rows[oqlkwl.mkhgyn(1)] = row1;
            rows[oqlkwl.mkhgyn(2)] = row2;
            matrix = rows;
            // slot picks which field the next pass assigns, while route and selector decide when a
            // pass reaches that assignment. Inside the cases, this. is needed because each
            // parameter has the same name as the field it fills.
            int slot = 0, route = 0, selector = 0;
            int state = 0;
            while (true)
            {
                switch (state)
                {
                    case 0:
                        slot = oqlkwl.mkhgyn(84);
                        route = oqlkco.gefupu(77);
                        state = 1;
                        break;
                    case 1:
                        route ^= oqlkwl.mkhgyn(776);
                        state = 2;
                        break;
                    case 2:
                        selector = oqlkwl.mkhgyn(89);
                        state = 3;
                        break;
                    case 3:
                        selector ^= oqlkwl.mkhgyn(365);
                        switch (selector - 175)
                        {
                            case 0:
                                selector = 3;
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
                        slot ^= oqlkwl.mkhgyn(365);
                        state = 5;
                        break;
                    case 5:
                        route = oqlkco.gefupu(83);
                        selector = 30;
                        state = 3;
                        break;
                    case 6:
                        switch (route)
                        {
                            default:
                                selector = oqlkwl.mkhgyn(88);
                                state = 3;
                                break;
                            case -176:
                                state = 4;
                                switch (slot)
                                {
                                    case 168:
                                        slot = 4;
                                        break;
                                    case 169:
                                        this.secondScale = secondScale;
                                        slot = 30;
                                        break;
                                    case 170:
                                        this.firstScale = firstScale;
                                        slot = 5;
                                        break;
                                    case 171:
                                        this.firstMin = firstMin;
                                        slot = 0;
                                        break;
                                    case 172:
                                        this.secondMin = secondMin;
                                        slot = 31;
                                        break;
                                    case 173:
                                        this.thirdGamma = thirdGamma;
                                        slot = 25;
                                        break;
                                    case 174:
                                        this.thirdMax = thirdMax;
                                        slot = 6;
                                        break;
                                    case 175:
                                        this.secondMax = secondMax;
                                        slot = 2;
                                        break;
                                    case 176:
                                        this.firstGamma = firstGamma;
                                        slot = 29;
                                        break;
                                    case 177:
                                        this.secondGamma = secondGamma;
                                        slot = 1;
                                        break;
                                    case 178:
                                        this.thirdScale = thirdScale;
                                        slot = 7;
                                        break;
                                    case 179:
                                        this.thirdMin = thirdMin;
                                        slot = 28;
                                        break;
                                    case 180:
                                        this.firstMax = firstMax;
                                        slot = 3;
                                        break;
                                    case 181:
                                        return;
                                    default:
                                        route = -31;
                                        state = 1;
                                        break;
                                }
                                break;
                            case -175:
                                state = 0;
                                break;
                            case -174:
                                route = -30;
                                state = 1;
                                break;
                            case -173:
                                state = 4;
                                break;
                        }
                        break;
                }
            }
        }
    }
}
