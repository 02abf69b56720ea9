using System;
using System.ComponentModel;
using PdfSharp.Drawing;
using PdfSharp.Drawing.BarCodes;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Defines the base for all one-dimensional bar codes.
    /// </summary>
    internal abstract class tomnvl : tomnvq
    {
        /// <summary>
        /// Initializes a new instance of the BarCode class.
        /// </summary>
        public tomnvl(string text, XSize size, tomnvv direction)
            : base(text, size, direction)
        {
            bsbreh = text;
            bsbreg = size;
            bsbref = direction;
        }
        private int thickness;
        /// <summary>
        /// Gets or sets the thickness of the bar code bars.
        /// </summary>
        public int bhsgns
        {
            get
            {
                return thickness;
            }
            set
            {
                thickness = value;
            }
        }

        /// <summary>
        /// In overridden classes, checks preconditions that must be true
        /// before rendering.<br></br>
        /// Tests the text and the size.
        /// </summary>
        internal virtual void lgwida(tomnvm info)
        {
            if (bsbreh == null)
                throw new InvalidOperationException(BarCodeExceptionTexts.xfybfx);
            if (bsbreg.IsEmpty)
                throw new InvalidOperationException(BarCodeExceptionTexts.xfybgb);
        }

        /// <summary>
        /// Called from layout preparation witch is called before DrawingContext is known.
        /// </summary>
        protected internal abstract void yigbtm(tomnuc bhkj, tomntn bhkk, tomntt bhkl, XPoint bhkm);

        /// <summary>
        /// Creates a one-dimensional bar code object depending on the type.
        /// </summary>
        public static tomnvl fhkqkv(CodeType type)
        {
            return fhkqky(type, String.Empty, XSize.Empty, default(tomnvv));
        }

        /// <summary>
        /// Creates a one-dimensional bar code object depending on the type.
        /// </summary>
        public static tomnvl fhkqkw(CodeType type, string text)
        {
            return fhkqky(type, text, XSize.Empty, default(tomnvv));
        }

        /// <summary>
        /// Creates a one-dimensional bar code object depending on the type.
        /// </summary>
        public static tomnvl fhkqkx(CodeType type, string text,
            XSize size)
        {
            return fhkqky(type, text, size, default(tomnvv));
        }

        /// <summary>
        /// Creates a one-dimensional bar code object depending on the type.
        /// </summary>
        public static tomnvl fhkqky(CodeType type, string text,
            XSize size, tomnvv direction)
        {
            if (type == CodeType.Code2of5Interleaved)
                return new tomnvo(text, size, direction);

            if ((int)type == tomokh.bfpxhg(1))
                return new tomnvp(text, size, direction);

            throw new InvalidEnumArgumentException("codeType", (int)type, typeof(CodeType));
        }
        private char startChar;
        /// <summary>
        /// Gets or sets the start character for sub-type "specials" of the bar code format.
        /// </summary>
        public char bhsgnt
        {
            get
            {
                return startChar;
            }
            set
            {
                startChar = value;
            }
        }
        private char endChar;
        /// <summary>
        /// Gets or sets the end character for sub-type "specials" of the bar code format.
        /// </summary>
        public char bhsgnu
        {
            get
            {
                return endChar;
            }
            set
            {
                endChar = value;
            }
        }

        private tomnvx direction;
        /// <summary>
        /// Gets or sets a value that indicates the direction of the bar code.
        /// </summary>
        public tomnvx bhsgnv
        {
            get
            {
                return direction;
            }
            set
            {
                direction = value;
            }
        }
        private bool isHalf;
        /// <summary>
        /// Gets or sets a value that indicates whether the bar code is printed as half height.
        /// </summary>
        public virtual bool bhsgnw
        {
            get
            {
                return isHalf;
            }
            set
            {
                isHalf = value;
            }
        }
        public virtual double mowcyf
        {
            get
            {
                return tomokh.bfpxhj(17);
            }
            set { }
        }
    }
}
