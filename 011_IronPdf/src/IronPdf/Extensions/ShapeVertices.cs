/*
 * Writes a named vertex list as a document element. The name is taken from the VertexSource, and
 * the point data is written by a Points object built from the same source cast to IVertices.
 */
using System.IO;

namespace IronPdf.Extensions
{
    #pragma warning disable 1591

    internal sealed class ShapeVertices : DocumentElement
    {
        private readonly Points _Points;
        private readonly string m_Name = string.Empty;

        public ShapeVertices(Document document, VertexSource value) : base(document)
        {
            m_Name = value.Name;
            // The cast throws InvalidCastException if the source does not implement IVertices.
            _Points = new Points(document, (IVertices)value);
        }

        protected override void SaveData(Stream stream)
        {
            _Points.Write(stream);
        }

        protected override void SaveName(Stream stream)
        {
            // The header is the fixed list prefix, then the header separator, then the name text.
            stream.Write(m_StartDCGList, 0, m_StartDCGList.Length);
            stream.Write(DocumentElement.HeaderSeparator, 0, DocumentElement.HeaderSeparator.Length);
            m_Writer.WriteText(stream, m_Name, true, true);
        }

        private static readonly byte[] m_StartDCGList = TextEncoder.GetBytes("(dcg:list (dcg:point3dlist ");
    }

    #pragma warning restore 1591
}
