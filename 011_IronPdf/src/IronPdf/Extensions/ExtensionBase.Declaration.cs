namespace IronPdf.Extensions {
    /// <summary>
    /// Empty abstract base type with no members.
    /// </summary>
    internal abstract partial class ExtensionBase { }
}
