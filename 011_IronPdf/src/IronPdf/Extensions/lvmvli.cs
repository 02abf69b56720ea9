/*
 * Converts between float and ushort by working on raw bit patterns. One amlqpp overload reads a
 * float's 32 bits through FloatBits and hands them as an int to another overload. The ushort
 * overload splits its input into masked fields, rebuilds a 32-bit pattern from them and reads that
 * back as a float.
 */
namespace IronPdf.Extensions
{
    internal static partial class lvmvli
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static ushort amlqpp(float value)
        {
            FloatBits bits = default;
            bits.AsSingle = value;
            return amlqpp(bits.AsInt32);
        }

        internal static float amlqpp(ushort value)
        {
            uint result;
            uint mantissa = (uint)(value & lvmxrj.dykfqh(274));
            uint exponent = (uint)lvmxrj.dykfqh(2175);
            int exponentBits = value & lvmxrj.dykfqh(2176);

            // With a zero exponent field, a nonzero mantissa is shifted left until the tested bit
            // is set, lowering exponent once per shift. The mantissa check keeps that loop from
            // running forever on a zero mantissa, which instead keeps only the bits masked from
            // value.
            if (exponentBits == 0)
            {
                if (mantissa != 0u)
                {
                    while ((mantissa & (uint)lvmxrj.dykfqh(67)) == 0u)
                    {
                        exponent -= (uint)lvmxrj.dykfqh(1);
                        mantissa = mantissa << lvmxrj.dykfqh(1);
                    }

                    mantissa &= (uint)lvmxrj.dykfqh(313);
                    result = (uint)((value & lvmxrj.dykfqh(216)) << lvmxrj.dykfqh(35)) |
                             exponent + (uint)lvmxrj.dykfqh(265) << lvmxrj.dykfqh(52) | mantissa << lvmxrj.dykfqh(80);
                }
                else
                {
                    result = (uint)((value & lvmxrj.dykfqh(216)) << lvmxrj.dykfqh(35));
                }
            }
            else
            {
                result = (uint)((value & lvmxrj.dykfqh(216)) << lvmxrj.dykfqh(35)) |
                         ((uint)value >> lvmxrj.dykfqh(13) & (uint)lvmxrj.dykfqh(93)) -
                         (uint)lvmxrj.dykfqh(61) + (uint)lvmxrj.dykfqh(265) << lvmxrj.dykfqh(52) | mantissa << lvmxrj.dykfqh(80);
            }

            FloatBits bits = default;
            bits.AsUInt32 = result;
            return bits.AsSingle;
        }

        /// <summary>
        /// All three fields overlap at offset 0, so writing one and reading another reinterprets
        /// the same four bytes with no numeric conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        private struct FloatBits
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)] public float AsSingle;

            [global::System.Runtime.InteropServices.FieldOffset(0)] public int AsInt32;

            [global::System.Runtime.InteropServices.FieldOffset(0)] public uint AsUInt32;
        }
    }
}
