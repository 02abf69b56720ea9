/*
 * Each generic method builds one object or makes one generic call for a struct type T that
 * implements ggahsi<T>, so that code is instantiated for T. The arguments are placeholders: sizes
 * from ggakdd.aibjvo, default(T) pixels and null streams. SeedAll calls kxmfbs once for each of 26
 * types. The methods share no state and need no call order.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal static partial class AotCompilerSeeds
    {
        private static void SeedAll()
        {
            kxmfbs<ggahsp>();
            kxmfbs<ggahsq>();
            kxmfbs<ggahsr>();
            kxmfbs<ggahss>();
            kxmfbs<ggahst>();
            kxmfbs<ggahsu>();
            kxmfbs<ggahsv>();
            kxmfbs<ggahsw>();
            kxmfbs<ggahsx>();
            kxmfbs<ggahsy>();
            kxmfbs<ggahtd>();
            kxmfbs<ggahte>();
            kxmfbs<ggahtf>();
            kxmfbs<ggahtg>();
            kxmfbs<ggahth>();
            kxmfbs<ggahti>();
            kxmfbs<ggahtj>();
            kxmfbs<ggahtk>();
            kxmfbs<ggahsz>();
            kxmfbs<ggahta>();
            kxmfbs<ggahtl>();
            kxmfbs<ggahtb>();
            kxmfbs<ggahtc>();
            kxmfbs<ggahtm>();
            kxmfbs<ggahtn>();
            kxmfbs<ggahto>();
        }

        private static void SeedProcessor<T>()
            where T : struct, ggahsi<T>
        {
            // The ggahna flag is ggakdd.aibjvo(0) tested against zero, and ewqsjz runs at once on
            // the new ggahmz<T>, so both the constructor and that method are reached for T.
            new ggahmz<T>(new ggahna(ggakdd.aibjvo(0) != 0)).ewqsjz();
        }

        private static void SeedFrameProcessor<T>()
            where T : struct, ggahsi<T>
        {
            ggahnk<T> processor = new ggahnk<T>(ggahhu.uaxvth.uaxvth, new ggahnl(ggakdd.aibjvo(0) != 0));
            // The frame is built from ggahhu.uaxvth with both sizes from ggakdd.aibjvo(1), and
            // safqxe receives it before klulsf is called.
            processor.safqxe(new ggahih<T>(ggahhu.uaxvth, ggakdd.aibjvo(1), ggakdd.aibjvo(1)));
            processor.klulsf();
        }

        private static void SeedImageOperation<T>()
            where T : struct, ggahsi<T>
        {
            ggahpn operation = new ggahpn();
            T pixel;
            // default(T) fills both pixel arguments, so no value has to be made up for an unknown
            // struct type.
            pixel = default(T);
            operation.ijpofm<T>(new ggahih<T>(ggahhu.uaxvth, ggakdd.aibjvo(1), ggakdd.aibjvo(1)), pixel, pixel, ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0));
        }

        private static void SeedCodec<T>(ggahxx encoder, ggahxy decoder)
            where T : struct, ggahsi<T>
        {
            // Each call has its own empty catch, so a throw caused by the null stream or null
            // decoder arguments is discarded and the second call is still reached.
            try
            {
                encoder.qtmdtn<T>(ggahhu.uaxvth, (Stream)null);
            }
            catch
            {
            }

            try
            {
                decoder.ufnfvu<T>(null, null);
            }
            catch
            {
            }
        }

        private static void SeedPixelOperations<T>()
            where T : struct, ggahsi<T>
        {
            new ggahtp<T>().gsccgb((ggahsm)ggakdd.aibjvo(0), (ggahsk)ggakdd.aibjvo(14));
        }

        private static void SeedTransform<T>()
            where T : struct, ggahsi<T>
        {
            ((ggahmm<T>)new ggahml(new ggahkw(), default(ggahgm)).xxjvfv<T>(new ggahik<T>(ggakdd.aibjvo(0), ggakdd.aibjvo(0)), default(ggahgk))).uhegcf();
        }
    }
}
