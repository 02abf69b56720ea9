namespace IronPdf.Logging
{
    /// <summary>
    /// IronPDF Namespace Documentation.
    /// </summary>
    internal class NamespaceDoc
    {

    }

}
