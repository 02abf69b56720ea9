/*
 * Treats a single stream as a file-set item, reading its entries from that stream and creating
 * stream-backed entries for each.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal class StreamFileSetItem : FileSetItem
    {
        internal StreamFileSetItem(Stream stream, PathContext context)
            : base(FileSetItemKind.Stream, stream, context)
        {
        }

        internal override IEnumerable<FileSetEntry> GetEntries() => ReadEntries();

        /// <summary>
        /// Every entry shares the item's Source and is tagged with its Name.
        /// </summary>
        internal override FileSetEntry CreateEntry(FileSetContainer container, FileSetEntryLocation location)
            => new StreamFileSetEntry(container, location, Source, Source.Name);
    }
}
