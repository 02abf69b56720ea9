using System;
using PdfSharp.Drawing;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Object holded while prepare before rendering.
    /// </summary>
    internal sealed class tomnvm
    {
        /// <summary>
        /// Initializes a new instance of the render information.
        /// </summary>
        public tomnvm(tomnuc first, tomntn second,
            tomntt third, XPoint position)
        {
            nhbsot = first;
            nhbsop = second;
            nhbsos = third;
            nhbsou = position;
        }

        public double nhbsoo;
        public tomntn nhbsop;
        public XPoint nhbsoq;
        public int nhbsor;
        public tomntt nhbsos;
        public tomnuc nhbsot;
        public XPoint nhbsou;
        public double nhbsov;
    }
}
