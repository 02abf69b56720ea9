/*
 * Holds two bitmap encoding options, the info header type and the bits per pixel, and copies them
 * through IDeepCloneable.
 */
namespace IronPdf.Extensions
{
    internal sealed class TAG : IDeepCloneable
    {
        private BmpInfoHeaderType infoHeaderType;

        /// <summary>
        /// The default bits per pixel is the IntegerTable.Get(81) value cast through short, while
        /// the info header type starts at its type's default.
        /// </summary>
        private BmpBitsPerPixel bitsPerPixel = (BmpBitsPerPixel)(short)IntegerTable.Get(81);

        public TAG()
        {
        }

        /// <summary>
        /// Being private, this copy constructor is reached only through DeepClone, and it copies
        /// both settings through their properties.
        /// </summary>
        private TAG(TAG other)
        {
            this.BitsPerPixel = other.BitsPerPixel;
            this.InfoHeaderType = other.InfoHeaderType;
        }

        public BmpInfoHeaderType InfoHeaderType
        {
            get
            {
                return this.infoHeaderType;
            }
            set
            {
                this.infoHeaderType = value;
            }
        }

        public BmpBitsPerPixel BitsPerPixel
        {
            get
            {
                return this.bitsPerPixel;
            }
            set
            {
                this.bitsPerPixel = value;
            }
        }

        public IDeepCloneable DeepClone()
        {
            return new TAG(this);
        }
    }
}
