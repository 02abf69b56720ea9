/*
 * Holds seven flags and three string lists as a plain settings object, with defaults set in its
 * constructor.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class wxevlo
    {
        public bool sgpxon { get; set; }

        public bool sgpxoo { get; set; }

        public bool sgpxop { get; set; }

        public List<string> sgpxoq { get; set; }

        public bool sgpxor { get; set; }

        public bool sgpxos { get; set; }

        public bool sgpxot { get; set; }

        public List<string> sgpxou { get; set; }

        public bool sgpxov { get; set; }

        public List<string> sgpxow { get; set; }

        /// <summary>
        /// The three lists start empty rather than null, so callers can add to them directly;
        /// sgpxon, sgpxor and sgpxoo take wxfbbf.ohecwr(1) != 0, and the other four flags take
        /// wxfbbf.ohecwr(0) != 0.
        /// </summary>
        public wxevlo()
        {
            sgpxon = wxfbbf.ohecwr(1) != 0;
            sgpxoq = new List<string>();
            sgpxor = wxfbbf.ohecwr(1) != 0;
            sgpxoo = wxfbbf.ohecwr(1) != 0;
            sgpxop = wxfbbf.ohecwr(0) != 0;
            sgpxow = new List<string>();
            sgpxou = new List<string>();
            sgpxov = wxfbbf.ohecwr(0) != 0;
            sgpxos = wxfbbf.ohecwr(0) != 0;
            sgpxot = wxfbbf.ohecwr(0) != 0;
        }
    }
}
