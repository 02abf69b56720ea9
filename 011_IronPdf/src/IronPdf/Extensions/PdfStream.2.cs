/*
 * Represents a PDF stream object whose bytes are read and replaced through Data, which reaches
 * into the base class's storage. Constructors without data start with a byte array whose length
 * comes from a lookup.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfStream : seyuuv
    {
        /// <summary>
        /// No constructor here assigns this field.
        /// </summary>
        public seyuub Source;

        internal PdfStream(seyuuw owner)
            : base(owner)
        {
            jjgbaw(new byte[seyvvw.vgnykc(0)]);
        }

        /// <summary>
        /// Builds from an existing base-class object, and no byte array is set here.
        /// </summary>
        internal PdfStream(seyuuv other)
            : base(other)
        {
        }

        public PdfStream()
        {
            jjgbaw(new byte[seyvvw.vgnykc(0)]);
        }

        public PdfStream(byte[] data)
        {
            jjgbaw(data);
        }

        public byte[] Data
        {
            get
            {
                return banojf.tfndku;
            }
            set
            {
                banojf.tfndku = value;
            }
        }
    }

}
