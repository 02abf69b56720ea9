/*
 * Exposes one entry of a shared stream, seeking to the entry's offset each time it is opened and
 * wrapping it when the entry has a name.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class StreamFileSetEntry : FileSetEntry
    {
        private readonly Stream stream;
        private readonly string streamName;

        internal StreamFileSetEntry(FileSetContainer container, FileSetEntryLocation location, Stream stream, string streamName)
            : base(container, location)
        {
            this.stream = stream;
            this.streamName = streamName;
        }

        internal override Stream OpenStream()
        {
            // Entries from one source share this stream, so its position is set again on every
            // open.
            stream.Position = Location.Offset;

            if (Location.EntryName != null)
                return new EntryStream(stream, streamName, Location.EntryName);

            return stream;
        }

        internal override string Description
        {
            // A null entry name gives an empty description.
            get { return string.Concat("", Location.EntryName); }
        }
    }
}
