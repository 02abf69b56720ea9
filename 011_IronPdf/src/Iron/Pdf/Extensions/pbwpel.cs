/*
 * Cached validation record for one key and product, holding a Response marker, an expiry date and
 * a signature computed over its fields. wsepxa rejects a record whose signature no longer matches,
 * and wsepxb judges staleness from the lbewrl timestamp, with separate lifetimes for passed and
 * failed results.
 */
using Newtonsoft.Json;
using System;
using IronSoftware;

namespace Iron.Pdf.Extensions
{
    [pbwpfg("Validation")]
    [pbwpfh(true)]
    internal class pbwpel : pbwpff<pbwpel>
    {
        private static readonly int invalidCacheSeconds = pbwwgu.bsxpkb(44);
        private static readonly int validCacheSeconds = pbwwgu.bsxpkb(1256);

        public static readonly string ofqlqe = pbwwgt.bsxpjy(117681);
        public static readonly string ofqlqf = pbwwgt.bsxpjy(117684);

        private string response;

        [JsonProperty("Response")]
        public string lfsrdf
        {
            get { return response; }
            set { response = value; }
        }

        [JsonIgnore]
        public override bool wsepxa
        {
            get
            {
                // Every field must be present and the stored lbewrm must equal a fresh xdwrdg()
                // result, so changing any signed field after construction invalidates the record;
                // Response must also be one of the two markers.
                if ((!string.IsNullOrEmpty(lbewri) ? 0 : 1) == 0)
                    if ((!string.IsNullOrEmpty(lfsrdf) ? 0 : 1) == 0)
                        if ((!string.IsNullOrEmpty(lbewrj) ? 0 : 1) == 0)
                            if ((lbewrk.HasValue ? 0 : 1) == 0)
                                if ((!string.IsNullOrEmpty(lbewrm) ? 0 : 1) == 0)
                                    if ((lbewrm == xdwrdg() ? 0 : 1) == 0)
                                        return lfsrdf == ofqlqe || lfsrdf == ofqlqf;
                return pbwwgu.bsxpkb(1) != 0;
            }
        }

        [JsonIgnore]
        public override bool wsepxb
        {
            get
            {
                if ((lbewrl.HasValue ? 0 : 1) == 0)
                {
                    // With Response equal to ofqlqe, a record stamped at T is stale once T plus
                    // validCacheSeconds lies before UTC now; a null or ofqlqf Response uses
                    // invalidCacheSeconds, and any other value is never stale here.
                    if (lfsrdf != null && lfsrdf != ofqlqf)
                    {
                        if (lfsrdf == ofqlqe)
                            return lbewrl.Value.AddSeconds(validCacheSeconds) < DateTime.UtcNow;
                        return pbwwgu.bsxpkb(0) != 0;
                    }
                    return lbewrl.Value.AddSeconds(invalidCacheSeconds) < DateTime.UtcNow;
                }
                return pbwwgu.bsxpkb(0) != 0;
            }
        }


        public pbwpel()
        {
        }

        public pbwpel(string key, bool isValid, string productName, DateTime expireDate)
        {
            lbewri = key;
            lfsrdf = (!isValid ? 0 : 1) != 0 ? ofqlqe : ofqlqf;
            lbewrj = productName;
            lbewrk = expireDate;
            // Computed last so the signature covers the fields set above; lbewrl is left unset by
            // this constructor.
            lbewrm = xdwrdg();
        }

        public override string xdwrdg()
        {
            string data = string.Format(pbwwgt.bsxpjy(117665),
                lbewri, lfsrdf, lbewrj, lbewrk, lbewrl);
            return pbwpez.dmnkli(data);
        }
    }
}
