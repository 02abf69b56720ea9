/*
 * Carries the settings for creating an encoder as two arrays paired by index; the shown
 * constructors chain toward a three-argument form, supplying endOfStream and dictionary-size
 * defaults taken from vswqqf.ymnhmm.
 */
namespace IronPdf.Extensions
{
    sealed partial class LzmaEncoderProperties
    {
        /// <summary>
        /// Paired by index with properties; LzmaStream passes both arrays together to
        /// encoder.odtful.
        /// </summary>
        internal vswqie[] propIds;
        internal object[] properties;
        public LzmaEncoderProperties() : this(vswqqf.ymnhmm(0) != 0)
        {
        }
        public LzmaEncoderProperties(bool endOfStream) :
            this(endOfStream, vswqqf.ymnhmm(1691))
        {
        }
        public LzmaEncoderProperties(bool endOfStream, int dictionarySize)
            : this(endOfStream, dictionarySize, vswqqf.ymnhmm(38))
        {
        }
    }
}
