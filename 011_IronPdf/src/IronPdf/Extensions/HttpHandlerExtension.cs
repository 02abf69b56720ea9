/*
 * Declares part of an internal sealed class that holds one private Hashtable.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class HttpHandlerExtension
    {
        /// <summary>
        /// Readonly fixes only the reference; the table's entries can still change.
        /// </summary>
        private readonly System.Collections.Hashtable items;
    }
}
