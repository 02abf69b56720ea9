/*
 * Abstract base for image importers such as JpegImageImporter; its constructor does nothing.
 */
namespace IronPdf.Extensions
{
	internal abstract partial class ImageImporterBase
	{
		protected ImageImporterBase()
		{
		}
	}
}
