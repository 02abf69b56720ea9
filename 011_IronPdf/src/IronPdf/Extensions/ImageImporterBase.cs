namespace IronPdf.Extensions
{
	internal abstract class ImageImporterBase
	{
		protected ImageImporterBase()
		{
		}
	}
}
