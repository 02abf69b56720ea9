/*
 * Converts colors between color spaces, one value at a time or over whole spans. Most single-value
 * conversions go through CIE XYZ: the source is turned into XYZ, adapted from the instance's
 * whitePoint to a target white point, and then handed to a converter field. The one exception in
 * this file is the path into linear RGB from Cmyk, Hsl, Hsv and YCbCr, which goes through Rgb
 * instead. Each span overload checks the destination length, then walks both spans through raw
 * references and calls the matching single-value method for each element.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal sealed partial class ColorSpaceConverter
    {
        public void Convert(ReadOnlySpan<Hsl> source, Span<CieLuv> destination)
        {
            // This check runs before any write because the loop below writes through Unsafe.Add,
            // which does no bounds checking; a destination shorter than the source would otherwise
            // be written past its end.
            Guard.DestinationShouldNotBeTooShort(source, destination, StringTable.Get(665564));
            // For an empty source, GetReference may give a reference that must not be read, but
            // the loop below then runs zero times, so it is never used.
            ref Hsl sourceStart = ref MemoryMarshal.GetReference(source);
            ref CieLuv destinationStart = ref MemoryMarshal.GetReference(destination);
            // The loop runs for source.Length only. With 3 source colors and a destination of 5,
            // slots 0 to 2 are overwritten and slots 3 and 4 keep their old values.
            for (int i = 0; i < source.Length; i++)
                Unsafe.Add(ref destinationStart, i) = ToCieLuv(Unsafe.Add(ref sourceStart, i));
        }

        public void Convert(ReadOnlySpan<Hsv> source, Span<CieLuv> destination)
        {
            Guard.DestinationShouldNotBeTooShort(source, destination, StringTable.Get(665512));
            ref Hsv sourceStart = ref MemoryMarshal.GetReference(source);
            ref CieLuv destinationStart = ref MemoryMarshal.GetReference(destination);
            for (int i = 0; i < source.Length; i++)
                Unsafe.Add(ref destinationStart, i) = ToCieLuv(Unsafe.Add(ref sourceStart, i));
        }

        /// <summary>
        /// Same pattern as the Hsl overload above; each Lms element goes through ToCieLuv(Lms) and
        /// so through XYZ and the adaptation step.
        /// </summary>
        public void Convert(ReadOnlySpan<Lms> source, Span<CieLuv> destination)
        {
            Guard.DestinationShouldNotBeTooShort(source, destination, StringTable.Get(665472));
            ref Lms sourceStart = ref MemoryMarshal.GetReference(source);
            ref CieLuv destinationStart = ref MemoryMarshal.GetReference(destination);
            for (int i = 0; i < source.Length; i++)
                Unsafe.Add(ref destinationStart, i) = ToCieLuv(Unsafe.Add(ref sourceStart, i));
        }

        public void Convert(ReadOnlySpan<Rgb> source, Span<CieLuv> destination)
        {
            Guard.DestinationShouldNotBeTooShort(source, destination, StringTable.Get(665484));
            ref Rgb sourceStart = ref MemoryMarshal.GetReference(source);
            ref CieLuv destinationStart = ref MemoryMarshal.GetReference(destination);
            for (int i = 0; i < source.Length; i++)
                Unsafe.Add(ref destinationStart, i) = ToCieLuv(Unsafe.Add(ref sourceStart, i));
        }

        /// <summary>
        /// Converting in two steps means the white-point adaptation in ToCieLuv(CieXyz) applies to
        /// every source space, not only to XYZ input.
        /// </summary>
        public CieLuv ToCieLuv(in CieLab color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToCieLuv(xyz);
        }

        public CieLuv ToCieLuv(in CieLch color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToCieLuv(xyz);
        }

        public CieLuv ToCieLuv(in CieLchuv color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToCieLuv(xyz);
        }

        public CieLuv ToCieLuv(in CieXyy color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToCieLuv(xyz);
        }

        public CieLuv ToCieLuv(in HunterLab color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToCieLuv(xyz);
        }

        /// <summary>
        /// Every ToCieLuv overload in this file ends here, so changing the adaptation or the
        /// converter changes the Luv result for all source spaces.
        /// </summary>
        public CieLuv ToCieLuv(in CieXyz color)
        {
            // The XYZ value is adapted from whitePoint to targetLuvWhitePoint before conversion,
            // and only the adapted value reaches cieXyzToCieLuvConverter.
            CieXyz adapted = Adapt(color, whitePoint, targetLuvWhitePoint);
            return cieXyzToCieLuvConverter.Convert(adapted);
        }

        public CieLuv ToCieLuv(in Cmyk color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToCieLuv(xyz);
        }

        public CieLuv ToCieLuv(in Hsl color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToCieLuv(xyz);
        }

        public CieLuv ToCieLuv(in Hsv color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToCieLuv(xyz);
        }

        public CieLuv ToCieLuv(in LinearRgb color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToCieLuv(xyz);
        }

        public CieLuv ToCieLuv(in Lms color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToCieLuv(xyz);
        }

        public CieLuv ToCieLuv(in Rgb color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToCieLuv(xyz);
        }

        public CieLuv ToCieLuv(in YCbCr color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToCieLuv(xyz);
        }

        /// <summary>
        /// Each XYZ element goes through ToLinearRgb(CieXyz), so every element is adapted to the
        /// target working space's white point before conversion.
        /// </summary>
        public void Convert(ReadOnlySpan<CieXyz> source, Span<LinearRgb> destination)
        {
            Guard.DestinationShouldNotBeTooShort(source, destination, StringTable.Get(665376));
            ref CieXyz sourceStart = ref MemoryMarshal.GetReference(source);
            ref LinearRgb destinationStart = ref MemoryMarshal.GetReference(destination);
            for (int i = 0; i < source.Length; i++)
                Unsafe.Add(ref destinationStart, i) = ToLinearRgb(Unsafe.Add(ref sourceStart, i));
        }

        public LinearRgb ToLinearRgb(in CieLab color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToLinearRgb(xyz);
        }

        public LinearRgb ToLinearRgb(in CieLch color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToLinearRgb(xyz);
        }

        public LinearRgb ToLinearRgb(in CieLchuv color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToLinearRgb(xyz);
        }

        public LinearRgb ToLinearRgb(in CieXyy color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToLinearRgb(xyz);
        }

        public LinearRgb ToLinearRgb(in HunterLab color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToLinearRgb(xyz);
        }

        /// <summary>
        /// XYZ-based sources such as CieLab, CieLch, CieLchuv, CieXyy, HunterLab, CieLuv and Lms
        /// all reach linear RGB through this method.
        /// </summary>
        public LinearRgb ToLinearRgb(in CieXyz color)
        {
            // The adaptation target comes from targetRgbWorkingSpace rather than a separate
            // white-point field, so changing the working space also changes this step.
            CieXyz targetWhitePoint = targetRgbWorkingSpace.WhitePoint;
            CieXyz adapted = Adapt(color, whitePoint, targetWhitePoint);
            return cieXyzToLinearRgbConverter.Convert(adapted);
        }

        /// <summary>
        /// Cmyk, Hsl, Hsv and YCbCr go through Rgb rather than XYZ. Their last step,
        /// ToLinearRgb(Rgb), calls rgbToLinearRgbConverter directly, with no Adapt call in between.
        /// </summary>
        public LinearRgb ToLinearRgb(in Cmyk color)
        {
            Rgb rgb = ToRgb(color);
            return ToLinearRgb(rgb);
        }

        public LinearRgb ToLinearRgb(in Hsl color)
        {
            Rgb rgb = ToRgb(color);
            return ToLinearRgb(rgb);
        }

        public LinearRgb ToLinearRgb(in Hsv color)
        {
            Rgb rgb = ToRgb(color);
            return ToLinearRgb(rgb);
        }

        /// <summary>
        /// CieLuv goes back through XYZ, so a Luv value produced by ToCieLuv reaches linear RGB
        /// through a second Adapt call, this time toward the RGB working space's white point.
        /// </summary>
        public LinearRgb ToLinearRgb(in CieLuv color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToLinearRgb(xyz);
        }

        public LinearRgb ToLinearRgb(in Lms color)
        {
            CieXyz xyz = ToCieXyz(color);
            return ToLinearRgb(xyz);
        }

        /// <summary>
        /// Rgb is the only input here that is converted in a single call, with no XYZ step.
        /// </summary>
        public LinearRgb ToLinearRgb(in Rgb color) => rgbToLinearRgbConverter.Convert(color);

        public LinearRgb ToLinearRgb(in YCbCr color)
        {
            Rgb rgb = ToRgb(color);
            return ToLinearRgb(rgb);
        }

        /// <summary>
        /// The Lms span overloads follow the same check-then-walk pattern as the others; each
        /// element goes through the matching ToLms overload.
        /// </summary>
        public void Convert(ReadOnlySpan<CieLab> source, Span<Lms> destination)
        {
            Guard.DestinationShouldNotBeTooShort(source, destination, StringTable.Get(665280));
            ref CieLab sourceStart = ref MemoryMarshal.GetReference(source);
            ref Lms destinationStart = ref MemoryMarshal.GetReference(destination);
            for (int i = 0; i < source.Length; i++)
                Unsafe.Add(ref destinationStart, i) = ToLms(Unsafe.Add(ref sourceStart, i));
        }

        public void Convert(ReadOnlySpan<CieLch> source, Span<Lms> destination)
        {
            Guard.DestinationShouldNotBeTooShort(source, destination, StringTable.Get(665292));
            ref CieLch sourceStart = ref MemoryMarshal.GetReference(source);
            ref Lms destinationStart = ref MemoryMarshal.GetReference(destination);
            for (int i = 0; i < source.Length; i++)
                Unsafe.Add(ref destinationStart, i) = ToLms(Unsafe.Add(ref sourceStart, i));
        }

        public void Convert(ReadOnlySpan<CieLchuv> source, Span<Lms> destination)
        {
            Guard.DestinationShouldNotBeTooShort(source, destination, StringTable.Get(665304));
            ref CieLchuv sourceStart = ref MemoryMarshal.GetReference(source);
            ref Lms destinationStart = ref MemoryMarshal.GetReference(destination);
            for (int i = 0; i < source.Length; i++)
                Unsafe.Add(ref destinationStart, i) = ToLms(Unsafe.Add(ref sourceStart, i));
        }

        /// <summary>
        /// Same as the CieLab overload, using a different string-table message in the length check.
        /// </summary>
        public void Convert(ReadOnlySpan<Cmyk> source, Span<Lms> destination)
        {
            Guard.DestinationShouldNotBeTooShort(source, destination, StringTable.Get(665224));
            ref Cmyk sourceStart = ref MemoryMarshal.GetReference(source);
            ref Lms destinationStart = ref MemoryMarshal.GetReference(destination);
            for (int i = 0; i < source.Length; i++)
                Unsafe.Add(ref destinationStart, i) = ToLms(Unsafe.Add(ref sourceStart, i));
        }
    }
}
