/*
 * Holds the esysfu value klcfjs, which esysul registers its one entry under.
 */
namespace IronPdf.Extensions
{
    internal sealed class esysum
    {
        private esysum()
        {
        }

        public static readonly esysfu klcfjs = new esysfu(esyylf.vnctqi(435838));
    }
}
