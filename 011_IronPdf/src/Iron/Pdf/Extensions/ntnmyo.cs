/*
 * Defines the persisted validation record, derived from ntnmzi<ntnmyo>, that holds a client id, a
 * "Success" or "Failure" outcome, a hash and timestamps. A checksum from fhsuvr guards these
 * fields. tawfdz rejects a record whose fields are missing or altered, and qwrkgu reports it stale
 * once its outcome-specific lifetime has elapsed.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [ntnmzj("Validation")]
    [ntnmzk(true)]
    internal class ntnmyo : ntnmzi<ntnmyo>
    {
        private static readonly int failureLifetimeSeconds;
        private static readonly int successLifetimeSeconds;
        public static readonly string lbwgqn;
        public static readonly string lbwgqo;

        private string response;

        /// <summary>
        /// Of the members declared here, only the outcome is serialized; both computed flags are
        /// JsonIgnore and are re-evaluated on every read.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Response")]
        public string qwrkgs
        {
            get { return response; }
            set { response = value; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public override bool tawfdz
        {
            get
            {
                // The stored checksum ewwhar must equal a fresh fhsuvr over the current fields, so
                // changing any hashed field after construction makes the record invalid.
                if (!string.IsNullOrEmpty(ewwhan) && !string.IsNullOrEmpty(qwrkgs) && !string.IsNullOrEmpty(ewwhao) && ewwhap != null &&
                    !string.IsNullOrEmpty(ewwhar) && ewwhar == fhsuvr())
                    return qwrkgs == lbwgqn || qwrkgs == lbwgqo;
                return false;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public override bool qwrkgu
        {
            get
            {
                // A record with no ewwhaq counts as expired, as does one whose outcome is neither
                // of the two known strings.
                if (ewwhaq == null) return true;
                if (qwrkgs != null && qwrkgs != lbwgqo && qwrkgs != lbwgqn) return true;
                // A null outcome also takes the failure lifetime. For example, with a 3600 second
                // success lifetime and ewwhaq at 10:00 UTC, a success record goes stale after
                // 11:00 UTC.
                DateTime? expiration =
                    qwrkgs == lbwgqn
                        ? ewwhaq?.AddSeconds(successLifetimeSeconds)
                        : ewwhaq?.AddSeconds(failureLifetimeSeconds);
                DateTime now = DateTime.UtcNow;
                if (expiration != null) return expiration < now;
                return false;
            }
        }

        public ntnmyo()
        {
        }

        public ntnmyo(string clientId, bool isValid, string hash, DateTime validatedAt)
        {
            ewwhan = clientId;
            qwrkgs = isValid ? lbwgqn : lbwgqo;
            ewwhao = hash;
            ewwhap = validatedAt;
            // The checksum is computed last because fhsuvr reads the fields assigned just above
            // it.
            ewwhar = fhsuvr();
        }

        public override string fhsuvr()
        {
            // The timestamps are interpolated using the current culture, so the same values can
            // hash to different text under another culture.
            string s = $"{ewwhan}|{qwrkgs}|{ewwhao}|{ewwhap}|{ewwhaq}";
            return ntnmzc.idjdjs(s);
        }

        static ntnmyo()
        {
            // Both lifetimes are read once, in the static constructor, from ntnmzw.tsufta.
            failureLifetimeSeconds = ntnmzw.tsufta(1252);
            successLifetimeSeconds = ntnmzw.tsufta(1253);
            lbwgqn = "Success";
            lbwgqo = "Failure";
        }
    }
}
