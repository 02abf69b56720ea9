/*
 * Holds one license check outcome: key, product, expiry date, and a Response string set to one of
 * two marker values instead of a bool. vfyfuv hashes these fields together with ufpcqr into a
 * signature. uwhjfy accepts the record only when every field is present and the stored signature
 * equals a fresh hash, so changing any hashed field afterwards breaks it. ufpcqy treats the record
 * as expired once ufpcqr plus a number of seconds has passed; which number depends on the marker.
 */
using System;
using Newtonsoft.Json;
using Iron.Pdf.Extensions;

namespace Iron.Pdf.Extensions
{
    [mgvkhf("Validation")]
    [mgvkhg(true)]
    internal class mgvkgk : mgvkhe<mgvkgk>
    {
        /// <summary>
        /// Marker stored in Response for a licensed result; rpyeux below marks an unlicensed one.
        /// </summary>
        public static readonly string rpyeuw = mgvris.dtpexi(149658);
        public static readonly string rpyeux = mgvris.dtpexi(149660);
        /// <summary>
        /// Window added to ufpcqr for any Response other than rpyeux; invalidCacheSeconds applies
        /// to rpyeux.
        /// </summary>
        private static readonly int validCacheSeconds = mgvrit.dtpexl(30);
        private static readonly int invalidCacheSeconds = mgvrit.dtpexl(1255);

        private string response;

        public mgvkgk()
        {
        }

        public mgvkgk(string licenseKey, bool licensed, string product, DateTime expireDate)
        {
            ufpcqo = licenseKey;
            esjxjk = licensed ? rpyeuw : rpyeux;
            ufpcqp = product;
            ufpcqq = expireDate;
            // Must come after the other assignments because the hash reads their current values.
            ufpcqs = vfyfuv();
        }

        [JsonProperty("Response")]
        public string esjxjk
        {
            get => response;
            set => response = value;
        }

        /// <summary>
        /// Response must be exactly one of the two markers, so any other value makes the record
        /// count as not intact.
        /// </summary>
        [JsonIgnore]
        public override bool uwhjfy =>
            // cannot be empty
            !string.IsNullOrEmpty(ufpcqo) &&
            !string.IsNullOrEmpty(esjxjk) &&
            // cannot be empty
            !string.IsNullOrEmpty(ufpcqp) &&
            ufpcqq is not null &&
            !string.IsNullOrEmpty(ufpcqs) &&
            // Must Match
            ufpcqs == vfyfuv() &&
            (esjxjk == rpyeuw || esjxjk == rpyeux);

        [JsonIgnore]
        public override bool ufpcqy
        {
            get
            {
                // With no timestamp, the record always counts as expired.
                if (ufpcqr == null)
                {
                    return true;
                }

                DateTime? expireDate = null;
                var currentDate = DateTime.UtcNow;

                if (esjxjk is not null && esjxjk == rpyeux)
                {
                    if (esjxjk == rpyeuw)
                    {
                        return true;
                    }
                    expireDate = ufpcqr?.AddSeconds(invalidCacheSeconds);
                    return expireDate is not null && expireDate < currentDate;
                }

                expireDate = ufpcqr?.AddSeconds(validCacheSeconds);
                return expireDate is not null && expireDate < currentDate;
            }
        }

        public override string vfyfuv()
        {
            // ufpcqr is part of the hashed text, so changing it after the signature is set also
            // fails the uwhjfy check.
            var seedDataToHash = string.Format(mgvris.dtpexi(149866), ufpcqo, esjxjk, ufpcqp, ufpcqq, ufpcqr);
            return mgvkgy.bgavmu(seedDataToHash);
        }
    }
}
