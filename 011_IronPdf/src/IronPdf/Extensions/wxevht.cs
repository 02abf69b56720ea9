/*
 * Keeps license keys per Type in a cache with a time-based expiry, and chains verifier lookups.
 * ExportLicense stores a key plus a UTC timestamp unless a fresh entry already exists, and
 * FindLicenseKey returns the key only while that entry is within the cachePolicy.ccscaj window.
 * Both methods decide freshness through CheckLicenseFound under one lock on _syncRoot, so the two
 * dictionaries change together. FindVerifier asks wxevkk.fyhkei first and, on null, passes the
 * request to NextInterface.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal abstract class wxevht : wxevjt, wxevkj
    {
        /// <summary>
        /// Both dictionaries are keyed by Type and are written together in ExportLicense, so a key
        /// always has a matching timestamp.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.Type, string> _licenseKeys;
        private System.Collections.Generic.Dictionary<System.Type, System.DateTime> _cacheTimes;
        private global::IronPdf.Extensions.wxevjs _cachePolicy;
        private object _syncRoot;
        private global::IronPdf.Extensions.wxevjt _next;

        public abstract string Listener { get; }
        public global::IronPdf.Extensions.wxevjt NextInterface { get { return this._next; } set { this._next = value; } }

        public global::IronPdf.Extensions.wxevjs cachePolicy { get { return this._cachePolicy; } set { this._cachePolicy = value; } }

        public wxevht()
        {
            this._syncRoot = new object();
            this._licenseKeys = new System.Collections.Generic.Dictionary<System.Type, string>();
            this._cacheTimes = new System.Collections.Generic.Dictionary<System.Type, System.DateTime>();
            // With no policy, or with a null ccscaj, nothing ever counts as cached: FindLicenseKey
            // returns null and ExportLicense overwrites on each call.
            this._cachePolicy = new wxevjs();
        }

        public virtual string FindLicenseKey(System.Type type)
        {
            if(type == null)
                throw new System.ArgumentNullException(nameof(type));

            lock(this._syncRoot)
            {
                // Entries past their window are not removed. They are ignored here and replaced by
                // the next ExportLicense.
                if(this.CheckLicenseFound(type))
                {
                    string licenseKey;
                    if(this._licenseKeys.TryGetValue(type, out licenseKey))
                        return licenseKey;
                }
            }

            return null;
        }
        public virtual void ExportLicense(System.Type type, string licenseKey)
        {
            if(type == null)
                throw new System.ArgumentNullException(nameof(type));

            lock(this._syncRoot)
            {
                // A fresh entry blocks the write. With a 10-minute window, an export at t=0 stays
                // in place through a second export at t=5 min, and an export at t=11 min replaces
                // it.
                if(this.CheckLicenseFound(type))
                    return;

                this._licenseKeys[type] = licenseKey;
                // The timestamp is reset only when a key is written, so reads never extend an
                // entry's lifetime.
                this._cacheTimes[type] = System.DateTime.UtcNow;
            }
        }
        public virtual object FindVerifier(System.Type type)
        {
            // Unlike the key methods, this lookup takes no lock and does not check type for null
            // before passing it on.
            var verifier
                =
                wxevkk.fyhkei.FindVerifier(type);

            if(verifier != null)
                return verifier;

            var next
                =
                this.NextInterface;

            // Each link in the chain repeats the same lookup, so a request travels until some link
            // returns non-null or the chain ends.
            if(next != null)
                return next.FindVerifier(type);

            return null;
        }

        protected virtual bool CheckLicenseFound(System.Type type)
        {
            var policy
                =
                this.cachePolicy;

            if(policy == null || policy.ccscaj == null)
                return false;

            System.DateTime cachedAt;
            if(
                this._cacheTimes.TryGetValue(type, out cachedAt)
                &&
                cachedAt.Add(policy.ccscaj.Value) > System.DateTime.UtcNow
            )
                return true;

            return false;
        }
    }
}
