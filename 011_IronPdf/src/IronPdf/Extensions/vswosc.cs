/*
 * Writes a floating drawing anchor that holds a text shape, for a document writer built on vswosd.
 * The constructor takes the shape's text and wraps the shape in a vswopz properties writer. xnesjy
 * writes the fixed anchor opening, the text and a closing sequence. xnesjz hands the stream to the
 * properties writer.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class vswosc : vswosd
	{
		private readonly vswopz propertiesWriter;
		private readonly string shapeText = string.Empty;

		public vswosc(vswosj document, vswomo shape)
			: base(document)
		{
			shapeText = shape.tnahbp;
			// The shape is cast to vswood for the properties writer, so it must also be of that
			// type or the constructor throws.
			propertiesWriter = new vswopz(document, (vswood)shape);
		}

		protected override void xnesjy(Stream w)
		{
			w.Write(DrawingStart, vswqqf.ymnhmm(0), DrawingStart.Length);
			lyurkv.hlsdom(w, shapeText, vswqqf.ymnhmm(1) != 0, vswqqf.ymnhmm(1) != 0);
			w.Write(vswosd.lyurkl, vswqqf.ymnhmm(0), vswosd.lyurkl.Length);
		}

		protected override void xnesjz(Stream q)
		{
			propertiesWriter.yakeie(q);
		}

		/// <summary>
		/// Opening of an OOXML anchor with no text wrapping, placed at offset zero. The 114300 left
		/// and right distances are in EMUs, which is one eighth of an inch.
		/// </summary>
		private static readonly byte[] DrawingStart = vswomy.kcgeka("<w:drawing><wp:anchor behindDoc=\"0\" relativeHeight=\"0\" hidden=\"0\" allowOverlap=\"1\" layoutInCell=\"0\" locked=\"0\" simplePos=\"0\" distL=\"114300\" distT=\"0\" distR=\"114300\" distB=\"0\"><wp:simplePos x=\"0\" y=\"0\"/><wp:positionH relativeFrom=\"relativeFromH\"><wp:posOffset>0</wp:posOffset></wp:positionH><wp:positionV relativeFrom=\"paragraph\"><wp:posOffset>0</wp:posOffset></wp:positionV><wp:wrapNone/>");
	}
}
