/*
 * Supplies product details with defaults: the assembly is the one containing this class, the
 * timestamp is the current UTC time computed anew on every read, and the four detail strings start
 * from preset values that callers may overwrite. The product code comes from the constructor and
 * stays settable. Wrapping an instance in ProductInfoSnapshot freezes these values.
 */
using System;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal class DefaultProductInfo : umbcgp
    {
        public Assembly xnlgsq
        {
            get
            {
                return typeof(DefaultProductInfo).Assembly;
            }
        }

        public DateTime xnlgsr
        {
            // Each read returns a new UtcNow, so two reads in a row can differ.
            get
            {
                return DateTime.UtcNow;
            }
        }

        public string xnlgss
        {
            get
            {
                return this.productCode;
            }
            set
            {
                this.productCode = value;
            }
        }

        public string xnlgst
        {
            get
            {
                return this.detail1;
            }
            set
            {
                this.detail1 = value;
            }
        }

        public string xnlgsu
        {
            get
            {
                return this.detail2;
            }
            set
            {
                this.detail2 = value;
            }
        }

        public string xnlgsv
        {
            get
            {
                return this.detail3;
            }
            set
            {
                this.detail3 = value;
            }
        }

        public string xnlgsw
        {
            get
            {
                return this.detail4;
            }
            set
            {
                this.detail4 = value;
            }
        }

        public DefaultProductInfo(string productCode)
        {
            this.xnlgss = productCode;
        }

        private string productCode;

        /// <summary>
        /// Preset default, replaced only through the matching setter.
        /// </summary>
        private string detail1 = umbcrl.tpghvu(169035);

        private string detail2 = umbcrl.tpghvu(169053);

        private string detail3 = umbcrl.tpghvu(169078);

        private string detail4 = umbcrl.tpghvu(168973);
    }
}
