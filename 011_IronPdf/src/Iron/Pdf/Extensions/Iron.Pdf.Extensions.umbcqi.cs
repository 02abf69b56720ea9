/*
 * Captures a fixed copy of another product info object at construction, reporting a preset product
 * code while keeping the source's own code in OriginalProductCode. All other values, the timestamp
 * included, are read from the source once, so later changes to the source, or a timestamp the
 * source computes on each read, do not show through.
 */
using System;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class ProductInfoSnapshot : umbcgp
    {
        public Assembly xnlgsq
        {
            get
            {
                return this.assembly;
            }
        }

        public DateTime xnlgsr
        {
            get
            {
                return this.timestamp;
            }
        }

        public string xnlgss
        {
            get
            {
                return this.productCode;
            }
        }

        public string OriginalProductCode
        {
            get
            {
                return this.originalProductCode;
            }
        }

        public string xnlgst
        {
            get
            {
                return this.detail1;
            }
        }

        public string xnlgsu
        {
            get
            {
                return this.detail2;
            }
        }

        public string xnlgsv
        {
            get
            {
                return this.detail3;
            }
        }

        public string xnlgsw
        {
            get
            {
                return this.detail4;
            }
        }

        public ProductInfoSnapshot(umbcgp source)
        {
            this.assembly = source.xnlgsq;
            this.timestamp = source.xnlgsr;
            // The reported product code is a fixed string rather than the source's; the source's
            // code is kept separately on the next line.
            this.productCode = umbcrl.tpghvu(169141);
            this.originalProductCode = source.xnlgss;
            this.detail1 = source.xnlgst;
            this.detail2 = source.xnlgsu;
            this.detail3 = source.xnlgsv;
            this.detail4 = source.xnlgsw;
        }

        private readonly Assembly assembly;

        /// <summary>
        /// Read once at construction, unlike sources that compute the time on every access.
        /// </summary>
        private readonly DateTime timestamp;

        private readonly string productCode;

        private readonly string originalProductCode;

        private readonly string detail1;

        private readonly string detail2;

        private readonly string detail3;

        private readonly string detail4;
    }
}
