/*
 * Carries per-image bitmap settings, the info header type and bits per pixel, and produces
 * independent copies through ythtpo.
 */
namespace IronPdf.Extensions
{
    internal class BmpMetadata : ofounm
    {
        private int infoHeaderType;
        private short bitsPerPixel = (short)ofoxdg.ryfcoj(85);

        public BmpMetadata()
        {
        }

        private BmpMetadata(BmpMetadata other)
        {
            InfoHeaderType = other.InfoHeaderType;
            BitsPerPixel = other.BitsPerPixel;
        }

        public int InfoHeaderType
        {
            get => infoHeaderType;
            set => infoHeaderType = value;
        }

        public short BitsPerPixel
        {
            get => bitsPerPixel;
            set => bitsPerPixel = value;
        }

        /// <summary>
        /// Returns a new instance via the private copy constructor, so changes to the copy leave
        /// this one untouched.
        /// </summary>
        public ofounm ythtpo()
        {
            return new BmpMetadata(this);
        }
    }
}
