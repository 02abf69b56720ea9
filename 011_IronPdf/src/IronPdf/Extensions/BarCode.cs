/*
 * Provides the abstract base for bar codes. The FromType overloads map a CodeType to one of two
 * concrete subclasses, filling in defaults for anything the caller leaves out. InitRendering
 * checks that text and size are present before drawing, and each subclass draws itself through
 * Render.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal abstract class BarCode : CodeBase
    {
        private int dataLength;
        private char startChar;
        private char endChar;
        private TextLocation textLocation;
        private bool turboBit;

        protected internal abstract void Render(XGraphics gfx, XBrush brush, XFont font, XPoint position);

        public BarCode(string text, XSize size, CodeDirection direction) : base(text, size, direction)
        {
            Text = text;
            Size = size;
            Direction = direction;
        }

        /// <summary>
        /// Throws InvalidOperationException for a null Text or an empty Size. Overrides that add
        /// checks need to call this one to keep both rules.
        /// </summary>
        internal virtual void InitRendering(BarCodeRenderInfo info)
        {
            if (Text == null)
            {
                throw new InvalidOperationException(BcgMessages.BarCodeNotSet);
            }

            if (Size.IsEmpty)
            {
                throw new InvalidOperationException(BcgMessages.EmptySize);
            }
        }

        /// <summary>
        /// The shorter overloads default to empty text, XSize.Empty and left-to-right. A code built
        /// through them therefore fails InitRendering until Size is set.
        /// </summary>
        public static BarCode FromType(PdfSharpCore.Drawing.BarCodes.CodeType type) => FromType(type, string.Empty, XSize.Empty, CodeDirection.LeftToRight);

        public static BarCode FromType(PdfSharpCore.Drawing.BarCodes.CodeType type, string text) => FromType(type, text, XSize.Empty, CodeDirection.LeftToRight);

        public static BarCode FromType(PdfSharpCore.Drawing.BarCodes.CodeType type, string text, XSize size) => FromType(type, text, size, CodeDirection.LeftToRight);

        /// <summary>
        /// Only Code2of5Interleaved and Code3of9Standard are created. Any other CodeType throws
        /// InvalidEnumArgumentException carrying the type's numeric value.
        /// </summary>
        public static BarCode FromType(PdfSharpCore.Drawing.BarCodes.CodeType type, string text, XSize size, CodeDirection direction)
        {
            switch (type)
            {
                case PdfSharpCore.Drawing.BarCodes.CodeType.Code2of5Interleaved:
                    return new Code2of5Interleaved(text, size, direction);
                case PdfSharpCore.Drawing.BarCodes.CodeType.Code3of9Standard:
                    return new Code3of9Standard(text, size, direction);
                default:
                    throw new InvalidEnumArgumentException(StringTable.Get(435229), (int)type, typeof(PdfSharpCore.Drawing.BarCodes.CodeType));
            }
        }

        /// <summary>
        /// DataLength, StartChar, EndChar, TextLocation and TurboBit are stored exactly as
        /// assigned, with no range or validity check.
        /// </summary>
        public int DataLength
        {
            get => dataLength;
            set => dataLength = value;
        }

        public char StartChar
        {
            get => startChar;
            set => startChar = value;
        }

        public char EndChar
        {
            get => endChar;
            set => endChar = value;
        }

        public TextLocation TextLocation
        {
            get => textLocation;
            set => textLocation = value;
        }

        public virtual bool TurboBit
        {
            get => turboBit;
            set => turboBit = value;
        }

        /// <summary>
        /// The getter always returns the same constant and the setter discards what it is given, so
        /// a subclass needs an override to use a different ratio.
        /// </summary>
        public virtual double WideNarrowRatio
        {
            get => Constants.Double(17);
            set
            {
            }
        }
    }
}
