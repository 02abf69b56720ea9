/*
 * Holds one cached result of an online key validation. Its Response, MachineId and ProjectId are
 * serialized to JSON, while its other values live in inherited members. The constructor fills the
 * inherited fields and then stores the result of okocxl, which formats the record's values into
 * text and passes that text to lsyjpi.djqiqp. tsnxne recomputes that result and compares it with
 * the stored one, and tsnxnf reports whether the record has outlived a lifetime that differs for
 * valid and invalid responses.
 */
using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    [lsyjqe("OnlineValidation")]
    [lsyjqf(true)]
    internal class OnlineValidationRecord : lsyjqd<OnlineValidationRecord>
    {
        private static readonly int invalidResponseLifetimeSeconds = lsyjqp.qmksmg(1256);
        private static readonly int validResponseLifetimeSeconds = lsyjqp.qmksmg(1257);
        public static readonly string ValidResponse = lsyjqo.qmksmd(123310);
        public static readonly string InvalidResponse = lsyjqo.qmksmd(123322);

        private string response;
        private string machineId;
        private string projectId;

        [JsonProperty("Response")]
        public string Response { get => response; set => response = value; }

        [JsonProperty("MachineId")]
        public string MachineId { get => machineId; set => machineId = value; }

        [JsonProperty("ProjectId")]
        public string ProjectId { get => projectId; set => projectId = value; }

        [JsonIgnore]
        public override bool tsnxne
        {
            get
            {
                // Requires non-empty ouwwqs, Response and ouwwqt, a set ouwwqu, and a stored
                // ouwwqw equal to a fresh okocxl result. When all of these hold, either response
                // value reads true and any other text reads false.
                if (!string.IsNullOrEmpty(ouwwqs) && !string.IsNullOrEmpty(Response) && !string.IsNullOrEmpty(ouwwqt))
                    if (ouwwqu != null && !string.IsNullOrEmpty(ouwwqw) && ouwwqw == this.okocxl())
                    {
                        if (Response == ValidResponse)
                            return true;
                        return Response == InvalidResponse;
                    }
                return false;
            }
        }

        [JsonIgnore]
        public override bool tsnxnf
        {
            get
            {
                DateTime? checkedAt = ouwwqv;
                // A record with no ouwwqv never reads as expired.
                if (!checkedAt.HasValue)
                    return false;
                DateTime? expiresAt;
                // A null or invalid response uses the invalid lifetime and a valid response uses
                // the valid lifetime; any other text returns false outright.
                if (Response != null && Response != InvalidResponse)
                {
                    if (Response != ValidResponse)
                        return false;
                    expiresAt = ouwwqv?.AddSeconds(validResponseLifetimeSeconds);
                }
                else
                {
                    expiresAt = ouwwqv?.AddSeconds(invalidResponseLifetimeSeconds);
                }
                DateTime now = DateTime.UtcNow;
                // True only when the expiry is strictly earlier than UtcNow, so at the exact
                // expiry moment it still reads false.
                return expiresAt.HasValue && expiresAt.GetValueOrDefault() < now;
            }
        }

        public OnlineValidationRecord() { }

        public OnlineValidationRecord(string key, bool isValid, string data, DateTime createdAt)
        {
            ouwwqs = key;
            Response = isValid ? ValidResponse : InvalidResponse;
            ouwwqt = data;
            ouwwqu = createdAt;
            // Computed last, after the fields it formats are set. MachineId, ProjectId and ouwwqv
            // are not set here, so assigning them later changes the text okocxl formats and can
            // make tsnxne read false.
            ouwwqw = this.okocxl();
        }

        public override string okocxl()
        {
            var format = lsyjqo.qmksmd(123279);
            // The format fields take ouwwqs, MachineId, ProjectId, Response, ouwwqt, ouwwqu and
            // ouwwqv in that order. ouwwqw is left out because it holds this method's own result.
            var text = string.Format(format, ouwwqs, MachineId, ProjectId, Response, ouwwqt, ouwwqu, ouwwqv);
            return lsyjpi.djqiqp(text);
        }
    }
}
