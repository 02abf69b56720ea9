/*
 * Converts RGB triples into three integer output channels using a ColorProfile, and builds
 * fixed-point colour lookup tables. GammaColorConverter.Initialize must run before Convert: it
 * stores the profile, derives each axis's bucket width from the profile's min/max, and precomputes
 * one gamma ramp per axis. Convert then mixes r, g and b through the profile matrix, clamps each
 * result to its axis range, and reads the ramp. ColorLookupTables.Build fills a byte range buffer
 * and five 16-entry integer tables from a colour triple and a limits array.
 */
using System;
using System.Linq;
using System.Web;
using System.Drawing.Imaging;



namespace IronPdf.Extensions
{
    internal sealed class GammaColorConverter
    {
	    public const int RampSteps = 1500;
	    /// <summary>
	    /// Only indices 0 through steps (1501 entries) are written by Initialize and read by
	    /// Convert.
	    /// </summary>
	    private float[] rampX = new float[2861];
	    private float[] rampY = new float[2861];
	    private float[] rampZ = new float[2861];

	    private int steps;

	    /// <summary>
	    /// Width of one ramp bucket on each axis, so (value - Min) / step gives a ramp index.
	    /// </summary>
	    private float stepX;
	    private float stepY;
	    private float stepZ;

	    private float referenceX;
	    private float referenceY;
	    private float referenceZ;

	    private ColorProfile profile;
        public void Initialize(ColorProfile colorProfile, float[] reference)
        {
            steps = 1500;

            profile = colorProfile;

            // With MinX 0 and MaxX 1, stepX is 1/1500, so a mixed value of 0.5 lands in bucket
            // 750.
            stepX = (profile.MaxX - profile.MinX) / steps;
            stepY = (profile.MaxY - profile.MinY) / steps;
            stepZ = (profile.MaxZ - profile.MinZ) / steps;

            double gamma = 1.0 / profile.GammaX;
            for (int i = 0; i <= steps; ++i)
            {
                // Entry i is Scale * (i/steps)^(1/Gamma); with ScaleX 255 and GammaX 2.2, entry
                // 750 is about 255 * 0.7297 ≈ 186.1.
                rampX[i] = profile.ScaleX * (float)Math.Pow((double)i / (double)steps, gamma);
            }

            gamma = 1.0 / profile.GammaY;
            for (int i = 0; i <= steps; ++i)
            {
                rampY[i] = profile.ScaleY * (float)Math.Pow((double)i / (double)steps, gamma);
            }

            gamma = 1.0 / profile.GammaZ;
            for (int i = 0; i <= steps; ++i)
            {
                rampZ[i] = profile.ScaleZ * (float)Math.Pow((double)i / (double)steps, gamma);
            }

            referenceX = reference[0];
            referenceY = reference[1];
            referenceZ = reference[2];
        }
        /// <summary>
        /// Each output channel is one matrix row dotted with (r, g, b), clamped to that axis's
        /// range, bucketed and looked up in its ramp. Requires Initialize to have run first.
        /// </summary>
        public void Convert(float r, float g, float b, out int outX, out int outY, out int outZ)
        {
            float fYa = profile.Matrix[0][0] * r +
                        profile.Matrix[0][1] * g +
                        profile.Matrix[0][2] * b;
            // Clamping to at least MinX keeps the index non-negative; the Min against steps below
            // keeps a value equal to MaxX from reading past the last filled entry.
            fYa = Math.Max(fYa, profile.MinX);
            fYa = Math.Min(fYa, profile.MaxX);
            int nEX = (int)((fYa - profile.MinX) / stepX);
            nEX = Math.Min(steps, nEX);
            outX = Round(rampX[nEX]);
            // Caps the rounded ramp value at the axis scale, which the rounding step can otherwise
            // exceed by one.
            outX = Math.Min(outX, profile.ScaleX);

            float fY = profile.Matrix[1][0] * r +
                       profile.Matrix[1][1] * g +
                       profile.Matrix[1][2] * b;
            fY = Math.Max(fY, profile.MinY);
            fY = Math.Min(fY, profile.MaxY);
            int nEX2 = (int)((fY - profile.MinY) / stepY);
            nEX2 = Math.Min(steps, nEX2);
            outY = Round(rampY[nEX2]);
            outY = Math.Min(outY, profile.ScaleY);

            float fCb = profile.Matrix[2][0] * r +
                        profile.Matrix[2][1] * g +
                        profile.Matrix[2][2] * b;
            fCb = Math.Max(fCb, profile.MinZ);
            fCb = Math.Min(fCb, profile.MaxZ);
            int nEX3 = (int)((fCb - profile.MinZ) / stepZ);
            nEX3 = Math.Min(steps, nEX3);
            outZ = Round(rampZ[nEX3]);
            outZ = Math.Min(outZ, profile.ScaleZ);
        }
        private static int Round(float value)
        {
            // Values above 1 are rounded to nearest by adding 0.5 before the cast truncates toward
            // zero.
            return (int)((value > 1.0f) ? (value) + 0.5f : (value) - 0.5f);
        }
    }

    /// <summary>
    /// Per-axis parameters read by GammaColorConverter. Each Matrix row needs at least three
    /// entries. The parameterless constructor leaves Matrix null, so Convert would throw until it
    /// is set.
    /// </summary>
    internal sealed class ColorProfile
    {
	    internal float[][] Matrix;

        internal float MaxX;
        internal float MaxY;
        internal float MaxZ;

        internal int ScaleX;
        internal int ScaleY;
        internal int ScaleZ;

        internal float MinX;
        internal float MinY;
        internal float MinZ;

        // Gammas
        internal float GammaX;
        internal float GammaY;
        internal float GammaZ;

        public ColorProfile() {
        }

        public ColorProfile(float[] row0, float[] row1, float[] row2,
            float maxX, float maxY, float maxZ,
            int scaleX, int scaleY, int scaleZ,
            float minX, float minY, float minZ,
            float gammaX, float gammaY, float gammaZ)
        {
            Matrix = new float[][] { row0, row1, row2 };
            MaxX = maxX;
            MaxY = maxY;
            MaxZ = maxZ;

            ScaleX = scaleX;
            ScaleY = scaleY;
            ScaleZ = scaleZ;

            MinX = minX;
            MinY = minY;
            MinZ = minZ;

            GammaX = gammaX;
            GammaY = gammaY;
            GammaZ = gammaZ;
        }

    }

    internal sealed class ColorLookupTables
    {
	    private const int TableLength = 256;
	    private const int EntryCount = 16;
	    private const int BufferSize = 32768;

	    private byte[] rangeLimit;

	    private int[] redTable;
	    private int[] blueTable;
	    private int[] redCrossTable;

	    private int[] blueCrossTable;
	    private int[] rampTable;

        /// <summary>
        /// All tables are allocated once here; Build overwrites their contents.
        /// </summary>
        public ColorLookupTables()
        {
            redTable = new int[EntryCount];
            blueTable = new int[EntryCount];
            redCrossTable = new int[EntryCount];
            blueCrossTable = new int[EntryCount];
            rampTable = new int[EntryCount];

            rangeLimit = new byte[BufferSize];
        }

        public void Build(float[] color, float[] limits)
        {
            // The first 16 buffer bytes become zero, and the next 16 hold the values 0 through 15.
            Array.Clear(rangeLimit, 0, EntryCount);
            for (int i = 0; i < EntryCount; i++)
                rangeLimit[EntryCount + i] = (byte)i;

            int fillStart = seyvvw.vgnykc(319);
            for (int i = fillStart; i < fillStart + seyvvw.vgnykc(319); i++)
                rangeLimit[i] = (byte)seyvvw.vgnykc(28);

            float nR = color[0];
            float nG = color[1];
            float nB = color[2];

            // Fixed-point coefficients scaled by 128; for color[0] = 0.299, fR is 89.728 and
            // ToFixed gives (int)(11485.184 + 0.5) = 11485.
            float fR = 128 - 128 * nR;
            float fB = 128 - 128 * nB;

            int nRY = ToFixed(fR);
            int nBY = ToFixed(fB);
            // Divides by color[1], so that component must be nonzero.
            int nRU = -ToFixed(nR * fR / nG);
            int nBV = -ToFixed(nB * fB / nG);

            int step = seyvvw.vgnykc(602);
            // Each of the 16 entries uses a consecutive step value.
            for (int m = 0; m < EntryCount; m++, step++)
            {
                int o = Scale(step, limits[seyvvw.vgnykc(2)] - seyvvw.vgnyke(14), limits[seyvvw.vgnykc(29)] - seyvvw.vgnyke(14), seyvvw.vgnyke(29));
                // limits is indexed directly at 0 through 3 here and in the rampTable line below,
                // so it needs at least four entries.
                int p = Scale(step, limits[2] - seyvvw.vgnyke(14), limits[3] - seyvvw.vgnyke(14), seyvvw.vgnyke(29));

                redTable[m] = (nRY * o + seyvvw.vgnykc(1692)) >> seyvvw.vgnykc(37);
                blueTable[m] = (nBY * p + seyvvw.vgnykc(1692)) >> seyvvw.vgnykc(37);
                redCrossTable[m] = nRU * o;
                blueCrossTable[m] = nBV * p + seyvvw.vgnykc(1692);
                rampTable[m] = Scale(step + seyvvw.vgnykc(41), limits[0], limits[1], seyvvw.vgnyke(0));
            }
        }

        private static int ToFixed(float value)
        {
            return (int)(value * 128.0f + 0.5f);
        }

        /// <summary>
        /// Maps index linearly from [low, high] onto range: index 10, low 0, high 20 and range 100
        /// give 10 * 100 / 20 = 50. When the span truncates to zero, 16 is used as the divisor
        /// instead.
        /// </summary>
        private static int Scale(int index, float low, float high, float range)
        {
            return
                (int)
                (((index - (int)low) * range) / ((int)(high - low) != 0 ? high - low : 256f / 16));
        }

        // Clamp incoming values to legal domain
        private static int Clamp(int value, int min, int max)
        {
            // Returns min for values below it, max for values above it, and the value itself
            // otherwise.
            return ((value < min) ? min : ((value > max) ? max : value));
        }

        /// <summary>
        /// Returns the smaller of value and max; there is no lower bound.
        /// </summary>
        private static int ClampMax(int value, int max)
        {
            return ((value < max) ? (value) : (max));
        }
    }
}
