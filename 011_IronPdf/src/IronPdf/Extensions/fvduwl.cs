/*
 * Checks a key string by parsing it with fvduwq and passing the first parsed entry to Validate.
 * Validate applies a verifier check, then an expiry check by UTC day, then each entry's own check
 * against fvduuf.pyksor.pngkkf. grujmi turns an empty result or any exception into false. grujmj
 * returns the first entry cast to fvduwm and hands the outcome to fvdust.ocweww. validationKey is
 * set through lxuumg and decides how the verifier branch behaves.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class fvduwl
    {
        private string validationKey;
        public string lxuumg
        {
            get
            {
                return validationKey;
            }
            set
            {
                validationKey = value;
            }
        }
        public fvduwl()
        {
        }
        public bool grujmi(string licenseKey)
        {
            if (licenseKey == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107364), fvedlp.igfdbs(1749)));
            }
            // An empty string skips parsing and returns false; only null throws.
            if (licenseKey.Length > 0)
            {
                try
                {
                    var parser = new fvduwq(new fvduwc());
                    parser.ygekny(licenseKey);
                    // Only the first parsed entry is validated; any further entries are ignored.
                    if (parser.kbctuc.Count > 0)
                    {
                        fvduss result = Validate(parser, parser.kbctuc[0], null, null);
                        return result.lhmktw();
                    }
                }
                catch (Exception)
                {
                }
            }
            return false;
        }
        public fvduwm grujmj(string licenseKey, Type type = null, object context = null)
        {
            if (licenseKey == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107385), fvedlp.igfdbs(1166)));
            }
            var parser = new fvduwq(new fvduwc());
            parser.ygekny(licenseKey);
            IList<fvdutf> licenses = parser.kbctuc;
            if (licenses.Count == 0)
            {
                // Unlike grujmi, an empty parse result throws here instead of returning false.
                throw fvdust.ujsqgo.lhmktx(null);
            }
            // The cast throws InvalidCastException if the first entry is not an fvduwm.
            var license = (fvduwm)licenses[0];
            fvdust.ocweww(Validate(parser, license, type, context));
            return license;
        }
        private fvduss Validate(fvduwq parser, fvdutf license, Type type = null, object context = null)
        {
            // When parser.kbctua is true, a non-empty validationKey and a passing verifier are
            // both required. When it is false, a set validationKey fails the check. A verifier
            // exception counts as a failure.
            if (parser.kbctua)
            {
                if (string.IsNullOrEmpty(validationKey))
                {
                    return fvdust.ujsqgs;
                }
                var verifier = new fvdusj();
                try
                {
                    if (!verifier.ygnlxt(validationKey, parser.kbctty, parser.kbcttz))
                    {
                        return fvdust.ujsqgq;
                    }
                }
                catch (Exception)
                {
                    return fvdust.ujsqgq;
                }
            }
            else if (!string.IsNullOrEmpty(validationKey))
            {
                return fvdust.ujsqgq;
            }
            if (license.xdsuwn.HasValue)
            {
                DateTime now = DateTime.UtcNow;
                DateTime expiry = license.xdsuwn.Value.ToUniversalTime();
                // Only calendar days are compared, so an expiry at 09:00 UTC still passes until
                // that UTC day ends.
                if (now.Date > expiry.Date)
                {
                    return fvdust.ujsqgr;
                }
            }
            if (license.xdsuwv.Count > 0)
            {
                fvdutl environment = fvduuf.pyksor.pngkkf;
                foreach (fvduwb entry in license.xdsuwv)
                {
                    // An entry with no vqhmwx takes license.xdsuwk, and this changes the entry in
                    // place.
                    if (string.IsNullOrEmpty(entry.vqhmwx))
                    {
                        entry.vqhmwx = license.xdsuwk;
                    }
                    fvduwa check = entry.wqjhcs(environment, type, context);
                    fvduss result = fvduss.lhmktt(entry, check);
                    // The first failing entry's result is returned, and later entries are not
                    // checked.
                    if (!result.lhmktw())
                    {
                        return result;
                    }
                }
            }
            return fvdust.ujsqgl;
        }
    }
}
