/*
 * Walks a fixed list of pixel struct types and, for each one, builds generic processors, codecs,
 * sampling and conversion objects and calls one method on each, discarding every result. The
 * static constructor first passes a set of primitive and local types to wwbogd.yurlam, and Seed
 * ends with the same call for the pixel type itself. SeedAll fans out to Seed, which runs the
 * per-type helpers in a fixed sequence. Codec calls go through SeedCodec, which swallows any
 * exception so that one failing codec does not stop the rest.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal static class wwbnez
    {
        /// <summary>
        /// Runs once, before the first access to any member of this class, so these calls happen
        /// ahead of any seeding.
        /// </summary>
        static wwbnez()
        {
            wwbogd.yurlam<long>();
            wwbogd.yurlam<byte>();
            wwbogd.yurlam<float>();
            wwbogd.yurlam<wwbmzt>();
            wwbogd.yurlam<short>();
            wwbogd.yurlam<int>();
            wwbogd.yurlam<wwboet>();
            wwbogd.yurlam<double>();
        }

        private static void SeedAll()
        {
            Seed<wwbmsf>();
            Seed<wwbmsw>();
            Seed<wwbmsx>();
            Seed<wwbmso>();
            Seed<wwbmst>();
            Seed<wwbmsi>();
            Seed<wwbmsj>();
            Seed<wwbmsm>();
            Seed<wwbmsn>();
            Seed<wwbmsk>();
            Seed<wwbmsl>();
            Seed<wwbmsy>();
            Seed<wwbmsz>();
            Seed<wwbmsg>();
            Seed<wwbmsh>();
            Seed<wwbmsr>();
            Seed<wwbmss>();
            Seed<wwbmtc>();
            Seed<wwbmtd>();
            Seed<wwbmta>();
            Seed<wwbmsp>();
            Seed<wwbmsq>();
            Seed<wwbmtb>();
            Seed<wwbmsu>();
            Seed<wwbmsv>();
            Seed<wwbmte>();
        }

        /// <summary>
        /// TPixel must be a struct that implements wwbmry over itself, and every helper below
        /// carries the same constraint, so each helper is instantiated for that one type.
        /// </summary>
        private static void Seed<TPixel>() where TPixel : struct, wwbmry<TPixel>
        {
            SeedFrameProcessor<TPixel>();
            SeedPixelOperation<TPixel>();
            SeedCodec<TPixel>(new wwbnbx(), new wwbnbz());
            SeedSingleFrameProcessing<TPixel>();
            SeedCodec<TPixel>(new wwbmzk(), new wwbmzm());
            SeedSampling<TPixel>();
            SeedConversion<TPixel>();
            SeedCodec<TPixel>(new wwbmyf(), new wwbmyh());
            SeedCodec<TPixel>(new wwbnba(), new wwbnbd());
            wwbogd.yurlam<TPixel>();
        }

        private static void SeedFrameProcessor<TPixel>() where TPixel : struct, wwbmry<TPixel>
            => new wwbmmp<TPixel>(new wwbmmq(wwbpct.dulxbi(0) != 0)).rklvrj();

        private static void SeedSingleFrameProcessing<TPixel>() where TPixel : struct, wwbmry<TPixel>
        {
            wwbmna<TPixel> processor = new wwbmna<TPixel>(wwbmhk.wdbdwz.wdbdwz, new wwbmnb(wwbpct.dulxbi(0) != 0));
            processor.vrsfjr(new wwbmhx<TPixel>(wwbmhk.wdbdwz, wwbpct.dulxbi(1), wwbpct.dulxbi(1)));
            processor.uexmpv();
        }

        private static void SeedPixelOperation<TPixel>() where TPixel : struct, wwbmry<TPixel>
        {
            wwbmpd operation = new wwbmpd();
            TPixel pixel = default(TPixel);
            operation.iaepnv<TPixel>(new wwbmhx<TPixel>(wwbmhk.wdbdwz, wwbpct.dulxbi(1), wwbpct.dulxbi(1)), pixel, pixel, wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0));
        }

        private static void SeedCodec<TPixel>(wwbmxn decoder, wwbmxo encoder) where TPixel : struct, wwbmry<TPixel>
        {
            // Both calls get null inputs, and the empty catch blocks absorb whatever they throw.
            // They sit in separate try blocks so that a decoder failure still lets the encoder
            // call run.
            try
            {
                decoder.xmgxqo<TPixel>(wwbmhk.wdbdwz, (Stream)null);
            }
            catch
            {
            }

            try
            {
                encoder.oqlvmr<TPixel>(null, null);
            }
            catch
            {
            }
        }

        private static void SeedConversion<TPixel>() where TPixel : struct, wwbmry<TPixel>
            => new wwbmtf<TPixel>().bevars((wwbmsc)wwbpct.dulxbi(0), (wwbmsa)wwbpct.dulxbi(14));

        /// <summary>
        /// The cast through object lets the compiler accept the conversion to wwbmmc&lt;TPixel&gt;.
        /// At run time it throws InvalidCastException if the returned value is not one.
        /// </summary>
        private static void SeedSampling<TPixel>() where TPixel : struct, wwbmry<TPixel>
            => ((wwbmmc<TPixel>)(object)new wwbmmb(new wwbmkm(), default(wwbmgc)).ylmvyl<TPixel>(new wwbmia<TPixel>(wwbpct.dulxbi(0), wwbpct.dulxbi(0)), default(wwbmga))).ehjydh();
    }
}
