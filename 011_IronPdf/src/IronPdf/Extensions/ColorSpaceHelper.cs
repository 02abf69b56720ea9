/*
 * Converts single colour components between a linear float and a byte using piecewise curves, with
 * thresholds, slopes and exponents all taken from xmuzqi lookups. LinearToSrgb and SrgbToLinear
 * mirror each other through four cases: a floor case, a linear segment near zero, a power-curve
 * segment, and a clamp above the top threshold.
 */
namespace IronPdf.Extensions
{
    using System;

    static class ColorSpaceHelper
    {
        /// <summary>
        /// Converts a linear color component to an sRGB byte.
        /// </summary>
        public static byte LinearToSrgb(float value)
        {
            if (value <= xmuzqi.dmgoar(19))
                return (byte)xmuzqi.dmgoao(0);
            if (value <= xmuzqi.dmgoar(11))
                return (byte)(xmuzqi.dmgoaq(0) * value * xmuzqi.dmgoaq(192) + xmuzqi.dmgoaq(42));
            else if (value < xmuzqi.dmgoar(22))
            {
                return (byte)(xmuzqi.dmgoaq(0) * (xmuzqi.dmgoaq(193) * (float)Math.Pow(value, xmuzqi.dmgoar(13)) - xmuzqi.dmgoaq(194)) + xmuzqi.dmgoaq(42));
            }
            return (byte)xmuzqi.dmgoao(26);
        }

        /// <summary>
        /// Converts an sRGB byte to a linear color component.
        /// </summary>
        public static float SrgbToLinear(byte component)
        {
            // Normalizes the byte by dividing by the same lookup that LinearToSrgb multiplies by,
            // so both directions use one scale.
            float value = component / xmuzqi.dmgoaq(0);
            if (value <= xmuzqi.dmgoar(19))
                return xmuzqi.dmgoaq(1);
            if (value <= xmuzqi.dmgoar(195))
                return value / xmuzqi.dmgoaq(192);
            if (value < xmuzqi.dmgoaq(16))
                return (float)Math.Pow((value + xmuzqi.dmgoar(14)) / xmuzqi.dmgoar(12), xmuzqi.dmgoar(196));
            return xmuzqi.dmgoaq(16);
        }
    }
}
