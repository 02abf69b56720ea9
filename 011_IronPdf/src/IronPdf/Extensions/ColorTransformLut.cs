/*
 * Builds per-channel gamma tables and uses them to turn an RGB triple into clamped integer output
 * channels. Load must run first: it stores the settings, fills each channel's table from a power
 * curve whose exponent is a constant divided by that channel's gamma, and works out each channel's
 * input step width. Lookup mixes the inputs through the settings matrix and clamps each result to
 * its Min/Max range. It then divides by the step to get a table index and rounds the entry it
 * finds there.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>Lut1D implements a 1D lookup table</summary>
    internal sealed class ColorTransformLut
    {
        public const int TableSteps = 1500;
        private int steps;

        private float redStep;

        private float greenStep;

        private float blueStep;

        private float firstCoefficient;

        private float secondCoefficient;

        private float thirdCoefficient;

        private ColorTransformSettings settings;

        /// <summary>
        /// Each table is written at indices 0 through steps inclusive, so its allocated length must
        /// be greater than steps.
        /// </summary>
        private float[] redTable = new float[curcik.emplcv(2605)];

        private float[] greenTable = new float[curcik.emplcv(2605)];

        private float[] blueTable = new float[curcik.emplcv(2605)];

        public void Load(ColorTransformSettings transformSettings, float[] coefficients)
        {
            steps = curcik.emplcv(2604);
            settings = transformSettings;
            double exponent = curcik.emplcy(22) / settings.GammaRed;
            // Entry i holds OutputMaxRed times (i / steps) raised to the exponent, so for a
            // positive gamma entry 0 is 0 and entry steps is OutputMaxRed.
            for (int i = curcik.emplcv(0); i <= steps; i += curcik.emplcv(1))
            {
                redTable[i] = settings.OutputMaxRed * (float)Math.Pow((double)i / (double)steps, exponent);
            }
            exponent = curcik.emplcy(22) / settings.GammaGreen;
            for (int i = curcik.emplcv(0); i <= steps; i += curcik.emplcv(1))
            {
                greenTable[i] = settings.OutputMaxGreen * (float)Math.Pow((double)i / (double)steps, exponent);
            }
            exponent = curcik.emplcy(22) / settings.GammaBlue;
            for (int i = curcik.emplcv(0); i <= steps; i += curcik.emplcv(1))
            {
                blueTable[i] = settings.OutputMaxBlue * (float)Math.Pow((double)i / (double)steps, exponent);
            }
            // The Min..Max input range is split into steps equal slices; e.g. MinRed 0, MaxRed 2
            // and 200 steps give 0.01, so an input of 1.0 later maps to index 100.
            redStep = (settings.MaxRed - settings.MinRed) / steps;
            greenStep = (settings.MaxGreen - settings.MinGreen) / steps;
            blueStep = (settings.MaxBlue - settings.MinBlue) / steps;
            firstCoefficient = coefficients[curcik.emplcv(0)];
            secondCoefficient = coefficients[curcik.emplcv(1)];
            thirdCoefficient = coefficients[curcik.emplcv(3)];
        }

        public void Lookup(float red, float green, float blue, out int outRed, out int outGreen, out int outBlue)
        {
            // Row 0 of the matrix mixes all three inputs into red; settings is still null here if
            // Load has not been called.
            float r = settings.Matrix[curcik.emplcv(0)][curcik.emplcv(0)] * red + settings.Matrix[curcik.emplcv(0)][curcik.emplcv(1)] * green + settings.Matrix[curcik.emplcv(0)][curcik.emplcv(3)] * blue;
            r = Math.Min(r, settings.MaxRed);
            r = Math.Max(r, settings.MinRed);
            // The cast truncates toward zero; the clamp to MinRed keeps the index non-negative
            // when redStep is positive, and the Min with steps catches float error when r equals
            // MaxRed.
            int index = (int)((r - settings.MinRed) / redStep);
            index = Math.Min(steps, index);
            outRed = Round(redTable[index]);
            // Caps the rounded entry so the output never exceeds OutputMaxRed.
            outRed = Math.Min(outRed, settings.OutputMaxRed);

            float g = settings.Matrix[curcik.emplcv(1)][curcik.emplcv(0)] * red + settings.Matrix[curcik.emplcv(1)][curcik.emplcv(1)] * green + settings.Matrix[curcik.emplcv(1)][curcik.emplcv(3)] * blue;
            g = Math.Min(g, settings.MaxGreen);
            g = Math.Max(g, settings.MinGreen);
            index = (int)((g - settings.MinGreen) / greenStep);
            index = Math.Min(steps, index);
            outGreen = Round(greenTable[index]);
            outGreen = Math.Min(outGreen, settings.OutputMaxGreen);

            float b = settings.Matrix[curcik.emplcv(3)][curcik.emplcv(0)] * red + settings.Matrix[curcik.emplcv(3)][curcik.emplcv(1)] * green + settings.Matrix[curcik.emplcv(3)][curcik.emplcv(3)] * blue;
            b = Math.Min(b, settings.MaxBlue);
            b = Math.Max(b, settings.MinBlue);
            index = (int)((b - settings.MinBlue) / blueStep);
            index = Math.Min(steps, index);
            outBlue = Round(blueTable[index]);
            outBlue = Math.Min(outBlue, settings.OutputMaxBlue);
        }

        /// <summary>
        /// Adds or subtracts the same offset depending on which side of a threshold the value lies,
        /// then the int cast truncates toward zero, so both signs are rounded the same way.
        /// </summary>
        private static int Round(float value)
        {
            return (int)(value > curcik.emplcx(1) ? value + curcik.emplcy(39) : value - curcik.emplcy(39));
        }
    }
}
