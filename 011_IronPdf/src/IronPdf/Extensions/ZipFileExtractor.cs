/*
 * Declares part of a sealed internal class holding one hashtable field.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class ZipFileExtractor
    {
        /// <summary>
        /// Readonly fixes only the reference; the table's contents can still change.
        /// </summary>
        private readonly System.Collections.Hashtable entries;
    }
}
