/*
 * Holds one image's decoded output: pixel bytes, an optional compressed copy, alpha and mask bytes
 * and a palette, each paired with a length field. It also carries flags that the dquuxs decoders
 * set.
 */
namespace IronPdf.Extensions
{
    internal sealed class dquuxr : dquuum
    {
        /// <summary>
        /// The parameterless constructor leaves hxdtty null. DecodeIndexed reads hxdtty.ofwrjl, so
        /// a result passed to it must come from the options constructor.
        /// </summary>
        private dquuxr()
        { }

        internal dquuxr(dquulv options)
        { hxdtty = options; }

        public byte[] bcamqb
        {
            get { return alpha; }
            internal set { alpha = value; }
        }

        public int bcamqc
        {
            get { return alphaLength; }
            internal set { alphaLength = value; }
        }

        public byte[] bcamqd
        {
            get { return mask; }
            internal set { mask = value; }
        }

        public int bcamqe
        {
            get { return maskLength; }
            internal set { maskLength = value; }
        }

        public byte[] bcamqf
        {
            get { return pixels; }
            internal set { pixels = value; }
        }

        public byte[] bcamqg
        {
            get { return compressedPixels; }
            internal set { compressedPixels = value; }
        }

        public int bcamqh
        {
            get { return pixelsLength; }
            internal set { pixelsLength = value; }
        }

        public int bcamqi
        {
            get { return compressedLength; }
            internal set { compressedLength = value; }
        }

        /// <summary>
        /// Only the palette pair has public setters; the other arrays and lengths can be set only
        /// inside the assembly.
        /// </summary>
        public byte[] bcamqj
        {
            get { return palette; }
            set { palette = value; }
        }

        public int bcamqk
        {
            get {
                return paletteLength;
            }
            set {
                paletteLength = value;
            }
        }

        /// <summary>
        /// The decoders assign each length together with its array. An array that is never assigned
        /// stays null and its length stays 0.
        /// </summary>
        private byte[] alpha;
        private int alphaLength;
        private byte[] mask;
        private int maskLength;
        private byte[] pixels;
        private byte[] compressedPixels;
        private int pixelsLength;
        private int compressedLength;
        private byte[] palette;
        private int paletteLength;

        internal readonly dquulv hxdtty;
        /// <summary>
        /// Only DecodeIndexed sets these four fields: hxdttz gets the monochrome order, hxdtua the
        /// grayscale flag, hxdtub the compression flag (-1 when bcamqg holds a compressed copy) and
        /// hxdtuc the gap flag. DecodeDirect leaves them at their defaults.
        /// </summary>
        public int hxdttz;
        public bool hxdtua;
        public int hxdtub;
        public bool hxdtuc;
    }
}
