/*
 * Collects the bodies of several unrelated internal types. An XDeclaration wrapper forwards its
 * version, encoding and standalone values to the declaration it holds. A BSON regex token stores
 * its pattern and options as BSON strings. A 7-Zip file part finds its folder from the archive
 * database and cuts its own bytes out of that folder's stream. A generic image frame collection
 * owns the frames of one image, keeps them the same size as the first frame, and creates, copies,
 * moves, exports and disposes them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Bson;

namespace IronPdf.Extensions
{
    internal partial class XDeclarationWrapper : XObjectWrapper, IXDeclarationWrapper, IXObjectWrapper
    {
        /// <summary>
        /// Every property below reads this field, so setting Encoding or Standalone changes the
        /// wrapped XDeclaration itself rather than a copy.
        /// </summary>
        internal XDeclaration Declaration => declaration;

        /// <summary>
        /// The base constructor receives null, and the declaration is kept in this class's own
        /// field.
        /// </summary>
        public XDeclarationWrapper(XDeclaration declaration) : base(null) => this.declaration = declaration;

        /// <summary>
        /// Gets the 'Version' property of the wrapped XDeclaration
        /// </summary>
        public string Version => Declaration.Version;
        /// <summary>
        /// Gets or sets the 'Encoding' property of the wrapped XDeclaration
        /// </summary>
        public string Encoding {
            get => Declaration.Encoding;
            set => Declaration.Encoding = value;
        }
        /// <summary>
        /// Gets or sets the 'Standalone' property of the wrapped XDeclaration
        /// </summary>
        public string Standalone {
            get => Declaration.Standalone;
            set => Declaration.Standalone = value;
        }
    }
    internal partial class BsonRegex : BsonToken
    {
        public BsonString Pattern
        {
            get => pattern;
            set => pattern = value;
        }
        public BsonString Options
        {
            get => options;
            set => options = value;
        }
        public BsonRegex(string pattern, string options)
        {
            // Pattern and Options are built with the same second argument, taken from the numeric
            // table.
            Pattern = new BsonString(pattern, NumericTable.Get(0) != 0);
            Options = new BsonString(options, NumericTable.Get(0) != 0);
        }
        public override BsonType Type => (BsonType)(sbyte)NumericTable.Get(78);
    }
    internal partial class SevenZipFilePart : FilePart
    {
        internal SevenZipFilePart(Stream stream, SevenZipArchiveDatabase database, int index, SevenZipFileEntry fileEntry, ArchiveEncoding archiveEncoding) : base(archiveEncoding)
        {
            _stream = stream;
            _index = index;
            _header = fileEntry;
            _database = database;
            // Only entries that have a stream get a folder, so GetCompressedStream and
            // GetCompression depend on HasStream being true.
            if (Header.HasStream)
            {
                // Two lookups are needed: the file index is mapped to a folder index, and that
                // index selects the folder from the database's folder list.
                _folder = database.Folders[database.FileIndexToFolderIndexMap[index]];
            }
        }
        internal SevenZipFileEntry Header => _header;
        internal SevenZipFolder Folder => _folder;
        internal int Index
        {
            get => _index;
        }
        internal override string FilePartName
        {
            get => Header.Name;
        }
        internal override Stream GetRawStream()
        {
            return null;
        }
        internal override Stream GetCompressedStream()
        {
            if (!Header.HasStream)
            {
                return null;
            }
            // The code treats the folder stream as the folder's files laid end to end, starting at
            // FolderStartFileIndex. The sizes of the entries before this one are skipped, and the
            // remaining stream is capped at this entry's size.
            Stream folderStream = _database.GetFolderStream(_stream, Folder, _database.PasswordProvider);
            int firstFileIndex = _database.FolderStartFileIndex[_database.Folders.IndexOf(Folder)];
            // skipCount is this entry's position inside its folder, found as the difference
            // between its global index and the folder's first file index.
            int skipCount = Index - firstFileIndex;
            int fileOffset = NumericTable.Get(0);
            long skipSize = NumericTable.Get(0);
            // The loop adds the Size of each entry in Files, starting at firstFileIndex, while
            // fileOffset is below skipCount.
            while (fileOffset < skipCount)
            {
                skipSize += _database.Files[firstFileIndex + fileOffset].Size;
                fileOffset += NumericTable.Get(1);
            }
            if (skipSize > NumericTable.Get(0))
            {
                StreamUtility.Skip(folderStream, skipSize);
            }
            // The sub-stream limits reads to Header.Size, so the caller cannot read into the data
            // of the next file in the folder.
            return new ReadOnlySubStream(folderStream, Header.Size);
        }
        /// <summary>
        /// The value is worked out on first read and kept in the nullable field, so the coder
        /// lookup runs at most once per instance.
        /// </summary>
        public SharpCompress.Common.CompressionType CompressionType
        {
            get
            {
                if (!_compressionType.HasValue)
                    _compressionType = GetCompression();
                return _compressionType.Value;
            }
        }
        internal SharpCompress.Common.CompressionType GetCompression()
        {
            // Only the first coder of the folder decides the compression type. Any method id that
            // none of the checks below matches throws NotImplementedException.
            ulong methodId = Folder.Coders.First().MethodId.Id;
            if ((long)methodId == NumericTable.Get(77) || (long)methodId == NumericTable.Get(3))
            {
                return (SharpCompress.Common.CompressionType)NumericTable.Get(30);
            }
            if ((long)methodId == NumericTable.Get(2146))
            {
                return (SharpCompress.Common.CompressionType)NumericTable.Get(18);
            }
            if ((long)methodId == NumericTable.Get(2147))
            {
                return (SharpCompress.Common.CompressionType)NumericTable.Get(7);
            }
            throw new NotImplementedException();
        }
    }
    internal sealed partial class ImageFrameCollection<TPixel> : ImageFrameCollection, IEnumerable<ImageFrame<TPixel>> where TPixel : struct, IPixel<TPixel>
    {
        /// <summary>
        /// Starts the collection with one frame of the given size, filled with the background
        /// color. The frame list is created before the null check on parent.
        /// </summary>
        internal ImageFrameCollection(Image<TPixel> parent, int width, int height, TPixel backgroundColor)
        {
            frames = new List<ImageFrame<TPixel>>();
            if (parent == null)
            {
                throw new ArgumentNullException(StringTable.Get(421781));
            }
            this.parent = parent;
            frames.Add(new ImageFrame<TPixel>(ImageExtensions.GetConfiguration(parent), width, height, backgroundColor));
        }

        /// <summary>
        /// Same as the background-color constructor, but the single frame is built over the
        /// supplied memory group.
        /// </summary>
        internal ImageFrameCollection(Image<TPixel> parent, int width, int height, MemoryGroup<TPixel> memorySource)
        {
            frames = new List<ImageFrame<TPixel>>();
            if (parent == null)
            {
                throw new ArgumentNullException(StringTable.Get(421870));
            }
            this.parent = parent;
            frames.Add(new ImageFrame<TPixel>(ImageExtensions.GetConfiguration(parent), width, height, memorySource));
        }

        /// <summary>
        /// Each incoming frame is validated before it is added. The first frame passes any size
        /// check because the list is still empty, so it sets the size that every later frame must
        /// match. An empty sequence passes the loop and is then rejected.
        /// </summary>
        internal ImageFrameCollection(Image<TPixel> parent, IEnumerable<ImageFrame<TPixel>> frames)
        {
            this.frames = new List<ImageFrame<TPixel>>();
            Guard.NotNull(parent, StringTable.Get(421863));
            Guard.NotNull(frames, StringTable.Get(421856));
            this.parent = parent;
            foreach (ImageFrame<TPixel> frame in frames)
            {
                ValidateFrame(frame);
                this.frames.Add(frame);
            }
            if (this.frames.Count == 0)
            {
                throw new ArgumentException(StringTable.Get(421881), StringTable.Get(421856));
            }
        }

        public override int Count => frames.Count;

        /// <summary>
        /// The root frame is simply the first element of the list, so moving or removing frame 0
        /// changes which size CreateFrame and AddFrame use.
        /// </summary>
        public ImageFrame<TPixel> RootFrame
        {
            get
            {
                if (frames.Count <= NumericTable.Get(0))
                    return null;
                return frames[NumericTable.Get(0)];
            }
        }

        protected override ImageFrame NonGenericRootFrame => RootFrame;

        public ImageFrame<TPixel> this[int index] => frames[index];

        public override int IndexOf(ImageFrame frame)
        {
            // A frame of another pixel type can never be in this list, so the method returns -1
            // without searching.
            ImageFrame<TPixel> compatible = frame as ImageFrame<TPixel>;
            if (compatible == null)
            {
                return -1;
            }
            return IndexOf(compatible);
        }

        public int IndexOf(ImageFrame<TPixel> frame) => frames.IndexOf(frame);

        public ImageFrame<TPixel> AddFrame(PixelSpan<TPixel> source)
        {
            // The new frame always takes the root frame's width and height, whatever the
            // dimensions of the source.
            ImageFrame<TPixel> frame = ImageFrame.LoadPixelData<TPixel>(ImageExtensions.GetConfiguration(parent), source, RootFrame.Width, RootFrame.Height);
            frames.Add(frame);
            return frame;
        }

        public override void RemoveFrame(int index)
        {
            if (index == 0 && Count == NumericTable.Get(1))
            {
                throw new InvalidOperationException(StringTable.Get(421855));
            }
            // The collection owns its frames, so a removed frame is disposed. Any reference the
            // caller still holds to it must not be used afterwards.
            ImageFrame<TPixel> frame = frames[index];
            frames.RemoveAt(index);
            frame.Dispose();
        }

        public override bool Contains(ImageFrame frame)
        {
            ImageFrame<TPixel> compatible = frame as ImageFrame<TPixel>;
            if (compatible != null)
            {
                return Contains(compatible);
            }
            return NumericTable.Get(0) != 0;
        }

        public bool Contains(ImageFrame<TPixel> frame) => frames.Contains(frame);

        public override void MoveFrame(int sourceIndex, int destinationIndex)
        {
            if (sourceIndex == destinationIndex)
            {
                return;
            }
            // The destination index applies to the list after the removal. For example, with [A,
            // B, C], MoveFrame(0, 2) gives [B, C] and then [B, C, A].
            ImageFrame<TPixel> frame = frames[sourceIndex];
            frames.RemoveAt(sourceIndex);
            frames.Insert(destinationIndex, frame);
        }

        /// <summary>
        /// Moves the frame out rather than copying it. The frame leaves this list without being
        /// disposed and becomes the only frame of a new image. That image shares the parent's
        /// configuration and gets a deep clone of its metadata.
        /// </summary>
        public Image<TPixel> ExportFrame(int index)
        {
            ImageFrame<TPixel> frame = this[index];
            if (Count == NumericTable.Get(1) && frames.Contains(frame))
            {
                throw new InvalidOperationException(StringTable.Get(421669));
            }
            frames.Remove(frame);
            Configuration configuration = ImageExtensions.GetConfiguration(parent);
            ImageMetadata metadata = parent.Metadata.DeepClone();
            ImageFrame<TPixel>[] exported = new ImageFrame<TPixel>[NumericTable.Get(1)];
            exported[NumericTable.Get(0)] = frame;
            return new Image<TPixel>(configuration, metadata, exported);
        }

        /// <summary>
        /// Leaves this collection unchanged. The new image owns a clone of the frame and a deep
        /// copy of the parent's metadata.
        /// </summary>
        public Image<TPixel> CloneFrame(int index)
        {
            ImageFrame<TPixel> clone = this[index].Clone();
            Configuration configuration = ImageExtensions.GetConfiguration(parent);
            ImageMetadata metadata = parent.Metadata.DeepClone();
            ImageFrame<TPixel>[] cloned = new ImageFrame<TPixel>[NumericTable.Get(1)];
            cloned[NumericTable.Get(0)] = clone;
            return new Image<TPixel>(configuration, metadata, cloned);
        }

        public ImageFrame<TPixel> CreateFrame()
        {
            ImageFrame<TPixel> frame = new ImageFrame<TPixel>(ImageExtensions.GetConfiguration(parent), RootFrame.Width, RootFrame.Height);
            frames.Add(frame);
            return frame;
        }

        protected override IEnumerator<ImageFrame> NonGenericGetEnumerator() => frames.GetEnumerator();

        protected override ImageFrame NonGenericGetFrame(int index) => this[index];

        /// <summary>
        /// Frames of the same pixel type go to InsertFrame. Any other frame is converted into a new
        /// frame, and that copy is what gets inserted and returned.
        /// </summary>
        protected override ImageFrame NonGenericInsertFrame(int index, ImageFrame source)
        {
            Guard.NotNull(source, StringTable.Get(421643));
            ImageFrame<TPixel> compatible = source as ImageFrame<TPixel>;
            if (compatible != null)
            {
                return InsertFrame(index, compatible);
            }
            ImageFrame<TPixel> result = CopyNonCompatibleFrame(source);
            frames.Insert(index, result);
            return result;
        }

        protected override ImageFrame NonGenericAddFrame(ImageFrame source)
        {
            Guard.NotNull(source, StringTable.Get(421636));
            ImageFrame<TPixel> compatible = source as ImageFrame<TPixel>;
            if (compatible != null)
            {
                return AddFrame(compatible);
            }
            ImageFrame<TPixel> result = CopyNonCompatibleFrame(source);
            frames.Add(result);
            return result;
        }

        protected override Image NonGenericExportFrame(int index) => ExportFrame(index);

        protected override Image NonGenericCloneFrame(int index) => CloneFrame(index);

        /// <summary>
        /// The color is converted to TPixel, and the frame is then created with the root frame's
        /// size.
        /// </summary>
        protected override ImageFrame NonGenericCreateFrame(Color backgroundColor) => CreateFrame(backgroundColor.ToPixel<TPixel>());

        protected override ImageFrame NonGenericCreateFrame() => CreateFrame();

        public ImageFrame<TPixel> CreateFrame(TPixel backgroundColor)
        {
            ImageFrame<TPixel> frame = new ImageFrame<TPixel>(ImageExtensions.GetConfiguration(parent), RootFrame.Width, RootFrame.Height, backgroundColor);
            frames.Add(frame);
            return frame;
        }

        IEnumerator<ImageFrame<TPixel>> IEnumerable<ImageFrame<TPixel>>.GetEnumerator() => frames.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => ((System.Collections.IEnumerable)frames).GetEnumerator();

        /// <summary>
        /// The size check is skipped while the collection is empty. After that, a frame must match
        /// the root frame's width and height exactly, or an ArgumentException is thrown.
        /// </summary>
        private void ValidateFrame(ImageFrame<TPixel> frame)
        {
            Guard.NotNull(frame, StringTable.Get(421661));
            if (Count == 0)
            {
                return;
            }
            if (RootFrame.Width != frame.Width || RootFrame.Height != frame.Height)
            {
                throw new ArgumentException(StringTable.Get(421655), StringTable.Get(421661));
            }
        }

        /// <summary>
        /// Every frame is disposed and the list is cleared, so RootFrame returns null afterwards.
        /// </summary>
        internal void Dispose()
        {
            foreach (ImageFrame<TPixel> frame in frames)
            {
                frame.Dispose();
            }
            frames.Clear();
        }

        /// <summary>
        /// The copy has the source's size and a deep clone of its metadata. The source's pixels are
        /// converted to TPixel and written into the copy's buffer, and the source itself is not
        /// changed.
        /// </summary>
        private ImageFrame<TPixel> CopyNonCompatibleFrame(ImageFrame source)
        {
            ImageFrame<TPixel> result = new ImageFrame<TPixel>(ImageExtensions.GetConfiguration(parent), source.GetSize(), source.Metadata.DeepClone());
            source.CopyPixelsTo<TPixel>(result.PixelBuffer.MemoryGroup);
            return result;
        }
    }
    internal partial struct IndexedTable
    {
        internal sealed partial class RecordValueSelector
        {
            public RecordValueSelector(IndexedTable owner) => this.owner = owner;

            /// <summary>
            /// Reads the Value of the record at the given position in the owner's Records. The
            /// index is used as given, without a range check here.
            /// </summary>
            private int GetRecordValue(int index) => owner.Records[index].Value;
        }
    }
}
