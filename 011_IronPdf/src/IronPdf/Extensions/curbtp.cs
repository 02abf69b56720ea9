/*
 * Bundles the four values passed to a drawing call. It also holds public numeric and point fields
 * that the constructor leaves at their defaults for callers to set.
 */
using PdfSharp.Drawing;
using System.Xml.Linq;

using PdfSharp.Drawing.BarCodes;

namespace IronPdf.Extensions
{
    sealed class curbtp
    {
        public curbtp(curbsf canvas, curbrq fill, curbrw style, XPoint position)
        {
            matkcb = canvas;
            matkca = style;
            matkbx = fill;
            matkcc = position;
        }

        public double matkbw;
        public curbrq matkbx;
        public XPoint matkby;
        public int matkbz;
        public curbrw matkca;
        public curbsf matkcb;
        public XPoint matkcc;
        public double matkcd;
    }
}
