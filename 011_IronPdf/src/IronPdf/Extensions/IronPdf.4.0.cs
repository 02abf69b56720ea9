/*
 * Reads a whole PDF stream into memory and offers integer reads at offsets from a movable cursor,
 * in either byte order. It defines an abstract document part that loads its content on first
 * access and links itself back to its source object. A part also carries a metrics record of
 * counts, decimal measures and a kind value. Separately, an event hub forwards raised HTML and PDF
 * events to whatever handlers are attached.
 */
namespace IronPdf.Extensions
{
    internal sealed class RenderEventHub
    {
        public event curbpt HtmlEventRaised;

        public event curbpu PdfEventRaised;

        public event curbpu SecondPdfEventRaised;

        public event curbpt SecondHtmlEventRaised;

        public void RaiseHtmlEvent(object sender, curbpx args)
        {
            // Each Raise method first checks for subscribers, because invoking a null delegate
            // throws; with no handlers attached the call does nothing.
            if (HtmlEventRaised != null){HtmlEventRaised(sender, args);
}
        }

        public void RaisePdfEvent(object sender, curbpz args)
        {
            if (PdfEventRaised != null){PdfEventRaised(sender, args);
}
        }

        public void RaiseSecondPdfEvent(object sender, curbpz args)
        {
            if (SecondPdfEventRaised != null){SecondPdfEventRaised(sender, args);
}
        }

        public void RaiseSecondHtmlEvent(object sender, curbpx args)
        {
            if (SecondHtmlEventRaised != null){SecondHtmlEventRaised(sender, args);
}
        }
    }
}

namespace IronPdf.Extensions
{
    internal sealed class PdfByteReader
    {
        /// <summary>
        /// Rewinds the stream and copies all of it into an array sized from Length, so the stream
        /// must support seeking and reporting its length. Streams over int.MaxValue bytes are
        /// rejected because the array and every offset are int.
        /// </summary>
        internal PdfByteReader(System.IO.Stream stream)
        {
            source = stream;
            source.Position = 0;
            if (source.Length > int.MaxValue)
            {
                throw new System.ArgumentException("Pdf is too large", @"stream");
            }
            length = (int)source.Length;
            data = new byte[length];

            int read = 0, n;
            while (read < length && (n = source.Read(data, read, length - read)) > 0) read += n;
        }

        /// <summary>
        /// Copies in 64 KiB chunks until the input's Read returns 0, writing only the bytes
        /// actually read each time.
        /// </summary>
        private static void CopyStream(System.IO.Stream input, System.IO.Stream output)
        {
            byte[] buffer = new byte[65536];
            int bytesRead;
            while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, bytesRead);
            }
        }

        internal byte ReadByteAt(int offset)
        {
            // Offsets are relative to Position. A read at or past the end returns 0 instead of
            // throwing, so multi-byte reads near the end come back zero-padded.
            if (position + offset >= length)
            {
                return 0;
            }
            return data[position + offset];
        }

        internal uint ReadUInt32At(int offset, bool bigEndian)
        {
            if (!bigEndian)
            {
                // For bytes 01 02 03 04, little-endian gives 0x0201 + 0x0403 * 65536 = 0x04030201,
                // and big-endian gives 0x01020304.
                return (uint)(ReadUInt16At(offset, false) + ReadUInt16At(offset + 2, false) * 65536);
            }
            return (uint)(ReadUInt16At(offset, true) * 65536 + ReadUInt16At(offset + 2, true));
        }

        internal ushort ReadUInt16At(int offset, bool bigEndian)
        {
            // Combines two bytes as high * 256 + low, with the high byte first when bigEndian is
            // set. For example, 0x12 0x34 gives 0x1234 big-endian and 0x3412 little-endian.
            return (ushort)(bigEndian ? ReadByteAt(offset) * 256 + ReadByteAt(offset + 1) : ReadByteAt(offset) + ReadByteAt(offset + 1) * 256);
        }

        internal int Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }

        public void ResetPosition()
        {
            position = 0;
        }

        public byte[] Data
        {
            get
            {
                return data;
            }
        }

        public int Length
        {
            get
            {
                return length;
            }
        }

        public System.IO.Stream SourceStream
        {
            get
            {
                return source;
            }
        }

        private int position;

        private readonly byte[] data;

        private readonly int length;

        private readonly System.IO.Stream source;
    }
}

namespace IronPdf.Extensions
{
    internal abstract class DocumentPart
    {
        public bool IsLoaded
        {
            get
            {
                return content != null;
            }
        }

        public PartContent Content
        {
            get
            {
                // The first get calls LoadContent and caches the result. If LoadContent returns
                // null, IsLoaded stays false and the next get calls it again.
                if (!IsLoaded)
                {
                    content = LoadContent();
                }
                return content;
            }
            private set
            {
                content = value;
            }
        }

        public PartMetrics Metrics
        {
            get
            {
                return metrics;
            }
            private set
            {
                metrics = value;
            }
        }

        internal abstract PartContent LoadContent();

        protected DocumentPart(curbqb owner, PartSource source, curbhj context)
        {
            this.source = source;
            this.context = context;
            this.owner = owner;
            // Sets the source's back-reference to this part, so a source object shared by several
            // parts points to the last one constructed.
            source.Owner = this;
        }

        internal readonly curbhj context;

        internal PartSource source;

        private PartContent content;

        private curbqb owner;

        /// <summary>
        /// Starts as a fresh instance whose counts and measures are zero and whose Kind is Kind0.
        /// </summary>
        private PartMetrics metrics = new PartMetrics();
    }
}

namespace IronPdf.Extensions
{
    internal sealed class PartMetrics
    {
        internal uint FirstCount;
        internal uint SecondCount;
        internal decimal FirstMeasure;
        internal decimal SecondMeasure;
        internal decimal ThirdMeasure;
        internal PartKind Kind;
        internal decimal FourthMeasure;
        internal decimal FifthMeasure;
        internal decimal SixthMeasure;
        internal uint ThirdCount;

        internal enum PartKind
        {
            Kind0 = 0,
            Kind1 = 1,
            Kind2 = 2,
            Kind3 = 3,
            Kind4 = 4,
            Kind5 = 5,
            Kind6 = 6,
            Kind7 = 7,
            Kind8 = 8,
        }
    }
}

namespace IronPdf.Extensions
{
    internal abstract class PartSource
    {
        internal PartSource()
        {
        }

        public DocumentPart Owner
        {
            get
            {
                return owner;
            }
            // Only code in this assembly can set this; the DocumentPart constructor assigns it.
            internal set
            {
                owner = value;
            }
        }

        private DocumentPart owner;
    }
}

namespace IronPdf.Extensions
{
    /// <summary>
    /// Empty base for whatever LoadContent implementations return and DocumentPart.Content caches.
    /// </summary>
    internal abstract class PartContent
    {
    }
}
