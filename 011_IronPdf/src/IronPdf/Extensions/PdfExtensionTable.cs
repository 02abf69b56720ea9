/*
 * Declares an internal sealed class that holds a single private hashtable.
 */
using IronPdf.Editing;


namespace IronPdf.Extensions
{
    internal sealed partial class PdfExtensionTable
    {
        /// <summary>
        /// Readonly fixes only the reference; the table's entries can still change.
        /// </summary>
        private readonly System.Collections.Hashtable entries; 
    }
}
