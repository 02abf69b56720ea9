/*
 * Writes a shape object in two parts. vjbnop emits a fixed header, the inherited rnyjnd bytes and,
 * when present, the shape's text through rnyjnn.lysxmj. vjbnoq delegates the shape body to a
 * mumdwk writer built in the constructor.
 */
using System.IO;
using System.Web;

namespace IronPdf.Extensions
{
    internal sealed class mumdyn : mumdyo
	{
        public mumdyn       (mumdyu            document,               mumdsz        shape                    )
                                                                                                : base(document)
        {
            shapeText        =                                                     shape.mgpkxm;
            // Throws InvalidCastException if shape is not a mumduo; a null shape fails earlier,
            // when mgpkxm is read.
            shapeWriter      = new mumdwk(document,                                (mumduo)shape)              ;
        }

        protected override void vjbnop(Stream            stream)
        {
			stream.Write(header, mumfwq.eyypbk(0),   header.Length);
            stream.Write(rnyjnd, mumfwq.eyypbk(0),   rnyjnd.Length);
			if(shapeText != null)
					rnyjnn.lysxmj(stream, shapeText, mumfwq.eyypbk(1) != 0, mumfwq.eyypbk(1) != 0);
        }

        protected override void vjbnoq(Stream             stream)
        {
            shapeWriter.xtysvf(stream);
        }

        private readonly mumdwk shapeWriter;
        private readonly string shapeText = string.Empty;
		
		private static readonly byte[] header   =                                                    mumdtj.vqkxrf(mumfwt.eyypbu("", 60723));
    }
}
