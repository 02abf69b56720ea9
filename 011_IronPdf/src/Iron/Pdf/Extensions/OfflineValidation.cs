/*
 * Holds one cached license-check outcome as a JSON-serializable record: key, product, checked-on
 * time, a token meaning valid or invalid, and a digest over those fields. widhrb accepts the
 * record only when every field is present, the stored digest equals a recomputed one and the token
 * is one of the two known values. widhrc judges expiry from widhqv plus a lifetime chosen by the
 * token. The constructor assigns the fields first and computes the digest last.
 */
using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    [ofhggs("Validation")]
    [ofhggt(true)]
    internal class OfflineValidation : ofhggr<OfflineValidation>
    {
        private static readonly int InvalidLifetimeSeconds;
        private static readonly int ValidLifetimeSeconds;
        public static readonly string ValidResponse;
        public static readonly string InvalidResponse;
        private string response;

        [JsonProperty("Response")]
        public string Response
        {
            get => response;
            set => response = value;
        }

        [JsonIgnore]
        public override bool widhrb
        {
            get
            {
                // Changing any field that feeds puownc changes the recomputed digest, so it no
                // longer equals the stored widhqw and the record is rejected.
                if (!string.IsNullOrEmpty(widhqs) && !string.IsNullOrEmpty(Response) &&
                    !string.IsNullOrEmpty(widhqt) && widhqu.HasValue &&
                    !string.IsNullOrEmpty(widhqw) && widhqw == puownc())
                    return Response == ValidResponse || Response == InvalidResponse;
                return false;
            }
        }

        [JsonIgnore]
        public override bool widhrc
        {
            get
            {
                var expires = widhqv;
                // A missing widhqv counts as expired.
                if (!expires.HasValue)
                    return true;
                // A null token takes the invalid-token lifetime, and any other unknown non-null
                // token counts as expired at once.
                if (Response != null && Response != InvalidResponse)
                {
                    if (Response != ValidResponse)
                        return true;
                    var validUntil = expires.Value.AddSeconds(ValidLifetimeSeconds);
                    return validUntil < DateTime.UtcNow;
                }

                var invalidUntil = expires.Value.AddSeconds(InvalidLifetimeSeconds);
                return invalidUntil < DateTime.UtcNow;
            }
        }

        public OfflineValidation()
        {
        }

        public OfflineValidation(string key, bool valid, string product, DateTime checkedOn)
        {
            widhqs = key;
            Response = valid ? ValidResponse : InvalidResponse;
            widhqt = product;
            widhqu = checkedOn;
            // Must run after the other assignments so the digest covers their final values.
            widhqw = puownc();
        }

        public override string puownc()
        {
            // Fields are concatenated with no separator before hashing, and a null or unset value
            // contributes an empty string.
            var text = $"{widhqs}{Response}{widhqt}{widhqu}{widhqv}";
            return ofhggl.pjccji(text);
        }

        static OfflineValidation()
        {
            InvalidLifetimeSeconds = ofhnig.epudup(44);
            ValidLifetimeSeconds = ofhnig.epudup(1256);
            ValidResponse = "varify_one";
            InvalidResponse = "varify_two";
        }
    }
}
