namespace IronPdf.Extensions {
    /// <summary>
    /// Empty abstract base type with no members.
    /// </summary>
    internal abstract class ExtensionBase { }
}
