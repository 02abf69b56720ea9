/*
 * Stores one license-check outcome with a self-checksum, and answers whether the record is intact
 * and whether it has expired. The constructor fills the key, the outcome marker in cfwgcv (xhilti
 * for a passed check, xhiltj for a failed one), the product, a time, and a checksum from pfuvnk.
 * qjeeyk recomputes that checksum to detect changed fields, and qjeeyl ages the record from pwmqtt
 * with a lifetime chosen by the outcome.
 */
using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    [feqyho("Validation")]
    [feqyhp(true)]
    internal class feqygw : feqyhn<feqygw>
    {
        private static readonly int invalidResultLifetimeSeconds;
        private static readonly int validResultLifetimeSeconds;
        public static readonly string xhilti;
        public static readonly string xhiltj;

        private string response;
        [JsonProperty("Response")]
        public string cfwgcv
        {
            get => response;
            set => response = value;
        }

        [JsonIgnore]
        public override bool qjeeyk
        {
            get
            {
                // Any missing field, a checksum mismatch, or a cfwgcv other than the two markers
                // makes the record invalid.
                if (!string.IsNullOrEmpty(pwmqtq) &&
                    !string.IsNullOrEmpty(cfwgcv) &&
                    !string.IsNullOrEmpty(pwmqtr) &&
                    pwmqts.HasValue &&
                    !string.IsNullOrEmpty(pwmqtu))
                {
                    if (pwmqtu == pfuvnk())
                    {
                        if (cfwgcv != xhilti)
                            return cfwgcv == xhiltj;
                        return true;
                    }
                }
                return false;
            }
        }

        [JsonIgnore]
        public override bool qjeeyl
        {
            get
            {
                // With no pwmqtt the record never counts as expired. A passed result lives for
                // validResultLifetimeSeconds and a failed or null one for
                // invalidResultLifetimeSeconds, while any other cfwgcv value counts as expired at
                // once.
                if (pwmqtt is { } requestTime)
                {
                    if (cfwgcv is not null && cfwgcv != xhiltj)
                    {
                        if (cfwgcv == xhilti)
                        {
                            DateTime resolvedRequestTime = requestTime.AddSeconds(validResultLifetimeSeconds);
                            DateTime timeNow = DateTime.UtcNow;
                            return resolvedRequestTime < timeNow;
                        }
                        return true;
                    }

                    DateTime resolvedRequestTime2 = requestTime.AddSeconds(invalidResultLifetimeSeconds);
                    DateTime timeNow2 = DateTime.UtcNow;
                    return resolvedRequestTime2 < timeNow2;
                }

                return false;
            }
        }

        public feqygw()
        {
        }

        public feqygw(string licenseKey, bool resolveLicense, string alternateText, DateTime time)
        {
            pwmqtq = licenseKey;
            cfwgcv = resolveLicense ? xhilti : xhiltj;
            pwmqtr = alternateText;
            pwmqts = time;
            pwmqtu = pfuvnk();
        }

        public override string pfuvnk()
        {
            string message = feqyhy.elnidd(114659);
            // pwmqtt is part of the checksum, so it must hold the same value when qjeeyk
            // recomputes it as when the constructor stored pwmqtu.
            string checksumRaw = string.Format(message, pwmqtq, cfwgcv, pwmqtr, pwmqts, pwmqtt);
            return feqyhi.agmitv(checksumRaw);
        }

        static feqygw()
        {
            invalidResultLifetimeSeconds = feqyhz.elnidg(1245);
            validResultLifetimeSeconds = feqyhz.elnidg(1246);
            xhilti = feqyhy.elnidd(114579);
            xhiltj = feqyhy.elnidd(114590);
        }
    }
}
