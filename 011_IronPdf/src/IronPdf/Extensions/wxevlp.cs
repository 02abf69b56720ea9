/*
 * Options read by wxevlm.qwlbdf: fysdxo turns on system values and the wxevli collector, fysdxk
 * also gates those values, and fysdxl, fysdxm, fysdxn, fysdxp and fysdxq each enable one more
 * collector.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class wxevlp
    {
        public bool fysdxk { get; set; }

        public bool fysdxl { get; set; }

        public bool fysdxm { get; set; }

        public bool fysdxn { get; set; }

        public bool fysdxo { get; set; }

        public bool fysdxp { get; set; }

        public bool fysdxq { get; set; }

        /// <summary>
        /// All seven flags get the same default, wxfbbf.ohecwr(1) != 0.
        /// </summary>
        public wxevlp()
        {
            fysdxk = wxfbbf.ohecwr(1) != 0;
            fysdxm = wxfbbf.ohecwr(1) != 0;
            fysdxn = wxfbbf.ohecwr(1) != 0;
            fysdxp = wxfbbf.ohecwr(1) != 0;
            fysdxo = wxfbbf.ohecwr(1) != 0;
            fysdxq = wxfbbf.ohecwr(1) != 0;
            fysdxl = wxfbbf.ohecwr(1) != 0;
        }
    }
}
