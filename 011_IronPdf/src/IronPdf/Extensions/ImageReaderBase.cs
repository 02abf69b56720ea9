namespace IronPdf.Extensions
{
    /// <summary>
    /// Common base for the image readers; it has no members.
    /// </summary>
    internal abstract partial class ImageReaderBase
    {
    }
}
