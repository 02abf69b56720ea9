/*
 * Each of the three static entry points wraps a curarc in a new curatn, calls piynfq to parse it,
 * and then queries the result. adabws returns the concatenated record bytes, or null on any
 * exception. adabwt returns one group's two dimensions and bytes plus the whole concatenation.
 * adabwu returns the group table's vcdmoy.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class curatm
    {
        public static byte[] adabws(curarc raw)
        {
            try
            {
                var pdfReader = new curatn(raw);
                pdfReader.piynfq();
                return pdfReader.piynfl(curcik.emplcv(1) != 0);
            }
            catch
            {
                return null;
            }
        }

        public static curafq adabwt(curarc raw, int page)
        {
            if (page < curcik.emplcv(1))
            {
                throw new ArgumentException("Parameter 'page' should > 0");
            }

            var pdfReader = new curatn(raw);
            pdfReader.piynfq();
            var image = pdfReader.piynfm(page);

            return new curafs(image.yralnl, image.yralnk, image.tetvgv(curcik.emplcv(1) != 0),
                pdfReader.piynfl(curcik.emplcv(1) != 0));
        }

        public static int adabwu(curarc raw)
        {
            var pdfReader = new curatn(raw);
            pdfReader.piynfq();
            return pdfReader.piynfp();
        }
    }
}
