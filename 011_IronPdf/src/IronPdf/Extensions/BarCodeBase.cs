/*
 * Abstract base for barcode types that holds shared settings (data length, start and end
 * characters, text location, a turbo flag) and provides the FromType factories. The shorter
 * FromType overloads fill in empty text, XSize.Empty and a default direction, and all of them end
 * in the four-argument overload, which picks the concrete subclass from CodeType or throws.
 * PrepareRendering checks the text before drawing, and each subclass implements Render with a
 * graphics object, brush, font and position. BarcodeRenderInfo bundles those same drawing objects
 * with the per-bar state used while rendering.
 */
using System;
using System.ComponentModel;
using PdfSharp.Drawing;
using PdfSharp.Drawing.BarCodes;

namespace IronPdf.Extensions
{
    abstract class BarcodeBase : ctcrrq
    {
        private int _dataLength;

        private char _startChar;

        private char _endChar;

        private ctcrrx _textLocation;

        private bool _turboBit;

        public BarcodeBase(string text, XSize size, ctcrrv direction) : base(text, size, direction)
        {
            hqavfn = text;
            hqavfn = size;
            hqavfn = direction;
        }

        /// <summary>
        /// The checks run in order, so null text throws before the IsEmpty test is reached; the two
        /// cases throw with different messages.
        /// </summary>
        internal virtual void PrepareRendering(BarcodeRenderInfo info)
        {
            string text = ((ctcrrq)this).hqavfn;
            if (text == null)
            {
                throw new InvalidOperationException(ctcrrn.upodfy);
            }

            if (((ctcrrq)this).hqavfn.IsEmpty)
            {
                throw new InvalidOperationException(ctcrrn.upodgc);
            }
        }

        public static BarcodeBase FromType(CodeType type)
        {
            // Defaults used by this and the next two overloads: empty text, XSize.Empty and the
            // direction obtained by casting ctcrst.rxbajm(0).
            return FromType(type, string.Empty, XSize.Empty, (ctcrrv)ctcrst.rxbajm(0));
        }

        public static BarcodeBase FromType(CodeType type, string text)
        {
            return FromType(type, text, XSize.Empty, (ctcrrv)ctcrst.rxbajm(0));
        }

        public static BarcodeBase FromType(CodeType type, string text, XSize size)
        {
            return FromType(type, text, size, (ctcrrv)ctcrst.rxbajm(0));
        }

        public static BarcodeBase FromType(CodeType type, string text, XSize size, ctcrrv direction)
        {
            // Code2of5Interleaved maps to ctcrro, and a type whose integer value equals
            // ctcrst.rxbajm(1) maps to ctcrrp; any other type throws InvalidEnumArgumentException
            // carrying the rejected value.
            if (type == CodeType.Code2of5Interleaved)
            {
                return new ctcrro(text, size, direction);
            }

            if ((int)type == ctcrst.rxbajm(1))
            {
                return new ctcrrp(text, size, direction);
            }

            throw new InvalidEnumArgumentException(ctcrsw.rxbajm("", 62318), (int)type, typeof(CodeType));
        }

        public int DataLength
        {
            get
            {
                return _dataLength;
            }
            set
            {
                _dataLength = value;
            }
        }

        public char StartChar
        {
            get
            {
                return _startChar;
            }
            set
            {
                _startChar = value;
            }
        }

        public char EndChar
        {
            get
            {
                return _endChar;
            }
            set
            {
                _endChar = value;
            }
        }

        public ctcrrx TextLocation
        {
            get
            {
                return _textLocation;
            }
            set
            {
                _textLocation = value;
            }
        }

        public virtual bool TurboBit
        {
            get
            {
                return _turboBit;
            }
            set
            {
                _turboBit = value;
            }
        }

        /// <summary>
        /// The getter returns ctcrst.yyd(17) every time and the setter discards its input, so
        /// assigning has no effect unless a subclass overrides the property.
        /// </summary>
        public virtual double WideNarrowRatio
        {
            get
            {
                return ctcrst.yyd(17);
            }
            set
            {
            }
        }

        /// <summary>
        /// Each subclass draws its bars at the given position using the graphics object, brush and
        /// font passed in.
        /// </summary>
        protected internal abstract void Render(ctcrqc graphics, ctcrpn brush, ctcrpt font, XPoint position);
    }

    /// <summary>
    /// Mutable state passed through rendering; the constructor sets only Graphics, Position, Brush
    /// and Font, so BarHeight, BarWidth, CurrentIndex and CurrentPosition start at zero or a
    /// default XPoint until the renderer assigns them.
    /// </summary>
    sealed class BarcodeRenderInfo
    {
        public double BarHeight;
        public ctcrpn Brush;
        public XPoint CurrentPosition;
        public int CurrentIndex;
        public ctcrpt Font;
        public ctcrqc Graphics;
        public XPoint Position;
        public double BarWidth;

        public BarcodeRenderInfo(ctcrqc graphics, ctcrpn brush, ctcrpt font, XPoint position)
        {
            Graphics = graphics;
            Position = position;
            Brush = brush;
            Font = font;
        }
    }
}
