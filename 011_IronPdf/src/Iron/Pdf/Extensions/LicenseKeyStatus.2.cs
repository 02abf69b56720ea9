/*
 * Serializable record of one license check: the key, a message, an optional validity window, and a
 * block-list flag. Every property is a plain wrapper over its field and carries an nkz attribute
 * with a fixed name. The constructor is the only code that gives internalBlockList a starting
 * value.
 */
using System;

#nullable disable
namespace Iron.Pdf.Extensions
{
    internal class LicenseKeyStatus : xgmicf
    {
        private string licenseKey;
        private string message;
        /// <summary>
        /// Both dates are nullable, so a missing bound stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? dateFrom;
        private DateTime? dateTo;
        private bool internalBlockList;

        [Newtonsoft.Json.nkz("LicenseKey")]
        public string LicenseKey
        {
            get => this.licenseKey;
            set => this.licenseKey = value;
        }

        [Newtonsoft.Json.nkz("Message")]
        public string Message
        {
            get => this.message;
            set => this.message = value;
        }

        [Newtonsoft.Json.nkz("DateFrom")]
        public DateTime? DateFrom
        {
            get => this.dateFrom;
            set => this.dateFrom = value;
        }

        [Newtonsoft.Json.nkz("DateTo")]
        public DateTime? DateTo
        {
            get => this.dateTo;
            set => this.dateTo = value;
        }

        [Newtonsoft.Json.nkz("InternalBlockList")]
        public bool InternalBlockList
        {
            get => this.internalBlockList;
            set => this.internalBlockList = value;
        }

        public LicenseKeyStatus() => this.internalBlockList = xgmids.lbclbx(0) != 0;
    }
}
