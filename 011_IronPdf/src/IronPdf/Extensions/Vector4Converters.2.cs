/*
 * Turns a span of lvmwvx values into TPixel pixels, picking one of two paths by span length
 * against a threshold worked out once per process. Short spans go through
 * Default.FromVector4Unchecked. Longer ones get the backward modifier steps applied here, then are
 * packed into a rented lvmvma buffer with one bulk call and handed to pixelOperations. The forward
 * and backward modifier routines below are shared with Default.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static partial class Vector4Converters
    {
        public static class RgbaCompatible
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            internal static void FromVector4<TPixel>(lvmvbk configuration, lvmvmo<TPixel> pixelOperations, lvmwub<lvmwvx> sourceVectors, lvmwub<TPixel> destinationPixels, int modifiers) where TPixel : struct, lvmvlk<TPixel>
            {
                // Both checks run before any work, so a failing argument leaves the source span
                // untouched.
                lvmvat.adsixg<lvmvbk>(configuration, lvmxri.dykfqh(396291));
                lvmvat.adsixg<lvmwvx, TPixel>(sourceVectors, destinationPixels, lvmxri.dykfqh(396305));

                int count = sourceVectors.oqcclv;
                if (count < Vector4ConversionThreshold)
                {
                    // The unchecked path runs ApplyBackwardConversionModifiers itself, so the
                    // return keeps the modifiers from being applied twice.
                    Vector4Converters.Default.FromVector4Unchecked(sourceVectors, destinationPixels, modifiers);
                    return;
                }

                // The modifier steps take the span and return nothing, so the caller's source
                // values are changed where they lie.
                Vector4Converters.ApplyBackwardConversionModifiers(sourceVectors, modifiers);

                // The buffer holds count elements and is disposed when the block ends, after the
                // pixels are written.
                using (lvmwux<lvmvma> buffer = configuration.dfybot.roymyc<lvmvma>(count, lvmxrj.dykfqh(0)))
                {
                    lvmwtw<lvmvma> memory = buffer.yxbqsz;
                    lvmwub<lvmvma> tempSpan = memory.rrnvyk;
                    // Both spans are reinterpreted as raw float and byte views so one bulk call
                    // fills the whole buffer.
                    lvmvbh.ragdyg(lvmwum.vcitnt<lvmwvx, float>(sourceVectors), lvmwum.vcitnt<lvmvma, byte>(tempSpan));
                    pixelOperations.lcegqw(configuration, tempSpan, destinationPixels);
                }
            }

            /// <summary>
            /// Static readonly, so GetThreshold runs only once and every call shares its result.
            /// </summary>
            private static readonly int Vector4ConversionThreshold = GetThreshold();

            private static int GetThreshold()
            {
                // Three outcomes: one value when abknhc is false, another when fynsng.gcbloe and
                // ifhvwx both hold, and a third otherwise.
                if (!lvmwvq.abknhc)
                {
                    return lvmxrj.dykfqh(296);
                }

                if (lvmvbh.fynsng.gcbloe && lvmvbh.ifhvwx)
                {
                    return lvmxrj.dykfqh(15);
                }

                return lvmxrj.dykfqh(43);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void ApplyForwardConversionModifiers(lvmwub<lvmwvx> vectors, int modifiers)
        {
            // Flag 8 is checked before flag 7; the backward routine checks them in the opposite
            // order.
            if (lvmvln.gwsemn(modifiers, lvmxrj.dykfqh(8)))
            {
                lvmvwv.dbtxal(vectors);
            }

            if (lvmvln.gwsemn(modifiers, lvmxrj.dykfqh(7)))
            {
                lvmvbj.gedtaw(vectors);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void ApplyBackwardConversionModifiers(lvmwub<lvmwvx> vectors, int modifiers)
        {
            // With both flags set, forward runs dbtxal then gedtaw, and this runs gedtax then
            // dbtxam, mirroring that order.
            if (lvmvln.gwsemn(modifiers, lvmxrj.dykfqh(7)))
            {
                lvmvbj.gedtax(vectors);
            }

            if (lvmvln.gwsemn(modifiers, lvmxrj.dykfqh(8)))
            {
                lvmvwv.dbtxam(vectors);
            }
        }
    }
}
