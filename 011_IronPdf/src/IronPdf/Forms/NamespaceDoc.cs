namespace IronPdf.Forms
{
    /// <summary>
    /// A class for documenting the member elements in the IronPdf.Forms namespaces are part of a fluent interface built on top of the main IronPdf library. These further resources offer more granular control over the elements of a PDF document.
    /// </summary>
    internal class NamespaceDoc
    {

    }

}
