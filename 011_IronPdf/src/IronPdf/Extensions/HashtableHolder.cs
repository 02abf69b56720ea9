/*
 * Declares part of an internal sealed class that keeps one Hashtable.
 */
namespace IronPdf.Extensions
{
    using System.Collections;

    internal sealed partial class HashtableHolder
    {
        /// <summary>
        /// Readonly fixes the reference after construction, but entries stay changeable.
        /// </summary>
        private readonly Hashtable table;
    }
}
