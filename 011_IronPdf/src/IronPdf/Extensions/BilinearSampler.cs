/*
 * Defines colour working spaces and the companding curves they use, plus a table of adaptation
 * matrices and a few image helpers. Each RgbWorkingSpace subclass stores a white point and
 * RgbPrimaries and forwards Expand and Compress to a static companding class, which uses a linear
 * segment below a threshold and a nonlinear curve above it. LmsAdaptingMatrices fills its
 * read-only lvmwvs fields once, in its static constructor, from values looked up by index through
 * lvmxrj.aybv. ImageExtensions finds an image's configuration, using a static default when the
 * image has none, and reaches the memory allocator and the root-frame pixel buffer.
 */
using System;
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions
{
    internal static class LmsAdaptingMatrices
    {
        /// <summary>
        /// The runtime runs this constructor before the first read of any field below, so every
        /// matrix is built by then. One local struct is reused, and it is reset with default before
        /// each matrix, so members a block does not assign stay zero and never carry values over
        /// from the previous matrix.
        /// </summary>
        static LmsAdaptingMatrices()
        {
            // Each block sets the same ten members, each from a value fetched by index through
            // lvmxrj.aybv, then passes the struct to lvmwvs.olvfuy and stores the result.
            lvmwvs matrix = default(lvmwvs);
            matrix.iepyjc = lvmxrj.aybv(505);
            matrix.iepyjd = lvmxrj.aybv(506);
            matrix.iepyje = lvmxrj.aybv(507);
            matrix.iepyjg = lvmxrj.aybv(508);
            matrix.iepyjh = lvmxrj.aybv(509);
            matrix.iepyji = lvmxrj.aybv(510);
            // Here and in the next block several entries reuse index 12 or 15, so they repeat the
            // same fetched value.
            matrix.iepyjk = lvmxrj.aybv(12);
            matrix.iepyjl = lvmxrj.aybv(12);
            matrix.iepyjm = lvmxrj.aybv(511);
            matrix.iepyjr = lvmxrj.aybv(15);
            VonKriesHpeAdjusted = lvmwvs.olvfuy(matrix);

            matrix = default(lvmwvs);
            matrix.iepyjc = lvmxrj.aybv(512);
            matrix.iepyjd = lvmxrj.aybv(513);
            matrix.iepyje = lvmxrj.aybv(514);
            matrix.iepyjg = lvmxrj.aybv(515);
            matrix.iepyjh = lvmxrj.aybv(516);
            matrix.iepyji = lvmxrj.aybv(517);
            matrix.iepyjk = lvmxrj.aybv(12);
            matrix.iepyjl = lvmxrj.aybv(12);
            matrix.iepyjm = lvmxrj.aybv(15);
            matrix.iepyjr = lvmxrj.aybv(15);
            VonKriesHpe = lvmwvs.olvfuy(matrix);

            // This entry is not built from fetched values; it passes the existing lvmwvs.bckhdr
            // straight to olvfuy.
            XyzScaling = lvmwvs.olvfuy(lvmwvs.bckhdr);

            matrix = default(lvmwvs);
            matrix.iepyjc = lvmxrj.aybv(518);
            matrix.iepyjd = lvmxrj.aybv(519);
            matrix.iepyje = lvmxrj.aybv(520);
            matrix.iepyjg = lvmxrj.aybv(521);
            matrix.iepyjh = lvmxrj.aybv(522);
            matrix.iepyji = lvmxrj.aybv(523);
            matrix.iepyjk = lvmxrj.aybv(524);
            matrix.iepyjl = lvmxrj.aybv(525);
            matrix.iepyjm = lvmxrj.aybv(526);
            matrix.iepyjr = lvmxrj.aybv(15);
            Bradford = lvmwvs.olvfuy(matrix);

            matrix = default(lvmwvs);
            matrix.iepyjc = lvmxrj.aybv(527);
            matrix.iepyjd = lvmxrj.aybv(528);
            matrix.iepyje = lvmxrj.aybv(529);
            matrix.iepyjg = lvmxrj.aybv(530);
            matrix.iepyjh = lvmxrj.aybv(531);
            matrix.iepyji = lvmxrj.aybv(532);
            matrix.iepyjk = lvmxrj.aybv(533);
            matrix.iepyjl = lvmxrj.aybv(534);
            matrix.iepyjm = lvmxrj.aybv(535);
            matrix.iepyjr = lvmxrj.aybv(15);
            BradfordSharp = lvmwvs.olvfuy(matrix);

            matrix = default(lvmwvs);
            matrix.iepyjc = lvmxrj.aybv(536);
            matrix.iepyjd = lvmxrj.aybv(537);
            matrix.iepyje = lvmxrj.aybv(538);
            matrix.iepyjg = lvmxrj.aybv(539);
            matrix.iepyjh = lvmxrj.aybv(540);
            matrix.iepyji = lvmxrj.aybv(541);
            matrix.iepyjk = lvmxrj.aybv(542);
            matrix.iepyjl = lvmxrj.aybv(543);
            matrix.iepyjm = lvmxrj.aybv(544);
            matrix.iepyjr = lvmxrj.aybv(15);
            Cmccat2000 = lvmwvs.olvfuy(matrix);

            matrix = default(lvmwvs);
            matrix.iepyjc = lvmxrj.aybv(545);
            matrix.iepyjd = lvmxrj.aybv(546);
            matrix.iepyje = lvmxrj.aybv(547);
            matrix.iepyjg = lvmxrj.aybv(548);
            matrix.iepyjh = lvmxrj.aybv(549);
            matrix.iepyji = lvmxrj.aybv(550);
            matrix.iepyjk = lvmxrj.aybv(169);
            matrix.iepyjl = lvmxrj.aybv(551);
            matrix.iepyjm = lvmxrj.aybv(552);
            matrix.iepyjr = lvmxrj.aybv(15);
            Cat02 = lvmwvs.olvfuy(matrix);
        }
        /// <summary>
        /// These fields are readonly and are assigned only in the static constructor, so callers
        /// share one instance of each value.
        /// </summary>
        public static readonly lvmwvs VonKriesHpeAdjusted;
        public static readonly lvmwvs VonKriesHpe;
        public static readonly lvmwvs XyzScaling;
        public static readonly lvmwvs Bradford;
        public static readonly lvmwvs BradfordSharp;
        public static readonly lvmwvs Cmccat2000;
        public static readonly lvmwvs Cat02;
    }
    [lvmvan]
    internal struct RgbPrimaries : IEquatable<RgbPrimaries>
    {
        /// <summary>
        /// A value type holding three lvmvuv values, one per channel; the fields are readonly and
        /// are set only here.
        /// </summary>
        public RgbPrimaries(lvmvuv r, lvmvuv g, lvmvuv b)
        {
            red = r;
            green = g;
            blue = b;
        }
        public lvmvuv R
        {
            [lvmvan] get => red;
        }
        public lvmvuv G
        {
            [lvmvan] get => green;
        }
        public lvmvuv B
        {
            [lvmvan] get => blue;
        }
        /// <summary>
        /// Both operators go through Equals, so they compare the same three channels in the same
        /// order.
        /// </summary>
        public static bool operator ==(RgbPrimaries left,RgbPrimaries right)
        => left.Equals(right);
        public static bool operator !=(RgbPrimaries left,RgbPrimaries right)
        => (left.Equals(right) ? 1 : 0) == lvmxrj.dykfqh(0);
        /// <summary>
        /// Compares red, then green, then blue, and stops at the first channel that differs, so
        /// blue is compared only when red and green match.
        /// </summary>
        public bool Equals(RgbPrimaries other)
        {
            if (!R.Equals(other.R))
                return lvmxrj.dykfqh(0) != 0;
            if (!G.Equals(other.G))
                return lvmxrj.dykfqh(0) != 0;
            return B.Equals(other.B);
        }
        /// <summary>
        /// The hash is built from the same three channels that Equals compares, so equal values
        /// give equal hashes.
        /// </summary>
        public override int GetHashCode()
        => lvmvaq.fehwjm(R, G, B);
        private readonly lvmvuv red;
        private readonly lvmvuv green;
        private readonly lvmvuv blue;
    }
    internal sealed class GammaWorkingSpace : RgbWorkingSpace
    {
        /// <summary>
        /// Passes the white point and primaries to the base class, which stores them, and keeps the
        /// gamma here for both companding directions.
        /// </summary>
        public GammaWorkingSpace(float gamma,lvmvux whitePoint,RgbPrimaries chromaticityCoordinates)
:        base(whitePoint, chromaticityCoordinates)
        => this.gamma = gamma;
        public float Gamma
        {
            get => gamma;
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override float Compress(float channel)
        => GammaCompanding.Compress(channel, Gamma);
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override float Expand(float channel)
        => GammaCompanding.Expand(channel, Gamma);
        /// <summary>
        /// Unlike the base Equals, this one accepts only another GammaWorkingSpace and compares
        /// gamma first, then the white point, then the primaries.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return lvmxrj.dykfqh(0) != 0;
            if ((object)this == obj)
                return lvmxrj.dykfqh(1) != 0;
            GammaWorkingSpace other = obj as GammaWorkingSpace;
            if (other == null)
                return lvmxrj.dykfqh(0) != 0;
            if (!Gamma.Equals(other.Gamma))
                return lvmxrj.dykfqh(0) != 0;
            if (!WhitePoint.Equals(other.WhitePoint))
                return lvmxrj.dykfqh(0) != 0;
            return ChromaticityCoordinates.Equals(other.ChromaticityCoordinates);
        }
        /// <summary>
        /// Gamma is added to the hash because this Equals also compares it.
        /// </summary>
        public override int GetHashCode()
        => lvmvaq.fehwjm(WhitePoint, ChromaticityCoordinates, Gamma);
        private readonly float gamma;
    }
    internal sealed class LStarWorkingSpace : RgbWorkingSpace
    {
        /// <summary>
        /// Keeps no state of its own; companding depends only on LStarCompanding, with no
        /// per-instance parameter.
        /// </summary>
        public LStarWorkingSpace(lvmvux whitePoint,RgbPrimaries chromaticityCoordinates)
:        base(whitePoint, chromaticityCoordinates)
        { }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override float Compress(float channel)
        => LStarCompanding.Compress(channel);
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override float Expand(float channel)
        => LStarCompanding.Expand(channel);
    }
    internal sealed class Rec2020WorkingSpace : RgbWorkingSpace
    {
        /// <summary>
        /// Holds only what the base class holds; both directions go to Rec2020Companding.
        /// </summary>
        public Rec2020WorkingSpace(lvmvux whitePoint,RgbPrimaries chromaticityCoordinates)
:        base(whitePoint, chromaticityCoordinates)
        { }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override float Compress(float channel)
        => Rec2020Companding.Compress(channel);
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override float Expand(float channel)
        => Rec2020Companding.Expand(channel);
    }
    internal sealed class Rec709WorkingSpace : RgbWorkingSpace
    {
        /// <summary>
        /// Holds only what the base class holds; both directions go to Rec709Companding.
        /// </summary>
        public Rec709WorkingSpace(lvmvux whitePoint,RgbPrimaries chromaticityCoordinates)
:        base(whitePoint, chromaticityCoordinates)
        { }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override float Compress(float channel)
        => Rec709Companding.Compress(channel);
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override float Expand(float channel)
        => Rec709Companding.Expand(channel);
    }
    internal abstract class RgbWorkingSpace
    {
        /// <summary>
        /// Each subclass passes its white point and primaries through this constructor and supplies
        /// its own Expand and Compress.
        /// </summary>
        protected RgbWorkingSpace(lvmvux whitePoint,RgbPrimaries chromaticityCoordinates)
        {
            this.whitePoint = whitePoint;
            this.chromaticityCoordinates = chromaticityCoordinates;
        }
        public lvmvux WhitePoint
        {
            get => whitePoint;
        }
        public RgbPrimaries ChromaticityCoordinates
        {
            get => chromaticityCoordinates;
        }
        /// <summary>
        /// Expand and Compress are meant as a matching pair: each concrete subclass implements both
        /// with one companding class.
        /// </summary>
        public abstract float Expand(float channel);
        public abstract float Compress(float channel);
        /// <summary>
        /// Accepts any RgbWorkingSpace, whatever its subclass, and compares only the white point
        /// and primaries, not the companding curve.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return lvmxrj.dykfqh(0) != 0;
            if ((object)this == obj)
                return lvmxrj.dykfqh(1) != 0;
            RgbWorkingSpace other = obj as RgbWorkingSpace;
            if (other == null)
                return lvmxrj.dykfqh(0) != 0;
            if (!WhitePoint.Equals(other.WhitePoint))
                return lvmxrj.dykfqh(0) != 0;
            return ChromaticityCoordinates.Equals(other.ChromaticityCoordinates);
        }
        /// <summary>
        /// Hashes the same two members that Equals compares.
        /// </summary>
        public override int GetHashCode()
        => lvmvaq.fehwjm(WhitePoint, ChromaticityCoordinates);
        private readonly lvmvux whitePoint;
        private readonly RgbPrimaries chromaticityCoordinates;
    }
    internal sealed class SRgbWorkingSpace : RgbWorkingSpace
    {
        public SRgbWorkingSpace(lvmvux whitePoint,RgbPrimaries chromaticityCoordinates)
:        base(whitePoint, chromaticityCoordinates)
        { }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override float Compress(float channel)
        => SRgbCompanding.Compress(channel);
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override float Expand(float channel)
        => SRgbCompanding.Expand(channel);
    }
    internal static class GammaCompanding
    {
        /// <summary>
        /// Expand passes gamma itself as the second argument of lvmvar.ussrbe.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Expand(float channel,float gamma)
        => lvmvar.ussrbe(channel, gamma);
        /// <summary>
        /// Compress passes aybv(15) divided by gamma where Expand passes gamma, so the second
        /// argument of ussrbe differs only by that division.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Compress(float channel,float gamma)
        => lvmvar.ussrbe(channel, (lvmxrj.aybv(15) / gamma));
    }
    internal static class LStarCompanding
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Expand(float channel)
        {
            // Below the threshold the value is scaled linearly; above it, lvmvbf.eioeit is applied
            // to the value after an offset and a divisor.
            if (channel <= lvmxrj.aybv(445))
                return (lvmxrj.aybv(25) * channel) / lvmxrj.aybv(489);
            return lvmvbf.eioeit(((channel + lvmxrj.aybv(553)) / lvmxrj.aybv(270)));
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Compress(float channel)
        {
            // Compress checks a different threshold index from Expand; its linear branch
            // multiplies and divides by the same two values Expand uses, in the opposite places.
            if (channel <= lvmxrj.aybv(488))
                return channel * lvmxrj.aybv(489) / lvmxrj.aybv(25);
            return lvmxrj.aybv(270) * lvmvar.ussrbe(channel, lvmxrj.aybv(287))- lvmxrj.aybv(553);
        }
    }
    internal static class Rec2020Companding
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Expand(float channel)
        {
            // The linear branch divides by aybv(558), which Compress multiplies by. The other
            // branch adds aybv(555) and divides by aybv(556), which Compress subtracts and
            // multiplies, so the steps mirror each other.
            if (channel < lvmxrj.aybv(554))
                return channel / lvmxrj.aybv(558);
            return lvmvar.ussrbe(((channel + lvmxrj.aybv(555)) / lvmxrj.aybv(556)), lvmxrj.aybv(557));
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Compress(float channel)
        {
            // Mirrors Expand: the linear branch multiplies by aybv(558); otherwise the result is
            // scaled by aybv(556) and aybv(555) is subtracted.
            if (channel < lvmxrj.aybv(559))
                return lvmxrj.aybv(558) * channel;
            return lvmxrj.aybv(556) * lvmvar.ussrbe(channel, lvmxrj.aybv(560))- lvmxrj.aybv(555);
        }
        private const float Alpha = 1.0992968f;
        private const float AlphaMinusOne = 0.09929681f;
        private const float Beta = 0.01805397f;
        private const float LinearThreshold = 0.08124286f;
        private const float InverseGamma = 2.2222223f;
    }
    internal static class Rec709Companding
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Expand(float channel)
        {
            // Built like the Rec2020 curve and uses the same linear divisor and exponent index,
            // but takes its own threshold, offset and scale from other indices.
            if (channel < lvmxrj.aybv(561))
                return channel / lvmxrj.aybv(558);
            return lvmvar.ussrbe(((channel + lvmxrj.aybv(562)) / lvmxrj.aybv(563)), lvmxrj.aybv(557));
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Compress(float channel)
        {
            // The nonlinear branch subtracts aybv(562) after scaling by aybv(563), undoing the
            // add-then-divide in Expand.
            if (channel < lvmxrj.aybv(487))
                return lvmxrj.aybv(558) * channel;
            return lvmxrj.aybv(563) * lvmvar.ussrbe(channel, lvmxrj.aybv(560))- lvmxrj.aybv(562);
        }
        private const float InverseGamma = 2.2222223f;
    }
    internal static class SRgbCompanding
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Compress(ref lvmwvx vector)
        {
            vector.ckwrtb = Compress(vector.ckwrtb);
            vector.ckwrtc = Compress(vector.ckwrtc);
            vector.ckwrtd = Compress(vector.ckwrtd);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Compress(float channel)
        {
            // The linear branch multiplies by aybv(190), and Expand divides by it. The nonlinear
            // branch scales by aybv(191) and subtracts aybv(192), which Expand adds back and
            // divides out.
            if (channel <= lvmxrj.aybv(565))
                return lvmxrj.aybv(190) * channel;
            return lvmxrj.aybv(191) * lvmvar.ussrbe(channel, lvmxrj.aybv(566))- lvmxrj.aybv(192);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Expand(ref lvmwvx vector)
        {
            vector.ckwrtb = Expand(vector.ckwrtb);
            vector.ckwrtc = Expand(vector.ckwrtc);
            vector.ckwrtd = Expand(vector.ckwrtd);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Expand(float channel)
        {
            // Expand tests against a different threshold index from Compress; the linear branch
            // divides by the same aybv(190) that Compress multiplies by.
            if (channel <= lvmxrj.aybv(564))
                return channel / lvmxrj.aybv(190);
            return lvmvar.ussrbe(((channel + lvmxrj.aybv(192)) / lvmxrj.aybv(191)), lvmxrj.aybv(26));
        }
    }
    internal static partial class ImageExtensions
    {
        /// <summary>
        /// Casts the image to lvmvwy so it shares the null-safe lookup below.
        /// </summary>
        public static lvmvbk GetConfiguration(this lvmvbt source)
        => GetConfigurationOrDefault((lvmvwy) source);
        /// <summary>
        /// Marked obsolete. It casts the image to lvmvwz and returns a ref from pbqxmf, so callers
        /// can write pixels directly.
        /// </summary>
        [Obsolete("This method will be removed in our next release! Please use MemoryMarshal.GetReference(source.GetPixelSpan())!")]
        public static ref TPixel GetPixelReference<TPixel>(this lvmvbx<TPixel> source)
        where TPixel : struct, lvmvlk<TPixel>        => ref pbqxmf((lvmvwz<TPixel>) source);
        /// <summary>
        /// Reaches the pixel buffer through hntqkl, then jkavss, then luvhcr, with no null checks
        /// along that chain.
        /// </summary>
        internal static lvmwtw<TPixel> GetRootFramePixelBuffer<TPixel>(this lvmvbx<TPixel> source)
        where TPixel : struct, lvmvlk<TPixel>
        => source.hntqkl.jkavss.luvhcr;
        /// <summary>
        /// Uses the same fallback as GetConfiguration, so an image with no configuration gets the
        /// allocator of the default.
        /// </summary>
        internal static lvmvah GetMemoryAllocator(this lvmvwy source)
        => GetConfigurationOrDefault(source).dfybot;
        /// <summary>
        /// A null source or a null qelpdl both return the static lvmvbk.dfybot, so callers never
        /// receive null from this lookup.
        /// </summary>
        private static lvmvbk GetConfigurationOrDefault(lvmvwy source)
        {
            lvmvbk configuration = source != null ? source.qelpdl : null;
            if (configuration != null)
                return configuration;
            return lvmvbk.dfybot;
        }
    }
}
