/*
 * Wraps a byte buffer and a separately supplied length, then writes into a target by choosing one
 * of two helper routines from a globally configured format value. The buffer and length are
 * returned unchanged through two read-only properties.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class wxfamd : wxfaja
    {
        private readonly byte[] bytes;
        private readonly int count;
        internal int fbeopy;
        internal bool fbeopz;
        internal int fbeoqa;

        public wxfamd(byte[] data, int length)
        {
            this.bytes = data;
            this.count = length;
        }

        /// <summary>
        /// Subtracts a base offset from the configured format and dispatches on cases 0 through 4;
        /// any other value throws NotImplementedException.
        /// </summary>
        internal void rpliig(wxfamc target)
        {
            wxfaiz.xjoqls format = uldmtu.scmdfs.rabhht;
            switch ((int)format - wxfbbf.ohecwr(2))
            {
                case 4:
                    // Cases 4 and 3 use rpliif, whose flag argument comes from comparing a lookup
                    // result with zero; cases 2 to 0 use rpliie.
                    this.rpliif(wxfbbf.ohecwr(7), wxfbbf.ohecwr(8), wxfbbf.ohecwr(1) != 0, target);
                    return;
                case 3:
                    this.rpliif(wxfbbf.ohecwr(2), wxfbbf.ohecwr(8), wxfbbf.ohecwr(0) != 0, target);
                    return;
                case 2:
                    this.rpliie(wxfbbf.ohecwr(8), target);
                    return;
                case 1:
                    this.rpliie(wxfbbf.ohecwr(2), target);
                    return;
                case 0:
                    this.rpliie(wxfbbf.ohecwr(1), target);
                    return;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Returns the stored array reference itself, so changes made through it show up in this
        /// instance.
        /// </summary>
        public byte[] tskncw => this.bytes;
        public int tskncx => this.count;
    }
}
