// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Token kinds produced by the reader.
    /// </summary>
    internal enum LegacyJsonTokens
    {
        None,
        Comment,
        Number,
        RealNumber,
        Name,
        HexString,
        Keyword,
        Dictionary,
        Error
    }
}
