/*
 * Importer result whose uogpmk casts the stored anlqlo back to JpegPrivateData and copies its Data
 * reference and Length into a new JpegImageData.
 */
namespace IronPdf.Extensions
{
    internal class JpegImportedImage : ofotvm
    {
        public JpegImportedImage(ofotvk importer, JpegPrivateData data, ofotnq context) : base(importer, data, context)
        {
        }

        internal override ofotvp uogpmk()
        {
            JpegPrivateData data = (JpegPrivateData)anlqlo;
            JpegImageData result = new JpegImageData();
            result.Data = data.Data;
            result.Length = data.Length;
            return result;
        }
    }
}
