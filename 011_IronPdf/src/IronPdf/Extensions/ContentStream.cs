/*
 * Builds one page's content stream in an in-memory buffer, deflating it when the document
 * compresses. A rotation prefix comes first for certain rotations, followed by the under, main,
 * text and second content layers in that order. Because PDF paints operators in sequence, layers
 * written later appear on top. Finally the Length entry and, when compressed, the Filter entry are
 * put on the stream dictionary. The byte snippets for rotation and state come from a static
 * constructor and are shared by all instances.
 */
using System.IO;

namespace IronPdf.Extensions {
    internal sealed class ContentStream : PdfStream
    {
        /// <summary>
        /// Shared operator snippets, filled once in the static constructor before any instance is
        /// built.
        /// </summary>
        internal static byte[] RestoreState;
        internal static byte[] Rotate180;
        internal static byte[] Rotate270;
        internal static byte[] Rotate90;
        internal static byte[] RotateFinal;
        internal static byte[] SaveState;

        internal ContentStream(PdfContentByte under, PdfContentByte content, PdfContentByte text, PdfContentByte secondContent, Rectangle page) {
            byte[] number = default(byte[]);
            Stream n = null;
            Bytes = new MemoryStream ();

            // The compression level comes from the text layer's writer when there is one, and
            // otherwise from the under layer's writer.
            if (Document.Compress) {
                Compressed = RuntimeConstants.Get(1) != 0;
                n = new DeflaterOutputStream (Bytes, (text ?? under).Writer.CompressionLevel);
            } else {
                n = Bytes;
            }

            // Only three rotation values write a prefix, and any other value writes nothing here.
            // Each branch writes its snippet, then the page's Top and/or Right as formatted
            // numbers with single separator bytes, then RotateFinal.
            int rotation = page.Rotation;
            if (rotation == RuntimeConstants.Get(55)) {
                n.Write(Rotate90, RuntimeConstants.Get(0), Rotate90.Length);
                number = DocWriter.GetIsoBytes(ByteBuffer.FormatDouble(page.Top));
                n.Write(number, RuntimeConstants.Get(0), number.Length);
                n.WriteByte((byte)RuntimeConstants.Get(38));
                n.WriteByte((byte)RuntimeConstants.Get(98));
                n.Write(RotateFinal, RuntimeConstants.Get(0), RotateFinal.Length);
            } else if (rotation == RuntimeConstants.Get(71)) {
                n.Write(Rotate180, RuntimeConstants.Get(0), Rotate180.Length);
                number = DocWriter.GetIsoBytes(ByteBuffer.FormatDouble(page.Right));
                n.Write(number, RuntimeConstants.Get(0), number.Length);
                n.WriteByte((byte)RuntimeConstants.Get(38));
                number = DocWriter.GetIsoBytes(ByteBuffer.FormatDouble(page.Top));
                n.Write(number, RuntimeConstants.Get(0), number.Length);
                n.Write(RotateFinal, RuntimeConstants.Get(0), RotateFinal.Length);
            } else if (rotation == RuntimeConstants.Get(70)) {
                n.Write(Rotate270, RuntimeConstants.Get(0), Rotate270.Length);
                n.WriteByte((byte)RuntimeConstants.Get(98));
                n.WriteByte((byte)RuntimeConstants.Get(38));
                number = DocWriter.GetIsoBytes(ByteBuffer.FormatDouble(page.Right));
                n.Write(number, RuntimeConstants.Get(0), number.Length);
                n.Write(RotateFinal, RuntimeConstants.Get(0), RotateFinal.Length);
            }

            // Each of the first three layers is bracketed by the SaveState and RestoreState
            // snippets. Under and content are skipped when empty, and text is skipped only when it
            // is null.
            if (under.Size > RuntimeConstants.Get(0))
            {
                n.Write(SaveState, RuntimeConstants.Get(0), SaveState.Length);
                under.InternalBuffer.WriteTo(n);
                n.Write(RestoreState, RuntimeConstants.Get(0), RestoreState.Length);
            }
            if (content.Size > RuntimeConstants.Get(0))
            {
                n.Write(SaveState, RuntimeConstants.Get(0), SaveState.Length);
                content.InternalBuffer.WriteTo(n);
                n.Write(RestoreState, RuntimeConstants.Get(0), RestoreState.Length);
            }
            if (text != null)
            {
                n.Write(SaveState, RuntimeConstants.Get(0), SaveState.Length);
                text.InternalBuffer.WriteTo(n);
                n.Write(RestoreState, RuntimeConstants.Get(0), RestoreState.Length);
            }
            // The second content layer is appended last and without the state snippets, so it
            // follows directly after whatever the earlier output left.
            if (secondContent.Size > RuntimeConstants.Get(0))
            {
                secondContent.InternalBuffer.WriteTo(n);
            }

            // Finish must run before Bytes.Length is read. Otherwise deflated data still held in
            // the compressor would be missing from the buffer and from the recorded Length.
            if (n is DeflaterOutputStream)
            {
                ((DeflaterOutputStream)n).Finish();
            }

            // Length is the byte count actually stored, which is the compressed size when
            // deflating.
            Put(PdfName.Length, new PdfNumber((float)Bytes.Length));
            if (Compressed)
            {
                Put(PdfName.Filter, PdfName.FlateDecode);
            }
        }
        /// <summary>
        /// Each snippet is a resource string converted to ISO bytes. C# runs this before the first
        /// instance constructor, so the instance code can write the snippets without null checks.
        /// </summary>
        static ContentStream()
        {
            RestoreState = DocWriter.GetIsoBytes(StringResources.Get("", 61284));
            Rotate180 = DocWriter.GetIsoBytes(StringResources.Get("", 60395));
            Rotate270 = DocWriter.GetIsoBytes(StringResources.Get("", 59788));
            Rotate90 = DocWriter.GetIsoBytes(StringResources.Get("", 63550));
            RotateFinal = DocWriter.GetIsoBytes(StringResources.Get("", 62548));
            SaveState = DocWriter.GetIsoBytes(StringResources.Get("", 63610));
        }
    }
}
