/*
 * Reads a bilevel image stream through a BigEndianReader and rebuilds byte arrays of segment
 * headers and data, for one page or for the global segments. Each Jbig2Reader entry point makes a
 * fresh Jbig2Parser, calls Parse once, then queries it. Parse reads the file header first, then
 * either the sequential layout (header, data, header, data) or the random-access layout (all
 * headers, then all data). ReadSegmentData copies a page information segment's width and height
 * into the matching entry of the shared pages map, which the page getters read later. When
 * preparing data for embedding, end-of-page and end-of-file segments are dropped, and Page.GetData
 * rewrites each header copy to point at page 1.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Entry points for reading bilevel image streams: shared global data,
    /// single pages and the number of pages.
    /// </summary>
    internal sealed class Jbig2Reader
    {
        /// <summary>
        /// Returns the global segments of the stream, prepared for embedding,
        /// or null if the stream cannot be parsed.
        /// </summary>
        public static byte[] GetGlobalData(BigEndianReader stream)
        {
            // Any exception from parsing becomes a null result here, while the other two entry
            // points let errors propagate.
            try
            {
                // A new parser is needed for each call because Parse throws if called a second
                // time on the same instance.
                Jbig2Parser parser = new Jbig2Parser(stream);
                parser.Parse();
                return parser.GetGlobalData(true);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the size and segment data of one page (numbered from 1)
        /// together with the global segments of the stream.
        /// </summary>
        public static ImageData GetPageData(BigEndianReader stream, int pageNumber)
        {
            // Page numbers start at 1, so zero or a negative value is rejected before anything is
            // parsed.
            if (pageNumber < 1)
                throw new ArgumentException(ResourceStrings.Get("", 57605));

            Jbig2Parser parser = new Jbig2Parser(stream);
            parser.Parse();
            Jbig2Parser.Page page = parser.GetPage(pageNumber);
            // Both arrays are prepared for embedding; the global part is null when the stream has
            // no global segments.
            return new Jbig2ImageData(page.Width, page.Height, page.GetData(true), parser.GetGlobalData(true));
        }

        /// <summary>
        /// Returns the number of pages in the stream.
        /// </summary>
        public static int GetPageCount(BigEndianReader stream)
        {
            Jbig2Parser parser = new Jbig2Parser(stream);
            parser.Parse();
            return parser.GetPageCount();
        }
    }

    /// <summary>
    /// Splits a bilevel image stream into its segments and pages.
    /// </summary>
    internal sealed partial class Jbig2Parser
    {
        #region Segment types

        /// <summary>
        /// Codes compared with Segment.Type. EndOfFile ends the header list in the random-access
        /// layout, EndOfPage and EndOfFile are left out when embedding, and PageInformation carries
        /// the page size.
        /// </summary>
        public const int EndOfFile = 51;
        public const int EndOfPage = 49;
        public const int EndOfStripe = 50;
        public const int Extension = 62;
        public const int ImmediateGenericRefinementRegion = 42;
        public const int ImmediateGenericRegion = 38;
        public const int ImmediateHalftoneRegion = 22;
        public const int ImmediateLosslessGenericRefinementRegion = 43;
        public const int ImmediateLosslessGenericRegion = 39;
        public const int ImmediateLosslessHalftoneRegion = 23;
        public const int ImmediateLosslessTextRegion = 7;
        public const int ImmediateTextRegion = 6;
        public const int IntermediateGenericRefinementRegion = 40;
        public const int IntermediateGenericRegion = 36;
        public const int IntermediateHalftoneRegion = 20;
        public const int IntermediateTextRegion = 4;
        public const int PageInformation = 48;
        public const int PatternDictionary = 16;
        public const int Profiles = 52;
        public const int SymbolDictionary = 0;
        public const int Tables = 53;

        #endregion

        private bool pageCountUnknown;
        private readonly BigEndianReader reader;
        private bool parsed;
        /// <summary>
        /// Chooses which layout Parse follows after ReadFileHeader has run.
        /// </summary>
        private bool sequential;
        /// <summary>
        /// Keys are the Segment objects themselves, so GetGlobalData writes them in CompareTo
        /// order, which is by segment number.
        /// </summary>
        private readonly SortedMap globalSegments = new SortedMap();
        private int numberOfPages = -1;
        /// <summary>
        /// Page objects keyed by page number; GetPageCount returns the size of this map.
        /// </summary>
        private readonly SortedMap pages = new SortedMap();
        /// <summary>
        /// Every segment Parse reads, keyed by number, so in the random-access layout the data is
        /// read in ascending segment number.
        /// </summary>
        private readonly SortedMap segments = new SortedMap();

        public Jbig2Parser(BigEndianReader input)
        {
            reader = input;
        }

        /// <summary>
        /// Reads the data part of a segment. For page information segments the
        /// page width and height are taken from the start of the data.
        /// </summary>
        private void ReadSegmentData(Segment segment)
        {
            // The position before the data is kept so that a page information segment's first
            // bytes can be read again as width and height.
            int start = reader.Position;
            // A length of 0xFFFFFFFF (all 32 bits set) reads no data here and leaves the reader
            // where it is.
            if (segment.DataLength == 4294967295L)
            {
                return;
            }

            // The length must fit in what is left; for example, a length of 100 with 60 bytes
            // remaining throws before any array is allocated.
            if (segment.DataLength < 0 || segment.DataLength > reader.Length - reader.Position)
            {
                throw new EndOfStreamException();
            }

            byte[] data = new byte[(int)segment.DataLength];
            reader.ReadFully(data);
            segment.Data = data;

            if (segment.Type != PageInformation)
            {
                return;
            }

            // After re-reading the start, the reader returns to the end of the data so the next
            // header is read from the right place.
            int end = reader.Position;
            reader.Seek(start);
            // Width comes from the first four bytes of the data and height from the next four.
            int width = reader.ReadInt();
            int height = reader.ReadInt();
            reader.Seek(end);

            // The page must already exist under the segment's page association, otherwise an
            // exception names that association.
            Page page = (Page)pages[segment.PageAssociation];
            if (page == null)
            {
                throw new InvalidOperationException(string.Format(ResourceStrings.Get("", 63086), segment.PageAssociation));
            }
            page.Width = width;
            page.Height = height;
        }

        /// <summary>
        /// Gives Page.GetData a header copy it can patch without changing the stored header.
        /// </summary>
        public static byte[] CopyBytes(byte[] source)
        {
            byte[] copy = new byte[source.Length];
            Array.Copy(source, 0, copy, 0, source.Length);
            return copy;
        }

        /// <summary>
        /// Returns headers and data of all global segments, or null if there are none.
        /// When preparing for embedding, end of page and end of file segments are left out.
        /// </summary>
        public byte[] GetGlobalData(bool forEmbedding)
        {
            // The empty catch below means that a failure part way through still returns whatever
            // was written before it.
            MemoryStream output = new MemoryStream();
            try
            {
                SortedMapIterator iterator = globalSegments.Keys.Iterator();
                try
                {
                    while (iterator.MoveNext())
                    {
                        Segment segment = (Segment)iterator.Current;
                        if (forEmbedding && (segment.Type == EndOfFile || segment.Type == EndOfPage))
                        {
                            continue;
                        }
                        output.Write(segment.Header, 0, segment.Header.Length);
                        output.Write(segment.Data, 0, segment.Data.Length);
                    }
                }
                finally
                {
                    IDisposable disposable = iterator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            catch
            {
            }

            // No output, whether there are no global segments or nothing was written before a
            // failure, gives null rather than an empty array.
            if (output.Length <= 0)
            {
                return null;
            }
            return output.ToArray();
        }

        public Page GetPage(int pageNumber)
        {
            return (Page)pages[pageNumber];
        }

        public int GetPageHeight(int pageNumber)
        {
            return ((Page)pages[pageNumber]).Height;
        }

        public int GetPageWidth(int pageNumber)
        {
            return ((Page)pages[pageNumber]).Width;
        }

        /// <summary>
        /// Counts the entries in the pages map; numberOfPages is not used here.
        /// </summary>
        public int GetPageCount()
        {
            return pages.Count;
        }

        /// <summary>
        /// Reads the whole stream. May be called only once.
        /// </summary>
        public void Parse()
        {
            // A second call throws instead of reading again from the reader's current position.
            if (parsed)
            {
                throw new InvalidOperationException(ResourceStrings.Get("", 60640));
            }
            parsed = true;

            // The file header must be read first, since it decides the value of sequential that is
            // tested next.
            ReadFileHeader();

            if (sequential)
            {
                // Each segment header is followed by its data.
                do
                {
                    Segment segment = ReadSegmentHeader();
                    ReadSegmentData(segment);
                    segments[segment.Number] = segment;
                }
                while (reader.Position < reader.Length);
                return;
            }

            // All segment headers come first, then the data of every segment.
            Segment header;
            // Headers are read until one of type EndOfFile, which is stored as well.
            do
            {
                header = ReadSegmentHeader();
                segments[header.Number] = header;
            }
            while (header.Type != EndOfFile);

            // Data is read in ascending segment number, so the data blocks must follow each other
            // in that order in the stream.
            SortedMapIterator iterator = segments.Keys.Iterator();
            try
            {
                while (iterator.MoveNext())
                {
                    int number = (int)iterator.Current;
                    ReadSegmentData((Segment)segments[number]);
                }
            }
            finally
            {
                IDisposable disposable = iterator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        public override string ToString()
        {
            // After parsing, the page count goes into the formatted text; before parsing, a fixed
            // text is returned.
            if (parsed)
            {
                return string.Format(ResourceStrings.Get("", 59740), GetPageCount());
            }
            return ResourceStrings.Get("", 60853);
        }

        /// <summary>
        /// Holds one page's segments sorted by number; Width and Height stay -1 until a page
        /// information segment for this page is read.
        /// </summary>
        public class Page
        {
            private Jbig2Parser owner;
            public int PageNumber;
            private readonly SortedMap segments = new SortedMap();
            public int Height = -1;
            public int Width = -1;

            public Page(int pageNumber, Jbig2Parser parser)
            {
                PageNumber = pageNumber;
                owner = parser;
            }

            /// <summary>
            /// A segment with a number already present replaces the earlier one.
            /// </summary>
            public void AddSegment(Segment segment)
            {
                segments[segment.Number] = segment;
            }

            /// <summary>
            /// Returns headers and data of the page's segments. When preparing for
            /// embedding, end of page and end of file segments are left out and the
            /// page association of every segment is set to 1.
            /// </summary>
            public byte[] GetData(bool forEmbedding)
            {
                MemoryStream output = new MemoryStream();
                SortedMapIterator iterator = segments.Keys.Iterator();
                try
                {
                    while (iterator.MoveNext())
                    {
                        int number = (int)iterator.Current;
                        Segment segment = (Segment)segments[number];

                        if (forEmbedding && (segment.Type == EndOfFile || segment.Type == EndOfPage))
                        {
                            continue;
                        }

                        if (forEmbedding)
                        {
                            // The stored header is copied so the patched page association does not
                            // change later non-embedding output.
                            byte[] header = CopyBytes(segment.Header);
                            // A four-byte association is set to 0, 0, 0, 1 and a one-byte
                            // association to 1; for example, a one-byte association of 3 at offset
                            // 5 becomes header[5] = 1.
                            if (segment.PageAssociationIsLong)
                            {
                                header[segment.PageAssociationOffset] = 0;
                                header[segment.PageAssociationOffset + 1] = 0;
                                header[segment.PageAssociationOffset + 2] = 0;
                                header[segment.PageAssociationOffset + 3] = 1;
                            }
                            else
                            {
                                header[segment.PageAssociationOffset] = 1;
                            }
                            output.Write(header, 0, header.Length);
                        }
                        else
                        {
                            output.Write(segment.Header, 0, segment.Header.Length);
                        }

                        // Segment data is written unchanged after its header, whichever header
                        // version was written.
                        output.Write(segment.Data, 0, segment.Data.Length);
                    }
                }
                finally
                {
                    IDisposable disposable = iterator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                return output.ToArray();
            }
        }

        /// <summary>
        /// Segments sort by Number alone, which lets a SortedMap keyed by segments order them by
        /// number.
        /// </summary>
        public class Segment : IComparable
        {
            public byte[] Data;
            public bool DeferredNonRetain;
            public byte[] Header;
            public bool PageAssociationIsLong;
            public int[] ReferredSegments;
            public int Number;
            public bool[] RetainFlags;
            /// <summary>
            /// A value of -1 in this and the following fields marks a value that has not been set
            /// yet.
            /// </summary>
            public int ReferredSegmentCount = -1;
            public long DataLength = -1L;
            public int PageAssociation = -1;
            public int PageAssociationOffset = -1;
            public int Type = -1;

            public Segment(int number)
            {
                Number = number;
            }

            public int CompareTo(object o)
            {
                return CompareTo((Segment)o);
            }

            public int CompareTo(Segment other)
            {
                // The sign of the difference gives the order; for example, segment 5 against
                // segment 9 returns -4, so 5 comes first.
                return Number - other.Number;
            }
        }
    }
}
