/*
 * Plain data holder pairing a flag with a text value.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuyrs
    {
        public bool qkypcm;
        public string qkypcn;
    }
}
