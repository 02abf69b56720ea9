/*
 * Converts between a float and a 16-bit ushort form by reinterpreting bit patterns through the
 * FloatBits overlay. subtfm hands the float's raw bits to subtfn, while subtfo builds a 32-bit
 * pattern from masked, shifted fields of its input.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal static partial class fvebas
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static ushort subtfm(float value)
        {
            // Writing Single and reading Int32 reuses the same four bytes, so the bits pass
            // unchanged, with no numeric conversion.
            FloatBits bits = new FloatBits
            {
                Single = value
            };
            return subtfn(bits.Int32);
        }

        internal static float subtfo(ushort half)
        {
            uint mantissa = (uint)(half & fvedlp.igfdbs(1276));
            uint exponent = (uint)fvedlp.igfdbs(471);
            uint bits;
            if ((half & fvedlp.igfdbs(5341)) == 0)
            {
                if (mantissa != 0U)
                {
                    // Shifts a nonzero mantissa left, lowering exponent by one step each time,
                    // until the bit selected by igfdbs(62) is set.
                    while (((int)mantissa & fvedlp.igfdbs(62)) == 0)
                    {
                        exponent -= (uint)fvedlp.igfdbs(1);
                        mantissa <<= fvedlp.igfdbs(1);
                    }
                    mantissa &= (uint)fvedlp.igfdbs(3182);
                    bits = (uint)((half & fvedlp.igfdbs(2251)) << fvedlp.igfdbs(35)) | exponent + (uint)fvedlp.igfdbs(495) << fvedlp.igfdbs(87) | mantissa << fvedlp.igfdbs(79);
                }
                else
                {
                    // A zero mantissa keeps only the bits masked by igfdbs(2251), shifted into
                    // place.
                    bits = (uint)((half & fvedlp.igfdbs(2251)) << fvedlp.igfdbs(35));
                }
            }
            else
            {
                bits = (uint)((half & fvedlp.igfdbs(2251)) << fvedlp.igfdbs(35)) | ((uint)half >> fvedlp.igfdbs(14) & (uint)fvedlp.igfdbs(94)) - (uint)fvedlp.igfdbs(81) + (uint)fvedlp.igfdbs(495) << fvedlp.igfdbs(87) | mantissa << fvedlp.igfdbs(79);
            }
            // Reads the assembled bits back through the overlay instead of converting the
            // integer's value.
            FloatBits result = default(FloatBits);
            result.UInt32 = bits;
            return result.Single;
        }

        [StructLayout(LayoutKind.Explicit)]
        private struct FloatBits
        {
            [FieldOffset(0)]
            public float Single;

            [FieldOffset(0)]
            public int Int32;

            [FieldOffset(0)]
            public uint UInt32;
        }
    }
}
