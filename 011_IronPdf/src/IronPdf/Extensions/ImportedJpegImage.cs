/*
 * Turns an imported JPEG into image data by copying the buffer reference and length from its
 * DctPrivateData into a new JpegImageData.
 */
namespace IronPdf.Extensions
{
	internal class ImportedJpegImage : ImportedImage
	{
		public ImportedJpegImage(IImageImporter importer, DctPrivateData privateData, OwnerDocument document)
		: base(importer, privateData, document)
		{
		}
		internal override ImageData PrepareImageData()
		{
			DctPrivateData privateData = (DctPrivateData)PrivateData;
			JpegImageData imageData = new JpegImageData();
			imageData.Data = privateData.Data;
			imageData.Length = privateData.Length;
			return imageData;
		}
	}
}
