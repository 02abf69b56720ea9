namespace IronPdf.Extensions
{
    /// <summary>
    /// Empty base that JpegImageImporter derives from.
    /// </summary>
    internal abstract class ImageImporterBase
    {
    }
}
