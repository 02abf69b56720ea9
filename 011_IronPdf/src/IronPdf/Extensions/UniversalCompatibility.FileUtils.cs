/*
 * Exposes package entries whose bytes live in a caller-supplied seekable stream rather than in a
 * disk file. PackageFileDivedstream builds its entries from that stream. Each
 * PackageStreamReference it wraps returns the same stream, moved to the entry's offset and bounded
 * by a subview when a remaining length is set.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal class PackageStreamReference : PackageEntry
    {
        private readonly Stream _stream;
        private readonly string _streamPath;
        internal PackageStreamReference(PackageContext context, ClassifiedFiles classifiedFiles, Stream stream, string streamPath) : base(context, classifiedFiles)
        {
            this._stream = stream;
            this._streamPath = streamPath;
        }

        internal override Stream GetDataStream()
        {
            // Every call repositions the one stream shared by all references from the same source,
            // so the position of a stream returned earlier moves as well.
            _stream.Position = this.Placement.Offset;
            if (this.Placement.RemainingLength != null)
                return new PackageStreamSubView(_stream, _streamPath, this.Placement.RemainingLength);

            return _stream;
        }

        internal override string Description
        {
            get
            {
                // Reports OffsetToWrite, not the Offset used for reading above.
                return "Offset: " + this.Placement.OffsetToWrite;
            }
        }
    }

    internal sealed class PackageFileDivedstream : PackageFileInfo
    {
        internal PackageFileDivedstream(Stream stream, PackagingRules rules) : base(PackageSourceKind.Stream, stream, rules)
        {
        }

        internal override IEnumerable<PackageEntry> EnumerateChildren()
        {
            return EnumerateEntries();
        }

        internal override PackageEntry Wrap(PackageContext context, ClassifiedFiles classified)
        {
            return new PackageStreamReference(context, classified, this.SourceStream, this.Source.Path);
        }
    }
}
