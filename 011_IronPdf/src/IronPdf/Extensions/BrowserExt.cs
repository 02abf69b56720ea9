/*
 * Supports reading image files: an event relay forwards parser start, section and finish
 * notifications to subscribers, and a reader loads a whole stream into memory and decodes bytes
 * and unsigned integers at offsets from a movable position. Abstract document, format handler and
 * metadata types sit on top of the reader. A document links itself to its handler when it is
 * constructed and loads metadata lazily through an overridable method. It also carries an
 * ImageInfo record of size, resolution, orientation, offsets, scale and flags.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class ImageParserEvents
    {
        public event ParserEventHandler Started;

        public event SectionEventHandler SectionStarted;

        public event SectionEventHandler SectionEnded;

        public event ParserEventHandler Finished;

        /// <summary>
        /// Each raiser checks for subscribers first, so raising an event that has no handlers does
        /// nothing.
        /// </summary>
        public void OnStarted(System.Object sender, ParserEventArgs e)
        {
            if (Started != null)
            {
                Started(sender, e);
            }
        }

        public void OnSectionStarted(System.Object sender, SectionEventArgs e)
        {
            if (SectionStarted != null)
            {
                SectionStarted(sender, e);
            }
        }

        public void OnSectionEnded(System.Object sender, SectionEventArgs e)
        {
            if (SectionEnded != null)
            {
                SectionEnded(sender, e);
            }
        }

        public void OnFinished(System.Object sender, ParserEventArgs e)
        {
            if (Finished != null)
            {
                Finished(sender, e);
            }
        }
    }
}
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal sealed class ImageByteReader
    {
        private int position;
        private readonly byte[] data;
        private readonly int length;
        private readonly Stream stream;
        /// <summary>
        /// The stream must allow seeking, because it is rewound and its Length is read before the
        /// whole content is copied into memory.
        /// </summary>
        internal ImageByteReader(Stream inputStream)
        {
            stream = inputStream;
            stream.Position = 0;
            if (stream.Length > int.MaxValue)
            {
                throw new ArgumentException("no input", "inputStream");
            }

            length = (int)(stream.Length);

            data = new byte[length];
            int read = 0, n;
            while (read < length && (n = stream.Read(data, read, length - read)) > 0) read += n;
        }

        /// <summary>
        /// Copies in 64 KiB chunks until the source reports end of stream.
        /// </summary>
        private static void CopyStream(Stream source, Stream destination)
        {
            byte[] buffer = new byte[65536];
            int readResult;
            while ((readResult = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                destination.Write(buffer, 0, readResult);
            }
        }

        internal byte GetByte(int offset)
        {
            // The offset is relative to Position. An index at or past the end yields 0 instead of
            // throwing.
            return position + offset < length ? data[position + offset] : (byte)0;
        }

        internal uint GetUInt32(int offset, bool bigEndian)
        {
            // For bytes 12 34 56 78, big-endian gives 0x1234*65536+0x5678 = 0x12345678 and
            // little-endian gives 0x3412+0x7856*65536 = 0x78563412.
            return bigEndian ? (uint)(GetUInt16(offset, true) * 65536 + GetUInt16(offset + 2, true)) : (uint)(GetUInt16(offset, false) + GetUInt16(offset + 2, false) * 65536);
        }

        internal ushort GetUInt16(int offset, bool bigEndian)
        {
            // For bytes 01 02, big-endian gives 1*256+2 = 258 and little-endian gives 1+2*256 =
            // 513.
            return (ushort)(bigEndian ? GetByte(offset) * 256 + GetByte(offset + 1) : GetByte(offset) + GetByte(offset + 1) * 256);
        }

        internal int Position
        {
            get => position;
            // The setter has no bounds check. Reads beyond the data then return zeros through
            // GetByte.
            set => position = value;
        }

        public void Reset()
        {
            position = 0;
        }

        public byte[] Data => data;

        public int Length => length;

        public Stream BaseStream => stream;
    }

    internal abstract class ImageDocument
    {
        private ImageInput input;
        private ImageMetadata metadata;
        internal readonly ImageOptions options;
        internal ImageFormatHandler handler;
        private ImageInfo info = new ImageInfo();

        protected ImageDocument(ImageInput input, ImageFormatHandler handler, ImageOptions options)
        {
            this.handler = handler;
            this.input = input;
            this.options = options;
            // Sets the handler's back-reference. A handler passed to a second document ends up
            // pointing at that later one.
            this.handler.Owner = this;
        }

        internal virtual ImageMetadata LoadMetadata()
        {
            // Subclasses that do not override this make the Metadata getter throw.
            throw new NotSupportedException();
        }

        public bool HasMetadata
        => metadata != null;

        public ImageMetadata Metadata
        {
            get
            {
                // If LoadMetadata returns null, HasMetadata stays false and loading is tried again
                // on every access.
                if (!HasMetadata)
                {
                    metadata = LoadMetadata();
                }

                return metadata;
            }
            private set => metadata = value;
        }

        public ImageInfo Info
        {
            get => info;
            private set => info = value;
        }
    }

    internal sealed class ImageInfo
    {
        internal uint Width;
        internal uint Height;
        internal decimal HorizontalResolution;
        internal decimal VerticalResolution;
        internal decimal ResolutionFactor;
        internal ImageOrientation Orientation;
        internal decimal OffsetX;
        internal decimal OffsetY;
        internal decimal Scale;
        internal uint Flags;

        internal enum ImageOrientation
        {
            /// <summary>
            /// Zero marks an orientation that has not been read or is not known.
            /// </summary>
            Unknown = 0,
            TopLeft = 1,
            TopRight = 2,
            BottomRight = 3,
            BottomLeft = 4,
            LeftTop = 5,
            RightTop = 6,
            RightBottom = 7,
            LeftBottom = 8,
        }
    }

    internal abstract class ImageFormatHandler
    {
        private ImageDocument owner;

        internal ImageFormatHandler()
        {
        }

        public ImageDocument Owner
        {
            get => owner;
            internal set => owner = value;
        }
    }

    internal abstract class ImageMetadata
    {
    }
}
