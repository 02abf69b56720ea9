/*
 * Converts between lvmwvx spans and TPixel spans in both directions. The checked entry points
 * validate the span pair with lvmvat.adsixg and then delegate to their unchecked forms. Flag 1
 * picks oanifw over oanifv in both directions. Going to pixels, the backward modifiers act on the
 * source before conversion; going to vectors, the forward modifiers act on the output after it, so
 * the raw conversion never sees them.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static partial class Vector4Converters
    {
        public static partial class Default
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static void FromVector4<TPixel>(lvmwub<lvmwvx> sourceVectors, lvmwub<TPixel> destinationPixels, int modifiers) where TPixel : struct, lvmvlk<TPixel>
            {
                lvmvat.adsixg<lvmwvx, TPixel>(sourceVectors, destinationPixels, lvmxri.dykfqh(396368));
                FromVector4Unchecked(sourceVectors, destinationPixels, modifiers);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static void ToVector4<TPixel>(lvmwua<TPixel> sourcePixels, lvmwub<lvmwvx> destinationVectors, int modifiers) where TPixel : struct, lvmvlk<TPixel>
            {
                lvmvat.adsixg<TPixel, lvmwvx>(sourcePixels, destinationVectors, lvmxri.dykfqh(396325));
                ToVector4Unchecked(sourcePixels, destinationVectors, modifiers);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static void FromVector4Unchecked<TPixel>(lvmwub<lvmwvx> sourceVectors, lvmwub<TPixel> destinationPixels, int modifiers) where TPixel : struct, lvmvlk<TPixel>
            {
                // These steps act on the caller's source span, so its values are altered after the
                // call returns.
                Vector4Converters.ApplyBackwardConversionModifiers(sourceVectors, modifiers);
                // With flag 1 set, oanifw is used and the method returns at once, so oanifv is
                // never run for the same data.
                if (lvmvln.gwsemn(modifiers, lvmxrj.dykfqh(1)))
                {
                    oanifw<TPixel>(sourceVectors, destinationPixels);
                    return;
                }
                oanifv<TPixel>(sourceVectors, destinationPixels);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static void ToVector4Unchecked<TPixel>(lvmwua<TPixel> sourcePixels, lvmwub<lvmwvx> destinationVectors, int modifiers) where TPixel : struct, lvmvlk<TPixel>
            {
                if (lvmvln.gwsemn(modifiers, lvmxrj.dykfqh(1)))
                {
                    oanifw<TPixel>(sourcePixels, destinationVectors);
                }
                else
                {
                    oanifv<TPixel>(sourcePixels, destinationVectors);
                }

                // This runs last so the forward steps see the converted values rather than the
                // source pixels.
                Vector4Converters.ApplyForwardConversionModifiers(destinationVectors, modifiers);
            }
        }
    }
}
