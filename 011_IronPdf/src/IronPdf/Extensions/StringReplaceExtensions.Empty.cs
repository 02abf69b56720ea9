namespace IronPdf.Extensions
{
    /// <summary>
    /// Declares no members, so nothing can be called through it.
    /// </summary>
    internal static partial class StringReplaceExtensions
    {
    }
}
