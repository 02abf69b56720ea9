/*
 * Parses license text with mumaii, picks its first license and checks it in Validate. Validate
 * runs three checks in order, stopping at the first failure: the parser's signature against
 * verificationKey, the expiry date, then each constraint on the license. sfmidx turns the outcome
 * into a bool and swallows errors, while sfmidy hands the outcome to mumajx.jultqx and returns the
 * license. mumaie holds one license's data, and its collections exist from construction on.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class mumaid
    {
        /// <summary>
        /// Set through mutipx before checking. Validate reads it to decide whether a signature must
        /// be verified.
        /// </summary>
        private string verificationKey;
        public string mutipx
        {
            get => verificationKey;
            set => verificationKey = value;
        }
        public mumaid() { }
        /// <summary>
        /// An empty string skips parsing. Any exception from parsing or validating is caught, and
        /// control falls to the final return.
        /// </summary>
        public bool sfmidx(string licenseText)
        {
            var isValid = default(bool);
            if (licenseText == null ? mumfwq.eyypbk(1) != 0 : mumfwq.eyypbk(0) != 0)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("👧ꈩ​᏿⁩䤫⁭⭯凱餳儵ﲷぺ瑼᱾", 58692), mumfwq.eyypbk(848)));
            }
            if (licenseText.Length > mumfwq.eyypbk(0))
            {
                try
                {
                    var parser = new mumaii(new mumahu());
                    parser.uovkgb(licenseText);
                    if (parser.dfpfeb.Count > mumfwq.eyypbk(0))
                    {
                        // Only the first parsed license is checked, with no type or instance, so
                        // constraints receive null for both.
                        isValid = Validate(parser, parser.dfpfeb[mumfwq.eyypbk(0)], null, null).pqmjat();
                        return isValid;
                    }
                }
                catch (Exception)
                {
                }
            }
            return mumfwq.eyypbk(0) != 0;
        }
        public mumaie sfmidy(string licenseText, System.Type type = null, object instance = null)
        {
            if (licenseText == null ? mumfwq.eyypbk(1) != 0 : mumfwq.eyypbk(0) != 0)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 62289), mumfwq.eyypbk(849)));
            }
            // Unlike sfmidx, parse errors here propagate to the caller.
            var parser = new mumaii(new mumahu());
            parser.uovkgb(licenseText);
            var licenses = parser.dfpfeb;
            if (licenses.Count == mumfwq.eyypbk(0)) { throw mumajx.ybhvoc.pqmjau(null); }
            // The cast assumes the first entry is a mumaie; any other mumake subtype would throw
            // InvalidCastException.
            var license = (mumaie)licenses[mumfwq.eyypbk(0)];
            // Validation happens only after the license is taken from the list, so the caller gets
            // the license object only if jultqx does not throw for the result.
            mumajx.jultqx(Validate(parser, license, type, instance));
            return license;
        }
        private mumajw Validate(mumaii parser, mumake license, System.Type type = null, object instance = null)
        {
            // Signature handling is symmetric. A signed parse needs a key, and any key needs a
            // signed parse. A set key with unsigned text fails with the same result as a bad
            // signature.
            if (parser.dfpfdz)
            {
                if (string.IsNullOrEmpty(verificationKey)) { return mumajx.ybhvog; }
                var verifier = new mumael();
                try
                {
                    // A verifier that throws is treated the same as a failed check.
                    if (!verifier.tgrbcy(verificationKey, parser.dfpfdx, parser.dfpfdy)) { return mumajx.ybhvoe; }
                }
                catch (Exception)
                {
                    return mumajx.ybhvoe;
                }
            }
            else if (!string.IsNullOrEmpty(verificationKey)) { return mumajx.ybhvoe; }

            if (license.vnmrdo.HasValue)
            {
                var today = DateTime.UtcNow.Date;
                // Only whole UTC days are compared, so the license stays valid through its expiry
                // day. For example, with expiry on the 10th, the check passes on the 10th and
                // fails on the 11th.
                var expiry = license.vnmrdo.Value.ToUniversalTime();
                if (today > expiry.Date) { return mumajx.ybhvof; }
            }

            if (license.vnmrdw.Count > mumfwq.eyypbk(0))
            {
                var context = mumafu.lnkisg.yqorbq;
                using (var constraints = license.vnmrdw.GetEnumerator())
                {
                    while (constraints.MoveNext())
                    {
                        var constraint = constraints.Current;
                        // This writes the product name into the constraint itself, so the default
                        // persists on the license after validation.
                        if (string.IsNullOrEmpty(constraint.wlndas)) { constraint.wlndas = license.vnmrdl; }
                        var outcome = constraint.lhfwbi(context, type, instance);
                        var result = mumajw.pqmjaq(constraint, outcome);
                        // The first failing constraint's result is returned and later constraints
                        // are not evaluated.
                        if (!result.pqmjat()) { return result; }
                    }
                }
            }
            return mumajx.ybhvnz;
        }
    }
    internal sealed class mumaie : mumake
    {
        private string productName;
        private string licenseKey;
        private System.Type licensedType;
        private object licensedInstance;
        private Nullable<DateTime> startDate;
        private Nullable<DateTime> expiryDate;
        private Nullable<DateTime> endDate;
        private string description;
        private mumakg kind;
        private mumakk edition;
        private List<string> secondaryItems;
        private List<string> primaryItems;
        private ICollection<mumajy> entries;
        private ICollection<mumajz> records;
        private mumakq constraints;
        /// <summary>
        /// Becomes null after qgpbag or finalization.
        /// </summary>
        public string LicenseKey => licenseKey;
        /// <summary>
        /// Captured by the field initializer when the object is constructed, in UTC.
        /// </summary>
        public DateTime subkqr => createdAt;
        /// <summary>
        /// True when the constraint collection finds an entry for the looked-up name. The same test
        /// is used in subkqt with another name.
        /// </summary>
        public bool subkqs => constraints.pkgvaz(mumats.wuqmqs(mumfwt.eyypbu("", 62131), mumfwq.eyypbk(850))) != null;
        public bool subkqt => constraints.pkgvaz(mumats.wuqmqs(mumfwt.eyypbu("", 59615), mumfwq.eyypbk(851))) != null;
        public string vnmrdl
        {
            get => productName;
            set => productName = value;
        }
        public Nullable<DateTime> vnmrdn
        {
            get => startDate;
            set => startDate = value;
        }
        public Nullable<DateTime> vnmrdo
        {
            get => expiryDate;
            set => expiryDate = value;
        }
        public Nullable<DateTime> vnmrdp
        {
            get => endDate;
            set => endDate = value;
        }
        public string vnmrdm
        {
            get => description;
            set => description = value;
        }
        public mumakg vnmrdq
        {
            get => kind;
            set => kind = value;
        }
        public mumakk vnmrdr
        {
            get => edition;
            set => edition = value;
        }
        public ICollection<string> vnmrds => primaryItems;
        public ICollection<string> vnmrdt => secondaryItems;
        public ICollection<mumajy> vnmrdu => entries;
        public ICollection<mumajz> vnmrdv => records;
        /// <summary>
        /// Exposes the same mumakq instance that Validate enumerates, so additions here are checked
        /// on the next validation.
        /// </summary>
        public ICollection<mumaht> vnmrdw => constraints;
        private DateTime createdAt = DateTime.UtcNow;
        public mumaie() : this(string.Empty) { }
        internal mumaie(string key) : this(key, null, null) { }
        internal mumaie(string key, System.Type type, object instance)
        {
            if (key == null ? mumfwq.eyypbk(1) != 0 : mumfwq.eyypbk(0) != 0)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("歵⁰ᣞⰺ汣ꪕ笴戨᜛ᤐ蠷鵙峛㢉⪭⅙碚뮁ᦺ磆ഒ祵䮌ẩ㕍萗陴", 62545), mumfwq.eyypbk(852)));
            }
            Initialize(key, type, instance);
        }
        /// <summary>
        /// Finalization clears the same references as qgpbag.
        /// </summary>
        ~mumaie() => ReleaseReferences(mumfwq.eyypbk(0) != 0);
        public void qgpbag()
        {
            // Once references are cleared, the finalizer is suppressed so cleanup is not repeated.
            ReleaseReferences(mumfwq.eyypbk(1) != 0);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Only the key, type and instance are nulled. The collections and dates stay usable.
        /// </summary>
        void ReleaseReferences(bool disposing)
        {
            licenseKey = null;
            licensedType = null;
            licensedInstance = null;
        }
        /// <summary>
        /// Creates every collection, so the collection getters do not return null on any
        /// constructed instance.
        /// </summary>
        void Initialize(string key, System.Type type, object instance)
        {
            licenseKey = key;
            primaryItems = new List<string>();
            constraints = new mumakq();
            licensedType = type;
            records = new List<mumajz>();
            entries = new List<mumajy>();
            secondaryItems = new List<string>();
            licensedInstance = instance;
        }
        public static int mhdeuz = mumfwq.eyypbk(1);
    }
}
