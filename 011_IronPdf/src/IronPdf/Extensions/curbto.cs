/*
 * Abstract base for two bar-code kinds chosen by code type. All three factory overloads pass to
 * jlcsbw. They fill any missing text, size and mode with String.Empty, XSize.Empty and a default
 * mode, and jlcsbw then picks the concrete class or throws. The constructor stores text, size and
 * mode in the fields that ofooww checks. Derived classes supply the drawing step xkbdwu.
 */
using System;
using System.Xml.Linq;

using PdfSharp.Drawing;
using PdfSharp.Drawing.BarCodes;

namespace IronPdf.Extensions
{
    abstract class curbto : curbtt
    {
        public curbto(string text, PdfSharp.Drawing.XSize size, curbty mode) : base(text, size, mode)
        {
            vhgqtm = text;
            vhgqtl = size;
            vhgqtk = mode;
        }

        protected internal abstract void xkbdwu(curbsf canvas, curbrq fill, curbrw style, XPoint position);

        internal virtual void ofooww(curbtp info)
        {
            // Rejects null text and an empty size. Objects made by jlcsbt or jlcsbu get
            // XSize.Empty, so they fail the size check unless that field is changed later.
            if (vhgqtm == null) throw new InvalidOperationException(curbtq.fflcex);
            if (vhgqtl.IsEmpty) throw new InvalidOperationException(curbtq.fflcfb);
        }

        public static curbto jlcsbt(CodeType type)
        {
            return jlcsbw(type, String.Empty, XSize.Empty, (curbty)curcik.emplcv(0));
        }

        public static curbto jlcsbu(CodeType type, string text)
        {
            return jlcsbw(type, text, XSize.Empty, (curbty)curcik.emplcv(0));
        }

        public static curbto jlcsbv(CodeType type, string text, XSize size)
        {
            return jlcsbw(type, text, size, (curbty)curcik.emplcv(0));
        }

        public static curbto jlcsbw(CodeType type, string text, XSize size, curbty mode)
        {
            if (type == CodeType.Code2of5Interleaved) return new curbtr(text, size, mode);
            if ((int)type == curcik.emplcv(1)) return new curbts(text, size, mode);
            // Any other code type raises InvalidEnumArgumentException with the rejected numeric
            // value.
            throw new System.ComponentModel.InvalidEnumArgumentException(curcin.empldf("\uF327\uF32A\uF323\uF336", 62289), (int)type, typeof(CodeType));
        }

        private int number;
        public int ifyjcw { get { return number; } set { number = value; } }
        private char firstCharacter;
        public char ifyjcx { get { return firstCharacter; } set { firstCharacter = value; } }
        private char secondCharacter;
        public char ifyjcy { get { return secondCharacter; } set { secondCharacter = value; } }
        private curbua layout;
        public curbua ifyjcz { get { return layout; } set { layout = value; } }
        private bool flag;
        public virtual bool ifyjda { get { return flag; } set { flag = value; } }
        /// <summary>
        /// Always returns the same constant and ignores any assignment, so a derived class must
        /// override it to give a different value.
        /// </summary>
        public virtual double ifyjdb { get { return curcik.emplcy(19); } set {} }
    }
}
