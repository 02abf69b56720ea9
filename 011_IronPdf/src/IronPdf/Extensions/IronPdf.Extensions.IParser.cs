/*
 * Parses tokens from a tokenizer into PDF objects, and builds one page's content stream from four
 * drawing buffers. ContentParser pulls tokens through NextValidToken, and ReadObject chooses an
 * object kind from the token type, calling ReadDictionary (or ReadArray) for nested values. Parse
 * repeats ReadObject to fill a list. PageContents writes an optional rotation prefix, then the
 * buffers in a fixed order, optionally through a deflate stream, and records Length and Filter
 * entries. The static constructor builds the shared byte sequences before any PageContents
 * instance is made.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class ContentParser
    {
        public const int CommandType = 200;

        /// <summary>
        /// The only source of tokens for this parser; the Tokenizer setter swaps it, and later
        /// reads use the new one.
        /// </summary>
        private PdfTokenizer tokenizer;

        public ContentParser(PdfTokenizer tokenizer)
        {
            this.tokenizer = tokenizer;
        }

        public PdfTokenizer GetTokenizer()
        {
            return tokenizer;
        }

        /// <summary>
        /// Advances past every token whose type matches table entry 8 and stops at the first other
        /// token. The return values for a found token and for exhausted input both come from table
        /// lookups.
        /// </summary>
        public bool NextValidToken()
        {
            while (tokenizer.NextToken())
            {
                if (tokenizer.TokenType == IntegerTable.Get(8))
                {
                    continue;
                }

                return IntegerTable.Get(1) != 0;
            }
            return IntegerTable.Get(0) != 0;
        }

        /// <summary>
        /// A non-null list is cleared and reused, so callers lose its earlier contents; a null list
        /// gets a fresh one.
        /// </summary>
        public ArrayList Parse(ArrayList objects)
        {
            if (objects == null)
            {
                objects = new ArrayList();
            }
            else
            {
                objects.Clear();
            }

            PdfObject current;
            // Ends when ReadObject returns null at end of input, or after adding an object of the
            // type checked below. That object stays in the list; ReadObject's case 9 passes this
            // same table entry to PdfLiteral.
            while ((current = ReadObject()) != null)
            {
                objects.Add(current);
                if (current.Type == IntegerTable.Get(188))
                {
                    break;
                }
            }
            return objects;
        }

        public PdfDictionary ReadDictionary()
        {
            PdfDictionary dictionary = new PdfDictionary();
            // Reads key/value pairs until a token of table type 2 ends the dictionary; running out
            // of tokens first throws.
            while (true)
            {
                if (!NextValidToken())
                {
                    throw new IOException(StringTable.Get(295950));
                }

                if (tokenizer.TokenType == IntegerTable.Get(2))
                {
                    break;
                }

                // Each key must be a token of table type 18, or the read throws before any value
                // is read.
                if (tokenizer.TokenType != IntegerTable.Get(18))
                {
                    throw new IOException(StringTable.Get(295958));
                }

                PdfName name = new PdfName(tokenizer.StringValue, IntegerTable.Get(0) != 0);
                // The value may itself be a dictionary or array, so nesting recurses through
                // ReadObject.
                PdfObject value = ReadObject();
                if (value == null)
                {
                    throw new IOException(StringTable.Get(295950));
                }

                int type = value.Type;
                // ReadObject's default branch passes the negated token type to PdfLiteral, so
                // these checks negate it back to reject two token types in value position.
                if (-type == IntegerTable.Get(2))
                {
                    throw new IOException(StringTable.Get(296056));
                }

                if (-type == IntegerTable.Get(30))
                {
                    throw new IOException(StringTable.Get(296008));
                }

                dictionary.Put(name, value);
            }
            return dictionary;
        }

        public PdfObject ReadObject()
        {
            if (!NextValidToken())
            {
                return null;
            }

            int type = tokenizer.TokenType;
            // Token types are taken as offsets from table entry 1. For example, a type equal to
            // that entry plus 6 reads a dictionary, and plus 0 makes a number.
            switch (type - IntegerTable.Get(1))
            {
                case 6:
                    return ReadDictionary();
                case 4:
                    return ReadArray();
                case 1:
                    return new PdfString(tokenizer.StringValue, (string)null).SetHexWriting(tokenizer.IsHexString());
                case 2:
                    return new PdfName(tokenizer.StringValue, IntegerTable.Get(0) != 0);
                case 0:
                    return new PdfNumber(tokenizer.StringValue);
                case 9:
                    return new PdfLiteral(IntegerTable.Get(188), tokenizer.StringValue);
                default:
                    // Any other token becomes a literal carrying its negated type, which
                    // ReadDictionary tests for.
                    return new PdfLiteral(-type, tokenizer.StringValue);
            }
        }

        public PdfTokenizer Tokenizer
        {
            get { return tokenizer; }
            set { tokenizer = value; }
        }
    }

    internal class PageContents : PdfStream
    {
        internal static byte[] RestoreState;
        internal static byte[] Rotate180;
        internal static byte[] Rotate270;
        internal static byte[] Rotate90;
        internal static byte[] RotateFinal;
        internal static byte[] SaveState;

        internal PageContents(ContentBuffer underContent, ContentBuffer content, ContentBuffer textContent, ContentBuffer overContent, PageRectangle page)
        {
            byte[] number;
            Stream output;
            streamBytes = new MemoryStream();

            // When compressing, the deflater takes its level from the text buffer's writer, or
            // from the under buffer's when textContent is null.
            if (DocumentSettings.Compress)
            {
                compressed = IntegerTable.Get(1) != 0;
                output = new DeflaterOutputStream(streamBytes, (textContent ?? underContent).Writer.CompressionLevel);
            }
            else
            {
                output = streamBytes;
            }

            // Only three table rotation values write a transform prefix; any other rotation writes
            // none. Each case writes its own fixed bytes, page dimensions and single bytes in a
            // different order.
            int rotation = page.Rotation;
            if (rotation == IntegerTable.Get(56))
            {
                output.Write(Rotate90, IntegerTable.Get(0), Rotate90.Length);
                number = ByteEncoding.GetIsoBytes(NumberFormatter.FormatDouble((double)page.Top));
                output.Write(number, IntegerTable.Get(0), number.Length);
                output.WriteByte((byte)IntegerTable.Get(36));
                output.WriteByte((byte)IntegerTable.Get(101));
                output.Write(RotateFinal, IntegerTable.Get(0), RotateFinal.Length);
            }
            else if (rotation == IntegerTable.Get(74))
            {
                output.Write(Rotate180, IntegerTable.Get(0), Rotate180.Length);
                output.Write(RotateFinal, IntegerTable.Get(0), RotateFinal.Length);
                number = ByteEncoding.GetIsoBytes(NumberFormatter.FormatDouble((double)page.Top));
                output.Write(number, IntegerTable.Get(0), number.Length);
                output.WriteByte((byte)IntegerTable.Get(36));
                number = ByteEncoding.GetIsoBytes(NumberFormatter.FormatDouble((double)page.Right));
                output.Write(number, IntegerTable.Get(0), number.Length);
            }
            else if (rotation == IntegerTable.Get(75))
            {
                output.Write(Rotate270, IntegerTable.Get(0), Rotate270.Length);
                output.WriteByte((byte)IntegerTable.Get(101));
                output.WriteByte((byte)IntegerTable.Get(36));
                number = ByteEncoding.GetIsoBytes(NumberFormatter.FormatDouble((double)page.Right));
                output.Write(number, IntegerTable.Get(0), number.Length);
                output.Write(RotateFinal, IntegerTable.Get(0), RotateFinal.Length);
            }

            // Buffers are written bottom to top, so later content paints over earlier content.
            // Each of the first three is wrapped in save and restore bytes so its graphics state
            // does not leak into the next.
            if (underContent.Size > IntegerTable.Get(0))
            {
                output.Write(SaveState, IntegerTable.Get(0), SaveState.Length);
                underContent.InternalBuffer.WriteTo(output);
                output.Write(RestoreState, IntegerTable.Get(0), RestoreState.Length);
            }

            if (content.Size > IntegerTable.Get(0))
            {
                output.Write(SaveState, IntegerTable.Get(0), SaveState.Length);
                content.InternalBuffer.WriteTo(output);
                output.Write(RestoreState, IntegerTable.Get(0), RestoreState.Length);
            }

            // The text buffer is written whenever it exists, even if empty, unlike the others,
            // which are skipped when their Size is zero.
            if (textContent != null)
            {
                output.Write(SaveState, IntegerTable.Get(0), SaveState.Length);
                textContent.InternalBuffer.WriteTo(output);
                output.Write(RestoreState, IntegerTable.Get(0), RestoreState.Length);
            }

            // The over buffer is written last and without a save/restore wrapper.
            if (overContent.Size > IntegerTable.Get(0))
            {
                overContent.InternalBuffer.WriteTo(output);
            }

            // Finish must run before streamBytes.Length is read below; otherwise deflated data
            // still held in the stream would be missing from the buffer and from the recorded
            // length.
            if (output is DeflaterOutputStream)
            {
                ((DeflaterOutputStream)output).Finish();
            }

            // When compressing, this is the length of the deflated bytes, not of the raw content.
            Put(PdfName.Length, new PdfNumber((float)streamBytes.Length));
            // The Filter entry is set only when the bytes were deflated, so readers decode only
            // compressed streams.
            if (compressed)
            {
                Put(PdfName.Filter, PdfName.FlateDecode);
            }
        }

        /// <summary>
        /// Runs once, before the first PageContents is made, so the constructor always finds these
        /// arrays filled.
        /// </summary>
        static PageContents()
        {
            RestoreState = ByteEncoding.GetIsoBytes(StringTable.Get(296025));
            SaveState = ByteEncoding.GetIsoBytes(StringTable.Get(296022));
            Rotate180 = ByteEncoding.GetIsoBytes(StringTable.Get(296019));
            Rotate90 = ByteEncoding.GetIsoBytes(StringTable.Get(296872));
            Rotate270 = ByteEncoding.GetIsoBytes(StringTable.Get(296894));
            RotateFinal = ByteEncoding.GetIsoBytes(StringTable.Get(296884));
        }
    }
}
