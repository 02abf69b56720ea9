/*
 * Turns a Node into a rendered value with two parts: a fixed header followed by the node's text,
 * and a ValueControlSdt built from the same node. The base Value calls the two overrides to emit
 * these parts.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ValueShape : Value
    {
        /// <summary>
        /// Encoded once when the type is first used and written unchanged at the start of every
        /// OnRenderWithin.
        /// </summary>
        private static readonly byte[] FloHashAContentHashXmlHashHeadCornerBracketheadOpen = AvavtlPdfGlobal.PdfEncoding.GetBytes("Contents.xml\" solidHashAContentHashXmlHashHeadCornerBracketversion=\"1.1\" Hash xmlns=\"http://schemas.microsoft.com/office/drawing/2010/diagram\"");

        private readonly ValueControlSdt content;

        private readonly string ph;

        public ValueShape(AvtlPdfParser avpdf, Node a)
            : base(avpdf)
        {
            ph = string.Empty;
            ph = a.Text;
            // The cast throws InvalidCastException when the node is not a Bid, so construction
            // fails for such nodes.
            content = new ValueControlSdt(avpdf, (Bid)a);
        }

        protected override void OnRenderWithin(Stream stream)
        {
            stream.Write(FloHashAContentHashXmlHashHeadCornerBracketheadOpen, 0, FloHashAContentHashXmlHashHeadCornerBracketheadOpen.Length);
            stream.Write(Value.BodyStart, 0, Value.BodyStart.Length);
            ContentWriter.WriteText(stream, ph, true, true);
        }

        protected override void OnRenderContent(Stream stream) => content.RenderPdf(stream);
    }
}
