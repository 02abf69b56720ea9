namespace Iron.Pdf.Extensions
{
    using System;

    /// <summary>
    /// A block-list response record that is serialised with Newtonsoft.Json under the property
    /// names given in the attributes.
    /// </summary>
    internal class yoxogu : yoxogp
    {
        public yoxogu()
        {
            // The comparison always gives a bool. It sets the initial block-list flag before any
            // deserialised value overwrites it.
            this.internalBlockList = yoxokp.ivmygz(0) != 0;
        }

        private string licenseKey;
        private string message;
        /// <summary>
        /// Both dates are nullable, so a response can leave either end of the range open.
        /// </summary>
        private DateTime? dateFrom;
        private DateTime? dateTo;
        private bool internalBlockList;
        /// <summary>
        /// blockType is never set in the constructor, so until it is assigned it holds the enum's
        /// default value.
        /// </summary>
        private IronSoftware.Licenses.Common.Data.BlockType blockType;

        /// <summary>A string that specifies the license key.</summary>
        [Newtonsoft.Json.myg("LicenseKey")]
        public string xcouef
        {
            get
            {
                return this.licenseKey;
            }

            set
            {
                this.licenseKey = value;
            }
        }

        /// <summary>A string that specifies a message relating to this license.</summary>
        [Newtonsoft.Json.myg("Message")]
        public string wyrbwp
        {
            get
            {
                return this.message;
            }

            set
            {
                this.message = value;
            }
        }

        /// <summary>A data specifies when a license is issued.</summary>
        [Newtonsoft.Json.myg("DateFrom")]
        public DateTime? wyrbwq
        {
            get
            {
                return this.dateFrom;
            }

            set
            {
                this.dateFrom = value;
            }
        }

        /// <summary>A data specifies when a license will expire.</summary>
        [Newtonsoft.Json.myg("DateTo")]
        public DateTime? wyrbwr
        {
            get
            {
                return this.dateTo;
            }

            set
            {
                this.dateTo = value;
            }
        }

        /// <summary>Indicates whether the license is on the internal block list.</summary>
        [Newtonsoft.Json.myg("InternalBlockList")]
        public bool wyrbws
        {
            get
            {
                return this.internalBlockList;
            }

            set
            {
                this.internalBlockList = value;
            }
        }

        /// <summary>Indicates the block type of this license.</summary>
        [Newtonsoft.Json.myg("BlockType")]
        public IronSoftware.Licenses.Common.Data.BlockType wyrbwt
        {
            get
            {
                return this.blockType;
            }

            set
            {
                this.blockType = value;
            }
        }
    }
}
