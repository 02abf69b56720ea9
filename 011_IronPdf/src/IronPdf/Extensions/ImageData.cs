namespace IronPdf.Extensions
{
    /// <summary>
    /// No members; it is a common base type for image data.
    /// </summary>
    internal abstract partial class ImageData
    {
    }
}
