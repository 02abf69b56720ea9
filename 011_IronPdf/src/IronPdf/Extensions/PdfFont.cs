using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 	This class handles font creation and manipulations.
    /// </summary>
    internal sealed class PdfFont : Font
    {
        /// <summary>
        /// 	Holds the name of the font. This could be for example, Helvetica, Times, Courier, etc.
        /// </summary>
        protected string name;

        /// <summary>
        /// Document-side name of the font, kept separately from name; PdfUri tries to read it as an
        /// absolute URI.
        /// </summary>
        protected string pdfName;

        /// <summary>
        /// 	The type code used when emitting a saved PDF file.
        /// </summary>
        private readonly int typeCode = NumericConstants.Get(82);

        /// <summary>
        /// 	Creates an instance of the <see cref="PdfFont" /> class.
        /// </summary>
        public PdfFont()
            : base("Helvetica")
        {
        }

        /// <summary>
        /// 	Creates an instance of the <see cref="PdfFont" /> class.
        /// </summary>
        /// <param name="height">
        /// 	The height of the font.
        /// </param>
        public PdfFont(float height)
            : base(height)
        {
        }

        /// <summary>
        /// 	Creates an instance of the <see cref="PdfFont" /> class.
        /// </summary>
        /// <param name="fontStyle">
        /// 	The style to use when creating the font.
        /// </param>
        public PdfFont(FontStyle fontStyle)
            : base(fontStyle)
        {
        }

        /// <summary>
        /// 	Creates an instance of the <see cref="PdfFont" /> class.
        /// </summary>
        /// <param name="name">
        /// 	The name of the font.
        /// </param>
        public PdfFont(string name)
            : base(name)
        {
        }

        /// <summary>
        /// 	Creates an instance of <see cref="PdfFont" /> from <paramref name="font" />.
        /// </summary>
        /// <param name="font">
        /// 	The <see cref="Font" /> to convert to a PDF font.
        /// </param>
        public PdfFont(Font font)
            : base(font)
        {
            // The names are copied only when the source is also a PdfFont; a plain Font leaves
            // both names null.
            var pdfFont = font as PdfFont;
            if (pdfFont != null)
            {
                Name = pdfFont.name;
                PdfName = pdfFont.pdfName;
            }
        }

        /// <summary>
        /// 	Creates an instance of the <see cref="PdfFont" /> class.
        /// </summary>
        /// <param name="name">
        /// 	The name of the font.
        /// </param>
        /// <param name="encoding">
        /// 	The font encoding.
        /// </param>
        public PdfFont(string name, FontEncoding encoding)
            : base(name, encoding)
        {
        }

        /// <summary>
        /// 	Creates an instance of the <see cref="PdfFont" /> class.
        /// </summary>
        /// <param name="height">
        /// 	The height of the font.
        /// </param>
        /// <param name="fontStyle">
        /// 	The style to use when creating the font.
        /// </param>
        public PdfFont(float height, FontStyle fontStyle)
            : base(height, fontStyle)
        {
        }

        /// <summary>
        /// 	Creates an instance of the <see cref="PdfFont" /> class.
        /// </summary>
        /// <param name="height">
        /// 	The height of the font.
        /// </param>
        /// <param name="name">
        /// 	The name of the font.
        /// </param>
        public PdfFont(float height, string name)
            : base(height, name)
        {
        }

        /// <summary>
        /// 	Creates an instance of the <see cref="PdfFont" /> class.
        /// </summary>
        /// <param name="height">
        /// 	The height of the font.
        /// </param>
        /// <param name="name">
        /// 	The name of the font.
        /// </param>
        /// <param name="encoding">
        /// 	The font encoding.
        /// </param>
        public PdfFont(float height, string name, FontEncoding encoding)
            : base(height, name, encoding)
        {
        }

        public string Name {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public string PdfName {
            get
            {
                return pdfName;
            }
            set
            {
                pdfName = value;
            }
        }

        /// <summary>
        /// 	Gets the type code used when emitting a saved PDF file.
        /// </summary>
        /// <returns>
        /// 	An integer value.
        /// </returns>
        public override int PdfTypeCode {
            get
            {
                return typeCode;
            }
        }

        /// <summary>
        /// Returns null whenever pdfName is null or is not an absolute URI, because any exception
        /// from the Uri constructor is caught.
        /// </summary>
        public System.Uri PdfUri {
            get
            {
                try {
                    // A bare font name such as Helvetica is not an absolute URI and goes down the
                    // null path.
                    return new System.Uri(pdfName);
                }
                catch {
                    return null;
                }
            }
        }
    }
}
