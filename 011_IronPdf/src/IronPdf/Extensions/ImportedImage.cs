/*
 * Represents an imported image tied to an importer and a document. It holds an ImageInformation
 * and builds its ImageData lazily on first access.
 */
namespace IronPdf.Extensions
{
    internal abstract partial class ImportedImage
    {
        private ImageData imageData;
        private lmburz importer;
        private ImageInformation information;
        internal readonly lmbujn Document;
        internal ImagePrivateData Data;
        protected ImportedImage(lmburz importer, ImagePrivateData data, lmbujn document)
        {
            // Information starts out as an empty ImageInformation whose fields hold default values
            // until other code fills them.
            this.information = new ImageInformation();
            this.Data = data;
            // Links the two objects to each other from construction on, so a null data argument
            // throws here.
            data.Image = this;
            this.importer = importer;
            this.Document = document;
        }

        public bool HasImageData
        {
            get
            {
                return this.imageData != null;
            }
        }

        public ImageData ImageData
        {
            get
            {
                if (!this.HasImageData)
                {
                    // tcwwkm builds the ImageData only while none is stored, and later reads
                    // return the cached object.
                    this.imageData = this.tcwwkm();
                }
                return this.imageData;
            }
            private set
            {
                this.imageData = value;
            }
        }

        public ImageInformation Information
        {
            get
            {
                return this.information;
            }
            private set
            {
                this.information = value;
            }
        }
    }
}
