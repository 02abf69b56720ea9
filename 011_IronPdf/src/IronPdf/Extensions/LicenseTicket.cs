/*
 * Holds the data of one parsed license ticket: its key, optional dates, tier and scope, lists of
 * issuers, products and licensees, and a collection of custom data entries. Every constructor
 * passes through the three-argument one, which rejects a null key and then calls Construct to
 * allocate every collection. As a result, the collection properties are non-null once construction
 * succeeds. Dispose clears only the key, output type and tagged data; the lists and dates are left
 * in place.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class LicenseTicket : ILicenseTicket
    {
        private string _name;
        private string _licenseKey;
        private Type _outputType;
        private object _taggedData;
        private DateTime? _upgradeDate;
        private DateTime? _renewalDate;
        private DateTime? _invalidateOn;
        private string _notes;
        private LicenseTier _tier;
        private LicenseScope _scope;
        private List<string> _issuedTo;
        private List<string> _licensee;
        private ICollection<LicenseIssuer> _issuedBy;
        private ICollection<LicenseProduct> _issuedFor;
        private CustomDataCollection _customData;

        public string LicenseKey
        {
            get { return _licenseKey; }
        }

        public DateTime CreatedOn
        {
            get { return _createdOn; }
        }

        public bool HighIsValid
        {
            // True when the custom data holds an entry named "HighPermissive". The entry's
            // contents are not examined, so its presence alone decides the result.
            get { return _customData.FindByName("HighPermissive") != null; }
        }

        public bool LowIsValid
        {
            // Uses the same presence-only test as HighIsValid, but looks up the
            // "ZipWatermarkPermissive" entry.
            get { return _customData.FindByName("ZipWatermarkPermissive") != null; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public DateTime? UpgradeDate
        {
            get { return _upgradeDate; }
            set { _upgradeDate = value; }
        }

        public DateTime? RenewalDate
        {
            get { return _renewalDate; }
            set { _renewalDate = value; }
        }

        public DateTime? InvalidateOn
        {
            get { return _invalidateOn; }
            set { _invalidateOn = value; }
        }

        public string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }

        public LicenseTier Tier
        {
            get { return _tier; }
            set { _tier = value; }
        }

        public LicenseScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers change a ticket's licensees by
        /// adding to it directly.
        /// </summary>
        public ICollection<string> Licensee
        {
            get { return _licensee; }
        }

        public ICollection<string> IssuedTo
        {
            get { return _issuedTo; }
        }

        public ICollection<LicenseIssuer> IssuedBy
        {
            get { return _issuedBy; }
        }

        public ICollection<LicenseProduct> IssuedFor
        {
            get { return _issuedFor; }
        }

        public ICollection<CustomDatum> CustomData
        {
            get { return _customData; }
        }

        /// <summary>
        /// Passes an empty key, which gets past the null check, so a ticket built this way has an
        /// empty LicenseKey.
        /// </summary>
        public LicenseTicket() : this(String.Empty, null, null) { }

        internal LicenseTicket(string licenseKey) : this(licenseKey, null, null) { }

        /// <summary>
        /// Set when the instance is created, in UTC, and never assigned again. It records when this
        /// object was built, not any value read from the key.
        /// </summary>
        private DateTime _createdOn = DateTime.UtcNow;

        internal LicenseTicket(string licenseKey, Type outputType, object taggedData)
        {
            // A null key throws here, before Construct runs, so no half-built ticket is left
            // behind.
            if (licenseKey == null) throw new ArgumentNullException("Validation failed" + string.Empty);
            Construct(licenseKey, outputType, taggedData);
        }

        /// <summary>
        /// The finalizer and Dispose() both end in the same cleanup. Dispose() also suppresses
        /// finalization, so the cleanup runs only once.
        /// </summary>
        ~LicenseTicket() => Dispose(false);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not checked, so both paths null the same three fields. After this
        /// runs, LicenseKey returns null.
        /// </summary>
        private void Dispose(bool disposing)
        {
            _licenseKey = null;
            _taggedData = null;
            _outputType = null;
        }

        private void Construct(string licenseKey, Type outputType, object taggedData)
        {
            _licenseKey = licenseKey;
            _outputType = outputType;
            _taggedData = taggedData;
            // Each instance gets its own empty collections, so tickets never share lists or custom
            // data.
            _issuedTo = new List<string>();
            _licensee = new List<string>();
            _issuedBy = new List<LicenseIssuer>();
            _issuedFor = new List<LicenseProduct>();
            _customData = new CustomDataCollection();
        }
    }
}
