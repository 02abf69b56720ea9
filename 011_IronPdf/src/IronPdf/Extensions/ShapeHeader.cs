/*
 * Writes one VML shape in two parts through the base element's header and body hooks. The header
 * is a fixed shapetype definition followed by the escaped text captured from the ShapeInfo. The
 * body comes from a ShapeElement built from the same info, so text and geometry come from one
 * source object.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ShapeHeader : VmlElement
    {
        private readonly ShapeElement shape;
        private readonly string text = string.Empty;
        public ShapeHeader(VmlDrawingContext context, ShapeInfo info) : base(context)
        {
            this.text = info.Text;
            // The same info object is converted to ShapeDefinition here, so the text and the shape
            // element come from one object.
            this.shape = new ShapeElement(context, (ShapeDefinition)info);
        }
        /// <summary>
        /// Static and readonly, so the byte array is built once and shared by every instance; it
        /// holds the shapetype id, coordinate size and formulas.
        /// </summary>
        private static readonly byte[] header = XmlText.GetBytes("<v:shapetype id=\"ObjectData\" coordsize=\"21600,21600\" o:spt=\"32\" filled=\"t\" stroked=\"t\" o:preferrelative=\"t\" path=\"m@4@5l@4@11@10@11@10@5xe\"><v:stroke joinstyle=\"miter\"/><v:formulas><v:f eqn=\"if lineDrawn pixelLineWidth 0\"/><v:f eqn=\"sum @0 1 0\"/><v:f eqn=\"sum 0 0 @1\"/><v:f eqn=\"prod @2 1 2\"/><v:f eqn=\"prod @3 21600 pixelWidth\"/><v:f eqn=\"prod @3 21600 pixelHeight\"/><v:f eqn=\"sum @0 0 1\"/><v:f eqn=\"prod @6 1 2\"/><v:f eqn=\"prod @7 21600 pixelWidth\"/><v:f eqn=\"sum @8 21600 0\"/><v:f eqn=\"prod @7 21600 pixelHeight\"/><v:f eqn=\"sum @10 21600 0\"/></v:formulas><v:path o:extrusionok=\"f\" gradientshapeok=\"t\" o:connecttype=\"rect\"/><o:lock v:ext=\"edit\" shapetype=\"t\"/></v:shapetype>");
        protected override void WriteHeader(Stream stream)
        {
            stream.Write(header, 0, header.Length);
            // The text token follows the shapetype definition, and the text itself is escaped
            // before it is written.
            stream.Write(VmlElement.TextBegin, 0, VmlElement.TextBegin.Length);
            Writer.WriteEscaped(stream, this.text, true, true);
        }
        protected override void WriteBody(Stream stream)
        {
            this.shape.WriteTo(stream);
        }
    }
}
