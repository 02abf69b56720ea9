using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     A PDF font that refers to an external file.
    /// </summary>
    [SuppressMessage("ReSharper", "FunctionRecursiveOnAllPaths")]
    [SuppressMessage("ReSharper", "UseThrowExpression")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("ReSharper", "AutoPropertyCanBeMadeGetOnly.Global")]
    [SuppressMessage("ReSharper", "RedundantOverflowCheckingContext")]
    [SuppressMessage("ReSharper", "ConvertPropertyToExpressionBody")]
    internal sealed class ExternalFont : vswood
    {
        private readonly int fontId = 76;

        /// <summary>
        ///     The font's PDF name
        /// </summary>
        protected string name;

        /// <summary>
        ///     Location of the external font file to embed.
        /// </summary>
        protected string fileName;

        /// <summary>
        ///     Create a <see cref="ExternalFont" /> instance.
        /// </summary>
        public ExternalFont() : base(3)
        {
        }

        /// <summary>
        ///     Create a <see cref="ExternalFont" /> instance.
        /// </summary>
        /// <param name="pointSize">The font size.</param>
        public ExternalFont(float pointSize) : base(pointSize)
        {
        }

        /// <summary>
        ///     Create a <see cref="ExternalFont" /> instance.
        /// </summary>
        /// <param name="color">The font color.</param>
        public ExternalFont(vswomv color) : base(color)
        {
        }

        /// <summary>
        ///     Create a <see cref="ExternalFont" /> instance.
        /// </summary>
        /// <param name="fontName">Pdf font string.</param>
        public ExternalFont(string fontName) : base(fontName)
        {
        }

        /// <summary>
        ///     Create a copy of the <see cref="ExternalFont" />.
        /// </summary>
        /// <param name="font">The font to copy.</param>
        public ExternalFont(vswood font) : base(font)
        {
            //shallow copy
            ExternalFont i = font as ExternalFont;
            if (i != null)
            {
                Name = i.name;
                FileName = i.fileName;
            }
        }

        /// <summary>
        ///     Create a <see cref="ExternalFont" /> instance.
        /// </summary>
        /// <param name="fontName">Pdf font string.</param>
        /// <param name="encoding">Encoding codes to apply.</param>
        public ExternalFont(string fontName, vswonb encoding) : base(fontName, encoding)
        {
        }

        /// <summary>
        ///     Create a <see cref="ExternalFont" /> instance.
        /// </summary>
        /// <param name="pointSize">The font size.</param>
        /// <param name="color">The font color.</param>
        public ExternalFont(float pointSize, vswomv color) : base(pointSize, color)
        {
        }

        /// <summary>
        ///     Create a <see cref="ExternalFont" /> instance.
        /// </summary>
        /// <param name="pointSize">The font size.</param>
        /// <param name="fontName">Pdf font string.</param>
        public ExternalFont(float pointSize, string fontName) : base(pointSize, fontName)
        {
        }

        /// <summary>
        ///     Create a <see cref="ExternalFont" /> instance.
        /// </summary>
        /// <param name="pointSize">The font size.</param>
        /// <param name="fontName">Pdf font string.</param>
        /// <param name="encoding">Encoding codes to apply.</param>
        public ExternalFont(float pointSize, string fontName, vswonb encoding) : base(pointSize, fontName, encoding)
        {
        }

        /// <summary>
        ///     Sets or retrieves the font&apos;s PDF name.
        /// </summary>
        public string Name
        {
            get => name;
            set => name = value;
        }

        /// <summary>
        ///     Sets or retrieves the location of the external font file to embed.
        /// </summary>
        public string FileName
        {
            get => fileName;
            set => fileName = value;
        }

        /// <summary>
        ///     Gets the Id of the font.
        /// </summary>
        /// <value>
        ///     The Id of the font.
        /// </value>
        public override int yfmyns => fontId;

        /// <summary>
        ///     Try to parse the <see cref="FileName" /> as a <see cref="Uri" />; null when it is not valid.
        /// </summary>
        /// <returns></returns>
        public Uri FileUri
        {
            get
            {
                try
                {
                    return new Uri(fileName);
                }
                catch
                {
                    return null;
                }
            }
        }
    }
}
