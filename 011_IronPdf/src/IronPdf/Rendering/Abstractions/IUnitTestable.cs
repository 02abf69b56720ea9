namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Lets tests turn off per-document unique identifiers so output stays repeatable between runs.
    /// </summary>
    public interface IUnitTestable
    {
        /// <summary>
        /// When true, generate a unique BinaryData and Id for each document. Can disable for unit testing purposes.
        /// </summary>
        bool GenerateUniqueDocumentIdentifiers { get; set; }
    }
}
