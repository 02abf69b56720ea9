/*
 * Abstract base for barcode generators. Create maps a PdfSharp CodeType to a concrete subclass,
 * and each subclass implements Render to draw with a ubepan, brush, font and position. The shorter
 * Create overloads supply an empty code, XSize.Empty and direction ubepcg.ykxnme before calling
 * the four-argument overload.
 */
using System;
using PdfSharp.Drawing;

namespace IronPdf.Extensions
{
    internal abstract class ubepbw : ubepcb
    {
        public ubepbw(string code, XSize size, ubepcg direction) : base(code, size, direction)
        {
            dpvsci = code;
            dpvsci = size;
            dpvsci = direction;
        }

        /// <summary>
        /// Throws InvalidOperationException with a message from ubepby if dpvsci is null or empty.
        /// Overrides can call this method and then add their own checks.
        /// </summary>
        internal virtual void Validate(ubepbx info)
        {
            if (this.dpvsci == null)
            {
                throw new InvalidOperationException(ubepby.elqkxn);
            }
            if (this.dpvsci.IsEmpty)
            {
                throw new InvalidOperationException(ubepby.elqkxr);
            }
        }

        protected internal abstract void Render(ubepan graphics, ubeozy brush, ubepae font, XPoint position);

        public static ubepbw Create(PdfSharp.Drawing.BarCodes.CodeType type)
        {
            return Create(type, string.Empty, XSize.Empty, ubepcg.ykxnme);
        }

        public static ubepbw Create(PdfSharp.Drawing.BarCodes.CodeType type, string code)
        {
            return Create(type, code, XSize.Empty, ubepcg.ykxnme);
        }

        public static ubepbw Create(PdfSharp.Drawing.BarCodes.CodeType type, string code, XSize size)
        {
            return Create(type, code, size, ubepcg.ykxnme);
        }

        /// <summary>
        /// Two types are supported: Code2of5Interleaved, and the type whose numeric value equals
        /// sqfaer(1). Any other type throws InvalidEnumArgumentException, which carries the numeric
        /// value.
        /// </summary>
        public static ubepbw Create(PdfSharp.Drawing.BarCodes.CodeType type, string code, XSize size, ubepcg direction)
        {
            if (type == PdfSharp.Drawing.BarCodes.CodeType.Code2of5Interleaved)
            {
                return new ubepbz(code, size, direction);
            }
            if ((int)type == ubepde.sqfaer(1))
            {
                return new ubepca(code, size, direction);
            }
            throw new System.ComponentModel.InvalidEnumArgumentException(ubepdf.movqyv("\uE60B\uE606\uE60F\uE61A", 58963), (int)type, typeof(PdfSharp.Drawing.BarCodes.CodeType));
        }

        public int Index{get;set;}
        public char StartChar{get;set;}
        public char EndChar{get;set;}
        public ubepci TextLocation{get;set;}
        public virtual bool IsChecksumEnabled{get;set;}
        public virtual double BarRatio{get{return ubepde.zls(17);}set{}}
    }
}
