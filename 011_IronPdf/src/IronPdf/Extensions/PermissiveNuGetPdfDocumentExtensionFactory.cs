/*
 * Supplies PermissiveNuGetPdfDocumentExtension objects through the
 * BrilaLioDocumentExtensionFactory contract, building a new instance on every Create call.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Extensibility for PdfDocument
    /// </summary>
    internal sealed class PermissiveNuGetPdfDocumentExtensionFactory : PdfDocumentExtensionFactoryBase<IPermissiveNuGetExtension>, BrilaLioDocumentExtensionFactory
    {
		#region BrilaLioDocumentExtensionFactory Members

		public BrilaLioDocumentExtension Create()
		{
			return new PermissiveNuGetPdfDocumentExtension();
		}
		#endregion
    }
}
