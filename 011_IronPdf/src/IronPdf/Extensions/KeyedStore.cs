/*
 * Declares an internal sealed store backed by one untyped Hashtable.
 */
namespace IronPdf.Extensions
{
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Principal;
    using System.Xml.Linq;
    internal sealed partial class KeyedStore
    {
        /// <summary>
        /// Readonly fixes only the reference; the table's contents can still change.
        /// </summary>
        private readonly Hashtable entries = new Hashtable();
    }
}
