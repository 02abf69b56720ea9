namespace IronPdf.Extensions
{
    /// <summary>
    /// Empty base that JpegImageImporter derives from.
    /// </summary>
    internal abstract partial class ImageImporterBase
    {
    }
}
