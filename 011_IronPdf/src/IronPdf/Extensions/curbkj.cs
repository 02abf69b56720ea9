/*
 * Carries four integer decoder settings, which kfdcpr builds from a curbhi.ypmein. It copies
 * fsxsjm into tiruza unchanged. For each of the other three source fields, a zero is replaced by a
 * default value, so unset fields still give the decoder a setting.
 */
using IronPdf;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Parameters values for Binary Coders.
    /// </summary>
    internal sealed class curbkj
    {
        public static curbkj kfdcpr(curbhi.ypmein source)
        {
            curbkj decoder = new curbkj
            {
                tiruza = source.fsxsjm,
                tiruyz = source.fsxsjl == 0 ? curcik.emplcv(1) : source.fsxsjl,
                tiruyy = source.fsxsjk == 0 ? curcik.emplcv(1) : source.fsxsjk,
                tiruyx = source.fsxsjj == 0 ? curcik.emplcv(5) : source.fsxsjj,
            };

            return decoder;
        }

        public int tiruyx { get; set; }

        public int tiruyy { get; set; }

        public int tiruyz { get; set; }

        public int tiruza { get; set; }
    }
}
