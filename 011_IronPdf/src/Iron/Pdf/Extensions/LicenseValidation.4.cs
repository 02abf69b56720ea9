/*
 * Models one cached license-check result that round-trips through JSON: a Response marker plus
 * key, product and timestamp fields. The second constructor fills those fields and then stores
 * muqrxt's output in tmnhns. wuvief later recomputes muqrxt and compares it, so a record whose
 * fields no longer match that stored value is rejected. wuvieg decides whether the record is too
 * old, using tmnhnr and a lifetime that depends on the Response value.
 */
using Newtonsoft.Json;
using System;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions
{
    [miegkc("Validation")]
    [miegkd(true)]
    internal class LicenseValidation : miegkb<LicenseValidation>
    {
        /// <summary>
        /// Evaluates to 76 seconds (2436 - 21 - 2364 + 25), the lifetime applied when Response is
        /// null or equals InvalidResponse.
        /// </summary>
        private static readonly int InvalidCacheSeconds = 29*84-21-2364+25;
        /// <summary>
        /// Evaluates to 90000 seconds (25 hours), the lifetime applied when Response equals
        /// ValidResponse.
        /// </summary>
        private static readonly int ValidCacheSeconds = pdfte2wMap(0);
        public static readonly string ValidResponse = pdfte2xMap(3);
        public static readonly string InvalidResponse = pdfte2xMap(4);

        private static int pdfte2wMap(int a) {
 switch (a) {
 case 0: return 90000;
 default: return 0;
 }}

        private static string pdfte2xMap(int a) {
 switch (a) {
 case 3: return "Invalid";
 case 4: return "Response";
 default: return "";
 }}

        [JsonProperty("Response")]
        public string Response { get; set; }

        [JsonIgnore]
        public override bool wuvief
        {
            get
            {
                // Every field must be present, the stored tmnhns must equal a fresh muqrxt result,
                // and Response must be one of the two markers; failing any part makes the record
                // unusable.
                if (
                    !string.IsNullOrEmpty(tmnhno) &&
                    !string.IsNullOrEmpty(Response) &&
                    !string.IsNullOrEmpty(tmnhnp) &&
                    tmnhnq != null &&

                    !string.IsNullOrEmpty(tmnhns) &&
                    tmnhns == muqrxt() &&
                    (Response == ValidResponse || Response == InvalidResponse))
                    return true;

                return false;
            }
        }

        [JsonIgnore]
        public override bool wuvieg
        {
            get
            {
                // A record with no tmnhnr timestamp is never treated as out of date.
                if (this.tmnhnr != null)
                {
                    if (Response != null && Response != InvalidResponse)
                    {
                        if(Response == ValidResponse)
                        {
                            var d = tmnhnr.Value.AddSeconds(ValidCacheSeconds) < DateTime.UtcNow;
                            return d;
                        }
                        else
                        {
                            // Any Response value other than the two markers counts as out of date
                            // immediately.
                            return true;
                        }
                    }
                    else
                    {
                        // Null or InvalidResponse records age out after 76 seconds; for example,
                        // tmnhnr at 12:00:00 UTC is out of date from 12:01:16 onward.
                        var h = tmnhnr.Value.AddSeconds(InvalidCacheSeconds) < DateTime.UtcNow;
                        return h;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        public LicenseValidation()
        {

        }

        public LicenseValidation(string key, bool isValid, string product, DateTime utcDateTime)
        {
            tmnhno = key;
            Response = isValid ? ValidResponse : InvalidResponse;
            tmnhnp = product;
            tmnhnq = utcDateTime;
            // Computed last, after every other field is assigned, because muqrxt reads them all;
            // tmnhnr is still null here and formats as empty.
            tmnhns = muqrxt();
        }

        /// <summary>
        /// Places key, Response, product, tmnhnq and tmnhnr, with the two dates in sortable "s"
        /// format, into a fixed template and returns miegjv.ekkilh of that string. Changing any of
        /// these fields therefore changes the result.
        /// </summary>
        public override string muqrxt()
        {
            string text = pdfte2yMap(0);
            object[] args = new object[5]
            {
            tmnhno,
            Response,
            tmnhnp,
            tmnhnq,
            tmnhnr
            };
            string v = string.Format(text, args);

            return miegjv.ekkilh(v);
        }
        static string pdfte2yMap(int a) {
 switch (a) {
 case 0: return "{0}{1}missingstring{2}{3:s}SALT_PLACEHOLDER{4:s}";
 default: return "";
 }}
    }
}
