/*
 * Abstract base for the code types built by FromType, where the shorter overloads fill in defaults
 * and all of them lead into one four-argument overload that picks a concrete subclass from the
 * CodeType value. Subclasses supply Render. InitRendering is the check run before drawing, and it
 * throws InvalidOperationException when the stored state is not usable.
 */
using PdfSharpCore.Drawing;
using System;
using PdfSharpCore.Drawing.BarCodes;

namespace IronPdf.Extensions
{
    internal abstract class BarCodeBase : ofotym
    {
        public BarCodeBase(string text, ofotxn size, int direction) : base(text, size, direction)
        {
            gcdidl = text;
            gcdidl = size;
            gcdidm = direction;
        }

        /// <summary>
        /// Each subclass draws itself here with the same graphics, brush, font and position objects
        /// that BarCodeRenderInfo carries.
        /// </summary>
        protected internal abstract void Render(ofotwx graphics, ofotwk brush, ofotwq font, ofotxk position);

        internal virtual void InitRendering(BarCodeRenderInfo info)
        {
            string text = gcdidl;
            if (text == null)
            {
                throw new InvalidOperationException(BarCodeMessages.TextMissing);
            }

            if (gcdidl.svioei)
            {
                throw new InvalidOperationException(BarCodeMessages.SizeEmpty);
            }
        }

        /// <summary>
        /// The shorter overloads pass string.Empty, ofotxn.svioei and ofoxdg.ryfcoj(0) for the
        /// arguments they omit, so every construction goes through the four-argument overload.
        /// </summary>
        public static BarCodeBase FromType(CodeType type)
        {
            return FromType(type, string.Empty, ofotxn.svioei, ofoxdg.ryfcoj(0));
        }

        public static BarCodeBase FromType(CodeType type, string text)
        {
            return FromType(type, text, ofotxn.svioei, ofoxdg.ryfcoj(0));
        }

        public static BarCodeBase FromType(CodeType type, string text,
            ofotxn size)
        {
            return FromType(type, text, size, ofoxdg.ryfcoj(0));
        }

        public static BarCodeBase FromType(CodeType type, string text,
            ofotxn size, int direction)
        {
            // Only two CodeType values produce an instance; any other value reaches the throw of
            // ofotmd, which receives the numeric type and typeof(CodeType).
            if (type == CodeType.Code2of5Interleaved)
            {
                return new ofotyk(text, size, direction);
            }
            if ((int)type == ofoxdg.ryfcoj(1))
            {
                return new ofotyl(text, size, direction);
            }
            throw new ofotmd(ofoxdf.ryfcoj(403592), (int)type, typeof(CodeType));
        }

        public int DataLength { get; set; }
        public char EndChar { get; set; }
        public char StartChar { get; set; }
        public int TextLocation { get; set; }

        public virtual bool TurboBit { get; set; }

        public virtual double WideNarrowRatio
        {
            get
            {
                return ofoxdg.ayct(17);
            }
            set
            {
            }
        }
    }
}
