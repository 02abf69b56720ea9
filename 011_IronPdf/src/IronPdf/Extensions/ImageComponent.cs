/*
 * Stores one component's id byte, two sampling factors, a block count and a chroma flag.
 */
namespace IronPdf.Extensions
{
    sealed class ImageComponent
    {
        public byte Id;
        public uint HorizontalSampling;
        public uint VerticalSampling;
        public byte BlocksPerMcu;
        public bool IsChroma;
    }
}
