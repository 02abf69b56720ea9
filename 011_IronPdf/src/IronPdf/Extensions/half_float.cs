/*
 * Converts between 32-bit floats and 16-bit half-precision bit patterns. It reads the float's raw
 * bits through an overlapping struct and moves the exponent between the two biases, a difference
 * of 112 (127 − 15). Each direction handles zero, subnormal, infinity and NaN separately.
 * Float-to-half also rounds away the 13 dropped mantissa bits and turns overflow into infinity.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal static class half_float
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static ushort FloatToHalf(float v)
        {
            return FloatBitsToHalf(new FloatBits {FloatValue = v}.IntValue);
        }

        /// <summary>
        /// Example: 1.0f has bits 0x3F800000, so e = 127 − 112 = 15 and m = 0, giving 15 &lt;&lt;
        /// 10 = 0x3C00.
        /// </summary>
        internal static ushort FloatBitsToHalf(int i)
        {
            var s = (i >> 16) & 0x00008000;
            var e = ((i >> 23) & 0x000000ff) - (127 - 15);
            var m = i & 0x007fffff;

            if (e <= 0)
            {
                if (e < -10)
                {
                    return (ushort) s;
                }

                // Restores the implicit leading 1 and shifts to the subnormal scale; if rounding
                // carries into bit 10, the result becomes the smallest normal half, which is still
                // correct.
                m = (m | 0x00800000) >> (1 - e);

                if ((m & 0x00001000) != 0)
                {
                    m += 0x00002000;
                }

                return (ushort) (s | (m >> 13));
            }

            if (e == 0xff - (127 - 15))
            {
                if (m == 0)
                {
                    return (ushort) (s | 0x7c00);
                }

                m >>= 13;
                // Keeps the top NaN payload bits and forces bit 0 on when they shift out to zero,
                // so the result stays NaN instead of reading as infinity.
                return (ushort) (s | 0x7c00 | m | (m == 0 ? 1 : 0));
            }

            // Rounds at the dropped bits; a carry out of the 23-bit mantissa zeroes it and raises
            // the exponent by one.
            m += 0x00001000;
            if ((m & 0x00800000) != 0)
            {
                m = 0;
                e += 1;
            }

            // For example, 65536f gives e = 31 and becomes signed infinity.
            if (e > 30)
            {
                return (ushort) (s | 0x7c00);
            }

            return (ushort) (s | (e << 10) | (m >> 13));
        }

        internal static float HalfToFloat(ushort y)
        {
            var s = (y >> 15) & 0x00000001;
            var e = (y >> 10) & 0x0000001f;
            var m = y & 0x000003ff;

            uint xm = 0;
            if (e == 0)
            {
                if (m != 0)
                {
                    // Normalises a subnormal half: for m = 1 this takes ten shifts, e ends at −9,
                    // and float exponent 103 gives 2^-24.
                    while ((m & 0x00000400) == 0)
                    {
                        m <<= 1;
                        e -= 1;
                    }

                    e += 1;
                    m &= ~0x00000400;
                    xm = (uint) m << 13;
                }
                else
                {
                    return new FloatBits {UIntValue = (uint) s << 31}.FloatValue;
                }
            }
            else
            {
                xm = (uint) m << 13;
                // A half exponent field of 31 marks infinity or NaN, which maps to float exponent 255.
                if (e == 0x1f)
                {
                    return new FloatBits {UIntValue = ((uint) s << 31) | 0x7f800000u | xm}.FloatValue;
                }
            }

            return new FloatBits {UIntValue = ((uint) s << 31) | ((uint) (e + (127 - 15)) << 23) | xm}
                .FloatValue;
        }

        /// <summary>
        /// The three fields share the same four bytes, so a value written as one type is read back
        /// bit for bit as another without unsafe code.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct FloatBits
        {
            [FieldOffset(0)] public float FloatValue;
            [FieldOffset(0)] public int IntValue;
            [FieldOffset(0)] public uint UIntValue;
        }
    }
}
