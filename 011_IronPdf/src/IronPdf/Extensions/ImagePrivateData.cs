/*
 * Abstract base for per-image data that points back to its ImportedImage. The ImportedImage
 * constructor sets Image, and only code in this assembly can change it.
 */
namespace IronPdf.Extensions
{
    internal abstract class ImagePrivateData
    {
        private ImportedImage image;

        internal ImagePrivateData()
        {
        }

        public ImportedImage Image
        {
            get
            {
                return this.image;
            }
            internal set
            {
                this.image = value;
            }
        }
    }
}
