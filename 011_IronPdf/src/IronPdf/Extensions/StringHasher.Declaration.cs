namespace IronPdf.Extensions
{
    /// <summary>
    /// Sealed and internal, so only this assembly can use it and nothing can derive from it.
    /// </summary>
    internal sealed partial class StringHasher
    {
    }
}
