/*
 * Rearranges the bits of 32- and 64-bit words, either by spreading bit groups apart with zeros
 * between them (ExpandS5, ExpandS3) or by a fixed series of masked swaps (the rest), with shift
 * amounts and masks read through curcik. All methods are static and keep no state. ExpandT4 runs
 * ExpandS2's swap steps in reverse order, and ExpandT2 does the same for ExpandS4. So each is
 * ExpandS2's or ExpandS4's inverse whenever every one of those steps undoes itself.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Class Expand.
    /// </summary>
    abstract class Expand
    {
        // masks for bit gaps 
        private const ulong EvenBits32 = 1431655765UL; // '010101'
        private const ulong EvenBits64 = 6148914691236517205UL; // '01'
        private const ulong OddBits64 = 12297829382473034410UL; // '10'
        /// <summary>
        /// Expands the s5 with zero gaps.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>UInt32.</returns>
        internal static uint ExpandS5(uint value)
        {
            // Masking first drops the bits outside the field being spread, so they cannot be
            // copied into the gaps by the shifts below.
            value &= (uint)curcik.emplcv(26);
            // Each step ORs in a copy shifted left and masks the result, which moves the upper
            // group of bits away from the lower one and leaves zeros between them. Each mask
            // expects the layout left by the step before, so the steps cannot be reordered.
            value = (value | (value << curcik.emplcv(14))) & (uint)curcik.emplcv(2306);
            value = (value | (value << curcik.emplcv(3))) & (uint)curcik.emplcv(2648);
            value = (value | (value << curcik.emplcv(1))) & (uint)curcik.emplcv(2649);

            return value;
        }
        /// <summary>
        /// Expands the s3 with zero gaps.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>UInt32.</returns>
        internal static uint ExpandS3(uint value)
        {
            value &= (uint)curcik.emplcv(233);
            // ExpandS3 spreads bits the same way as ExpandS5, but it first keeps a different field
            // and adds one more shift-and-mask step.
            value = (value | (value << curcik.emplcv(5))) & (uint)curcik.emplcv(2650);
            value = (value | (value << curcik.emplcv(14))) & (uint)curcik.emplcv(2631);
            value = (value | (value << curcik.emplcv(3))) & (uint)curcik.emplcv(2630);
            value = (value | (value << curcik.emplcv(1))) & (uint)curcik.emplcv(2629);

            return value;
        }
        /// <summary>
        /// Expands the s1 with zero gaps.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>UInt64.</returns>
        internal static ulong ExpandS1(uint value)
        {
            uint a;
            // Delta swap: a marks the masked positions where a bit differs from the bit s places
            // higher, and XORing a and a<<s back swaps the two. For example, with s=1 and mask 1
            // on 0b10: a=(2^1)&1=1, then value^=1^2 gives 0b01.
            a = (value ^ (value >> curcik.emplcv(5))) & (uint)curcik.emplcv(1467);
            value ^= a ^ (a << curcik.emplcv(5));

            a = (value ^ (value >> curcik.emplcv(14))) & (uint)curcik.emplcv(2651);
            value ^= a ^ (a << curcik.emplcv(14));

            a = (value ^ (value >> curcik.emplcv(3))) & (uint)curcik.emplcv(2652);
            value ^= a ^ (a << curcik.emplcv(3));

            a = (value ^ (value >> curcik.emplcv(1))) & (uint)curcik.emplcv(2653);
            value ^= a ^ (a << curcik.emplcv(1));
            // The masked bits stay in the low part, and the bits one place above them are moved
            // down and then shifted into the upper part. The mask is a ulong, so the shift is done
            // in 64 bits and no bits are lost.
            return (((value >> curcik.emplcv(1)) & (ulong)curcik.emplcv(2629)) << curcik.emplcv(36)) | (value & (ulong)curcik.emplcv(2629));
        }
        /// <summary>
        /// Expands the s2 with zero gaps.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>UInt32.</returns>
        internal static uint ExpandS2(uint value)
        {
            // ExpandS2 runs the same four swaps as ExpandS1 but returns the permuted 32-bit word
            // without splitting it into two halves.
            uint a;
            a = (value ^ (value >> curcik.emplcv(5))) & (uint)curcik.emplcv(1467);
            value ^= a ^ (a << curcik.emplcv(5));

            a = (value ^ (value >> curcik.emplcv(14))) & (uint)curcik.emplcv(2651);
            value ^= a ^ (a << curcik.emplcv(14));

            a = (value ^ (value >> curcik.emplcv(3))) & (uint)curcik.emplcv(2652);
            value ^= a ^ (a << curcik.emplcv(3));

            a = (value ^ (value >> curcik.emplcv(1))) & (uint)curcik.emplcv(2653);
            value ^= a ^ (a << curcik.emplcv(1));

            return value;
        }
        /// <summary>
        /// Expands the s4 with zero gaps.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>UInt64.</returns>
        internal static ulong ExpandS4(ulong value)
        {
            ulong r;
            // The mask is cast to uint before it is widened, so this first swap can only pick bits
            // from the low 32 and pair them with bits 35 places higher in the shown shift.
            r = (value ^ (value >> curcik.emplcv(35))) & (uint)curcik.emplcv(2654);
            value ^= r ^ (r << curcik.emplcv(35));
            r = (value ^ (value >> curcik.emplcv(5))) & (ulong)curcik.emplcw(24);
            value ^= r ^ (r << curcik.emplcv(5));
            r = (value ^ (value >> curcik.emplcv(14))) & (ulong)curcik.emplcw(25);
            value ^= r ^ (r << curcik.emplcv(14));
            r = (value ^ (value >> curcik.emplcv(3))) & (ulong)curcik.emplcw(26);
            value ^= r ^ (r << curcik.emplcv(3));
            r = (value ^ (value >> curcik.emplcv(1))) & (ulong)curcik.emplcw(27);
            value ^= r ^ (r << curcik.emplcv(1));

            return value;
        }
        /// <summary>
        /// Expands the t3 with zero gaps.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>UInt32.</returns>
        internal static uint ExpandT3(uint value)
        {
            uint r;
            // ExpandT3 uses the same swap pattern, with its own shifts and masks, which are
            // applied in the order written.
            r = (value ^ (value >> curcik.emplcv(33))) & (uint)curcik.emplcv(2655);
            value ^= r ^ (r << curcik.emplcv(33));

            r = (value ^ (value >> curcik.emplcv(79))) & (uint)curcik.emplcv(2656);
            value ^= r ^ (r << curcik.emplcv(79));

            r = (value ^ (value >> curcik.emplcv(14))) & (uint)curcik.emplcv(2651);
            value ^= r ^ (r << curcik.emplcv(14));

            r = (value ^ (value >> curcik.emplcv(5))) & (uint)curcik.emplcv(1467);
            value ^= r ^ (r << curcik.emplcv(5));

            return value;
        }
        /// <summary>
        /// Expands the t4 with zero gaps.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>UInt32.</returns>
        internal static uint ExpandT4(uint value)
        {
            uint r;
            // These are ExpandS2's swaps, with the same shifts and masks, applied in reverse
            // order.
            r = (value ^ (value >> curcik.emplcv(1))) & (uint)curcik.emplcv(2653);
            value ^= r ^ (r << curcik.emplcv(1));

            r = (value ^ (value >> curcik.emplcv(3))) & (uint)curcik.emplcv(2652);
            value ^= r ^ (r << curcik.emplcv(3));

            r = (value ^ (value >> curcik.emplcv(14))) & (uint)curcik.emplcv(2651);
            value ^= r ^ (r << curcik.emplcv(14));

            r = (value ^ (value >> curcik.emplcv(5))) & (uint)curcik.emplcv(1467);
            value ^= r ^ (r << curcik.emplcv(5));

            return value;
        }
        /// <summary>
        /// Expands the t2 with zero gaps.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>UInt64.</returns>
        internal static ulong ExpandT2(ulong value)
        {
            ulong a;
            // These are ExpandS4's five swaps in reverse order, ending with the 64-bit-span swap
            // that uses the uint-cast mask.
            a = (value ^ (value >> curcik.emplcv(1))) & (ulong)curcik.emplcw(27);
            value ^= a ^ (a << curcik.emplcv(1));

            a = (value ^ (value >> curcik.emplcv(3))) & (ulong)curcik.emplcw(26);
            value ^= a ^ (a << curcik.emplcv(3));

            a = (value ^ (value >> curcik.emplcv(14))) & (ulong)curcik.emplcw(25);
            value ^= a ^ (a << curcik.emplcv(14));

            a = (value ^ (value >> curcik.emplcv(5))) & (ulong)curcik.emplcw(24);
            value ^= a ^ (a << curcik.emplcv(5));

            a = (value ^ (value >> curcik.emplcv(35))) & (uint)curcik.emplcv(2654);
            value ^= a ^ (a << curcik.emplcv(35));

            return value;
        }

        /// <summary>
        /// The class is abstract and holds only static members, so this constructor only serves
        /// derived types.
        /// </summary>
        protected Expand()
        {
        }
    }
}
