/*
 * Converts luma/chroma samples to byte-sized RGB values using precomputed fixed-point tables. The
 * constructor allocates the tables, Load fills them from three channel weights and a set of range
 * bounds, and Convert then needs only lookups, additions and a shift per sample. Each channel sum
 * is read through a clamp table at a fixed offset, so results outside the ramp land in padding
 * regions and do not wrap.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>Fixed-point lookup tables for a luma/chroma to RGB conversion</summary>
    internal sealed class YCbCrConverter
    {
        private const int TableSize = 256;

        private const int BlackLevel = 16;

        private const int FixedPointScale = 32768;

        /// <summary>Clamping table</summary>
        private byte[] clampTable;

        private int[] crToRed;

        private int[] cbToBlue;

        private int[] crToGreen;

        private int[] cbToGreen;

        private int[] luma;

        public YCbCrConverter()
        {
            clampTable = new byte[curcik.emplcv(62)];
            crToRed = new int[curcik.emplcv(17)];
            cbToBlue = new int[curcik.emplcv(17)];
            crToGreen = new int[curcik.emplcv(17)];
            cbToGreen = new int[curcik.emplcv(17)];
            luma = new int[curcik.emplcv(17)];
        }

        public void Load(float[] coefficients, float[] ranges)
        {
            // Clearing matters on a repeated Load; because the ramp is written right after the
            // cleared block, a sum from minus the block length up to -1 reads 0, and a sum k
            // inside the ramp reads k.
            Array.Clear(clampTable, curcik.emplcv(0), curcik.emplcv(17));
            for (int k = curcik.emplcv(0); k < curcik.emplcv(17); k += curcik.emplcv(1))
            {
                clampTable[curcik.emplcv(17) + k] = (byte)k;
            }
            int fillStart = curcik.emplcv(240);
            int fillEnd = fillStart + curcik.emplcv(240);
            // Every index in this run holds one value, which is what any sum landing here returns.
            for (int l = fillStart; l < fillEnd; l += curcik.emplcv(1))
            {
                clampTable[l] = (byte)curcik.emplcv(26);
            }
            float kr = coefficients[curcik.emplcv(0)];
            float kg = coefficients[curcik.emplcv(1)];
            float kb = coefficients[curcik.emplcv(3)];
            // redFactor and blueFactor are a constant times (1 - weight); green gets negative
            // shares of both, each scaled by its weight over kg, the inverse of a weighted luma
            // sum.
            float redFactor = curcik.emplcx(28) - curcik.emplcx(28) * kr;
            float blueFactor = curcik.emplcx(28) - curcik.emplcx(28) * kb;
            int crRed = ToFixed(redFactor);
            int cbBlue = ToFixed(blueFactor);
            int crGreen = -ToFixed(kr * redFactor / kg);
            int cbGreen = -ToFixed(kb * blueFactor / kg);
            int value = curcik.emplcv(224);
            for (int m = curcik.emplcv(0); m < curcik.emplcv(17); m += curcik.emplcv(1))
            {
                int cr = Rescale(value, ranges[curcik.emplcv(14)] - curcik.emplcx(14), ranges[curcik.emplcv(27)] - curcik.emplcx(14), curcik.emplcx(29));
                int cb = Rescale(value, ranges[curcik.emplcv(3)] - curcik.emplcx(14), ranges[curcik.emplcv(4)] - curcik.emplcx(14), curcik.emplcx(29));
                // Red and blue entries are rounded and shifted down to final offsets here; green
                // keeps full fixed-point precision, and only cbToGreen carries the rounding term,
                // so Convert rounds the green sum once after adding both parts.
                crToRed[m] = crRed * cr + curcik.emplcv(1350) >> curcik.emplcv(35);
                cbToBlue[m] = cbBlue * cb + curcik.emplcv(1350) >> curcik.emplcv(35);
                crToGreen[m] = crGreen * cr;
                cbToGreen[m] = cbGreen * cb + curcik.emplcv(1350);
                luma[m] = Rescale(value + curcik.emplcv(40), ranges[curcik.emplcv(0)], ranges[curcik.emplcv(1)], curcik.emplcx(0));
                value += curcik.emplcv(1);
            }
        }

        /// <summary>
        /// y is capped from above only, so callers must pass a non-negative y; both chroma values
        /// are clamped on both sides.
        /// </summary>
        public void Convert(int y, int cb, int cr, out int red, out int green, out int blue)
        {
            y = Min(y, curcik.emplcv(26));
            cr = Clamp(cr, curcik.emplcv(0), curcik.emplcv(26));
            cb = Clamp(cb, curcik.emplcv(0), curcik.emplcv(26));
            red = clampTable[curcik.emplcv(17) + luma[y] + crToRed[cr]];
            green = clampTable[curcik.emplcv(17) + luma[y] + (cbToGreen[cb] + crToGreen[cr] >> curcik.emplcv(35))];
            blue = clampTable[curcik.emplcv(17) + luma[y] + cbToBlue[cb]];
        }

        private static int ToFixed(float value)
        {
            // Scales the value to fixed point and adds an offset before the cast truncates it.
            return (int)(value * curcik.emplcx(30) + curcik.emplcy(39));
        }

        private static int Rescale(int value, float min, float max, float scale)
        {
            // If max - min truncates to zero, e.g. min 0.2 and max 0.9, a fallback divisor is used
            // instead; otherwise Rescale(100, 0, 200, 255) gives 100 * 255 / 200 = 127.5,
            // truncated to 127.
            float range = (int)(max - min) != 0 ? max - min : curcik.emplcx(16);
            return (int)((value - (int)min) * scale / range);
        }

        private static int Clamp(int value, int min, int max)
        {
            if (value < min)
            {
                return min;
            }
            if (value <= max)
            {
                return value;
            }
            return max;
        }

        /// <summary>
        /// Returns the smaller argument, and first when the two are equal.
        /// </summary>
        private static int Min(int first, int second)
        {
            if (first <= second)
            {
                return first;
            }
            return second;
        }
    }
}
