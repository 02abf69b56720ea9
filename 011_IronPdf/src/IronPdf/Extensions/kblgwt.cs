/*
 * Keeps a kblgsa settings object, reusing a passed kblgsa or building a new one from another
 * kblgij.
 */
namespace IronPdf.Extensions
{
    internal class kblgwt : kblghc
    {
        private kblgsa settings;

        public void xqbsiq(kblgij options)
        {
            if (!(options is kblgsa))
            {
                // Only nqakbg carries over, paired with kblhvu.xcldcq; null options reach here and
                // throw on that access.
                settings = new kblgsa(options.nqakbg, kblhvu.xcldcq);
            }
            else
            {
                settings = (kblgsa)options;
            }
        }
    }
}
