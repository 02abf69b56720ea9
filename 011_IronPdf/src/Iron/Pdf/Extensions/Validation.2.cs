/*
 * Defines the persisted record that the license validator reads and writes, extending
 * ffqirq<Validation> with a Response string and rules for when the record is well-formed (yrsnjl)
 * and expired (sowphx). The full constructor fills the key, response, product and date, then
 * stores vadtvz's value in gqnnel. vadtvz formats those fields plus gqnnek and passes the text to
 * ffqirk.mblbdi, and yrsnjl compares a fresh vadtvz result with gqnnel. The lifetimes and the two
 * response strings are set once in the static constructor.
 */
using System;
using Newtonsoft.Json;
namespace Iron.Pdf.Extensions
{
    [ffqirr("Validation")]
    [ffqirs(true)]
    internal class Validation : ffqirq<Validation>
    {
        private static readonly int ValidLifetimeSeconds;
        private static readonly int InvalidLifetimeSeconds;
        public static readonly string SuccessResponse;
        public static readonly string FailureResponse;
        private string response;
        [JsonProperty("Response")]
        public string Response
        {
            get => response;
            set => response = value;
        }

        [JsonIgnore]
        public override bool yrsnjl
        {
            get
            {
                // A missing key, response or product, or a gqnnej with no value, makes the record
                // unusable.
                if (string.IsNullOrEmpty(gqnneh) || string.IsNullOrEmpty(Response) || string.IsNullOrEmpty(gqnnei) || !gqnnej.HasValue)
                {
                    return false;
                }

                // Any field changed since construction alters vadtvz's result, so the record
                // passes only while its fields still yield the stored gqnnel.
                if (string.IsNullOrEmpty(gqnnel) || gqnnel != vadtvz())
                {
                    return false;
                }

                // Only the two known response strings pass; any other value fails.
                if (Response != SuccessResponse)
                {
                    return Response == FailureResponse;
                }

                return true;
            }
        }

        [JsonIgnore]
        public override bool sowphx
        {
            get
            {
                // A record with no gqnnek timestamp always counts as expired.
                DateTime? dateTime = gqnnek;
                if (!dateTime.HasValue)
                {
                    return true;
                }

                // Failure records expire InvalidLifetimeSeconds after gqnnek, and all others after
                // ValidLifetimeSeconds, compared against UtcNow; with gqnnek at 10:00 and a
                // 600-second lifetime, for example, the record is expired after 10:10.
                if (Response != null && Response == FailureResponse)
                {
                    if (Response != SuccessResponse)
                    {
                        DateTime? dateTime2 = gqnnek;
                        dateTime = (dateTime2.HasValue ? new DateTime?(dateTime2.GetValueOrDefault().AddSeconds(InvalidLifetimeSeconds)) : null);
                        DateTime utcNow = DateTime.UtcNow;
                        if (dateTime.HasValue)
                        {
                            return dateTime.GetValueOrDefault() < utcNow;
                        }

                        return false;
                    }

                    return true;
                }

                DateTime? dateTime3 = gqnnek;
                dateTime = (dateTime3.HasValue ? new DateTime?(dateTime3.GetValueOrDefault().AddSeconds(ValidLifetimeSeconds)) : null);
                DateTime utcNow2 = DateTime.UtcNow;
                if (dateTime.HasValue)
                {
                    return dateTime.GetValueOrDefault() < utcNow2;
                }

                return false;
            }
        }

        public Validation()
        {
        }

        public Validation(string licenseKey, bool isValid, string productName, DateTime validDate)
        {
            gqnneh = licenseKey;
            // isValid selects one of the two fixed response strings.
            Response = ((!isValid) ? FailureResponse : SuccessResponse);
            gqnnei = productName;
            gqnnej = validDate;
            // gqnnel is computed last, after the fields this constructor sets.
            gqnnel = vadtvz();
        }

        public override string vadtvz()
        {
            string s = string.Format(ffqpte.aciswh(92187)!, gqnneh, Response, gqnnei, gqnnej, gqnnek);
            return ffqirk.mblbdi(s);
        }

        static Validation()
        {
            // Both lifetimes are in seconds, because sowphx adds them with AddSeconds.
            ValidLifetimeSeconds = ffqptf.aciswk(1255);
            InvalidLifetimeSeconds = ffqptf.aciswk(1256);
            SuccessResponse = ffqpte.aciswh(92201);
            FailureResponse = ffqpte.aciswh(92213);
        }
    }
}
