/*
 * Converts between a float level and a byte using piecewise curves. ToByte clamps below a lower
 * and above an upper threshold, and between them uses a linear segment and then a power segment,
 * both scaled and offset before the byte cast. ToLevel divides the byte by a scale constant and
 * applies the matching segments.
 */
namespace IronPdf.Extensions
{
    using System;

    internal static class LevelConverter
    {
        public static byte ToByte(float level)
        {
            double v = level;
            if (v <= vswqqf.ymnhmp(17)) return (byte)vswqqf.ymnhmm(0);
            if (level <= vswqqf.ymnhmp(11)) return (byte)(vswqqf.ymnhmo(0) * level * vswqqf.ymnhmo(192) + vswqqf.ymnhmo(42));
            if (level < vswqqf.ymnhmp(25)) return (byte)(vswqqf.ymnhmo(0) * (vswqqf.ymnhmo(193) * (float)Math.Pow(level, vswqqf.ymnhmp(13)) - vswqqf.ymnhmo(194)) + vswqqf.ymnhmo(42));
            return (byte)vswqqf.ymnhmm(28);
        }

        public static float ToLevel(byte bound)
        {
            float v = bound / vswqqf.ymnhmo(0);
            if (v <= vswqqf.ymnhmp(17)) return vswqqf.ymnhmo(1);
            if (v <= vswqqf.ymnhmp(195)) return v / vswqqf.ymnhmo(192);
            // The power segment applies only strictly below the upper bound; at or above it a
            // fixed level is returned.
            if (v < vswqqf.ymnhmo(16)) return (float)Math.Pow((v + vswqqf.ymnhmp(14)) / vswqqf.ymnhmp(12), vswqqf.ymnhmp(196));
            return vswqqf.ymnhmo(16);
        }
    }

}
