/*
 * Holds license details (product, order info, license type, expiry text and an expired flag) as
 * Newtonsoft-mapped properties. It renders them either as indented JSON through ToString or as one
 * line of display text through ToDisplayString.
 */
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    internal class LicenseInfo
    {
        private string _productName;
        private string _customerOrderInfo;
        private string _licenseType;
        private string _expiryString;
        private bool _keyExpired;


        [Newtonsoft.Json.JsonProperty("ProductName")]
        public string ProductName
        {
            get => _productName;
            set => _productName = value;
        }

        [Newtonsoft.Json.JsonProperty("CustomerOrderInfo")]
        public string CustomerOrderInfo
        {
            get => _customerOrderInfo;
            set => _customerOrderInfo = value;
        }

        [Newtonsoft.Json.JsonProperty("LicenseType")]
        public string LicenseType
        {
            get => _licenseType;
            set => _licenseType = value;
        }

        [Newtonsoft.Json.JsonProperty("ExpiryString")]
        public string ExpiryString
        {
            get => _expiryString;
            set => _expiryString = value;
        }

        [Newtonsoft.Json.JsonProperty("KeyExpired")]
        public bool KeyExpired
        {
            get => _keyExpired;
            set => _keyExpired = value;
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, formatting: Newtonsoft.Json.Formatting.Indented);
        }

        public string ToDisplayString(bool alternateText = false)
        {
            return $"{emitvg.tsmsuy(145019)}{ProductName}{emitvg.tsmsuy(144945)}{CustomerOrderInfo}{emitvg.tsmsuy(146304)}{LicenseType}{emitvg.tsmsuy(146365)}{(alternateText ? emitvg.tsmsuy(146264) : emitvg.tsmsuy(146357))}{emitvg.tsmsuy(146242)}{ExpiryString}";
        }
    }
}
