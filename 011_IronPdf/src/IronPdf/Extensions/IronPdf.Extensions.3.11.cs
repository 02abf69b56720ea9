/*
 * Defines an ExtensionException subtype whose message comes from FileHelper.GetResource.
 */
namespace IronPdf.Extensions
{
    internal class ExtensionError : ExtensionException
    {
        /// <summary>
        /// Callers cannot supply a message; it is fetched at construction.
        /// </summary>
        public ExtensionError() : base(FileHelper.GetResource(219)) { }
    }
}
