/*
 * Holds one license's key, owner, company, issue and expiry dates, edition, type, and collections
 * of domains, machines, products, versions and features. The key is set only by a constructor and
 * is cleared by both the finalizer and Dispose. Most other scalar fields are settable through
 * properties. Both constructors call Initialize after setting the key.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed partial class LicenseData : xmuudq
    {
        public string LicenseKey { get { return licenseKey; } }
        public string Owner { get { return owner; } set { owner = value; } }
        public string Company { get { return company; } set { company = value; } }
        /// <summary>
        /// The field initializer captures this when the object is built, and there is no setter.
        /// </summary>
        public DateTime CreatedUtc { get { return createdUtc; } }

        public DateTime? IssuedOn { get { return issuedOn; } set { issuedOn = value; } }
        public DateTime? ExpiresOn { get { return expiresOn; } set { expiresOn = value; } }
        public DateTime? SupportExpiresOn { get { return supportExpiresOn; } set { supportExpiresOn = value; } }

        public xmuuds Edition { get { return edition; } set { edition = value; } }
        public xmuudw LicenseType { get { return licenseType; } set { licenseType = value; } }

        /// <summary>
        /// These getters have no setters, so callers change the contents of the held collections
        /// but cannot replace them.
        /// </summary>
        public ICollection<string> Domains { get { return domains; } }
        public ICollection<string> Machines { get { return machines; } }
        public ICollection<xmuudk> Products { get { return products; } }
        public ICollection<xmuudl> Versions { get { return versions; } }
        public ICollection<xmuubf> Features { get { return features; } }

        /// <summary>
        /// This is true when bkbnxe on features returns non-null for the value built from
        /// xmuzqi.dmgoao(1252) through xmuune.uwuxry.
        /// </summary>
        public bool HasFirstFeature { get { return features.bkbnxe(xmuune.uwuxry(xmuzqi.dmgoao(1252))) != null; } }
        public bool HasSecondFeature { get { return features.bkbnxe(xmuune.uwuxry(xmuzqi.dmgoao(1253))) != null; } }

        private string owner;
        private DateTime? issuedOn;
        private DateTime? expiresOn;
        private DateTime? supportExpiresOn;
        private string company;
        private string licenseKey;
        private xmuuds edition;
        private xmuudw licenseType;
        private ICollection<string> domains;
        private ICollection<string> machines;
        private ICollection<xmuudk> products;
        private ICollection<xmuudl> versions;
        /// <summary>
        /// Features exposes this field as ICollection&lt;xmuubf&gt;, while the Has…Feature
        /// properties call bkbnxe on it directly.
        /// </summary>
        private xmuuec features;
        private DateTime createdUtc = DateTime.UtcNow;

        public LicenseData()
        {
            // The parameterless constructor starts with an empty key rather than null, so
            // LicenseKey is non-null until disposal.
            licenseKey = String.Empty;
            Initialize();
        }

        internal LicenseData(string licenseKey)
        {
            this.licenseKey = licenseKey;
            Initialize();
        }

        ~LicenseData()
        {
            Dispose(xmuzqi.dmgoao(0) != 0);
        }

        public void Dispose()
        {
            Dispose(xmuzqi.dmgoao(1) != 0);
            // After explicit disposal, this stops the finalizer from running Dispose(bool) a
            // second time.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // The disposing flag is ignored, so either path clears the key and LicenseKey returns
            // null afterwards.
            licenseKey = null;
        }
    }
}
