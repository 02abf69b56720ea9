/*
 * Holds the outcome of one license check: the key and the optional cached type and data it came
 * from, its creation time in UTC, expiry dates, product version, status, and collections of
 * warnings, issues and related entries. Every constructor goes through Initialize, which stores
 * the inputs and creates each collection, so the collection getters return empty lists rather than
 * null after construction. Both sbvcwp and the finalizer call Release, which clears the key and
 * cached references but leaves the results and collections in place.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    sealed class ywnedj : ywnedf
    {


        string errorMessage,licenseKey;
        Type cachedType;
        object cachedData;
        /// <summary>
        /// Set when the instance is created and never changed afterwards, so cktmjo reports when
        /// this result was produced.
        /// </summary>
        DateTime utcCachedOn = DateTime.UtcNow;
        DateTime? dateExpired,expirationDate,productVersionExpirationDate;
        string productVersion;
        ywnedy status;
        ywnedx validationIssues;
        List<string> issues,warnings;
        ICollection<ywnedu> licenseIssues;
        ICollection<ywnedv> supportIssues;
        ywneeg relatedFiles;
        public string LicenseKey { get { return licenseKey; } }
        public DateTime cktmjo {  get { return utcCachedOn; } }
        /// <summary>
        /// True only when the frrqwf lookup on relatedFiles, given a name built by ywnenj.jkpsbk,
        /// finds an entry; cktmjq below works the same way with a different name.
        /// </summary>
        public bool cktmjp {  get { return relatedFiles.frrqwf (ywnenj.jkpsbk (ywnjqk.llstbl ("ExpirationWarning", 60944), ywnjqh.llstbb (1519))) != null; } }
        public bool cktmjq {  get { return relatedFiles.frrqwf (ywnenj.jkpsbk (ywnjqk.llstbl ("IssuesWarning", 59882), ywnjqh.llstbb (1520))) != null; } }
        public string xqflic { get { return errorMessage; } set { errorMessage = value; } }
        public DateTime? xqflie {  get { return dateExpired; } set { dateExpired = value; } }
        public DateTime? xqflif {  get { return expirationDate; } set { expirationDate = value; } }
        public DateTime? xqflig { get { return productVersionExpirationDate; } set { productVersionExpirationDate = value; } }
        public string xqflid {  get { return productVersion; } set { productVersion = value; } }
        public ywnedy xqflih {  get { return status; } set { status = value; } }
        public ywnedx xqflii { get { return validationIssues; } set { validationIssues = value; } }
        /// <summary>
        /// Callers fill these lists directly through the returned collections, since there are no
        /// setters for them.
        /// </summary>
        public ICollection<string> xqflij { get { return warnings; } }
        public ICollection<string> xqflik {  get { return issues; } }
        public ICollection<ywnedu> xqflil { get { return licenseIssues; } }
        public ICollection<ywnedv> xqflim { get { return supportIssues; } }
        public ICollection<ywneej> xqflin { get { return relatedFiles; } }
        public static int ofxbap = ywnjqh.llstbb (1);
        /// <summary>
        /// Passes an empty key, which the null check below accepts.
        /// </summary>
        public ywnedj () : this (string.Empty, default, default) { }
        internal ywnedj (string licenseKey) : this (licenseKey, default, default) { }
        internal ywnedj (string licenseKey, Type cachedType, object cachedData)
        {
            // Only null is rejected here; an empty key goes through.
            if (licenseKey == default)
                throw new ArgumentNullException (ywnenj.jkpsbk (ywnjqk.llstbl (nameof (licenseKey), 59500), ywnjqh.llstbb (1521)));
            Initialize (licenseKey , cachedType, cachedData);
        }
        ~ywnedj () { Release ( false ); }
        /// <summary>
        /// Suppressing finalization after the explicit release stops the finalizer from calling
        /// Release a second time.
        /// </summary>
        public void sbvcwp () { Release ( true ); System.GC.SuppressFinalize ( this ); }
        void Release (bool disposing)
        {
            licenseKey = default;
            cachedType = default;
            cachedData = default;
        }
        void Initialize (string licenseKey, Type cachedType, object cachedData)
        {
            this.licenseKey = licenseKey;
            this.cachedType = cachedType;
            this.cachedData = cachedData;
            issues = new List<string> ();
            warnings = new List<string> ();
            licenseIssues = new List<ywnedu> ();
            supportIssues = new List<ywnedv> ();
            relatedFiles = new ywneeg ();
        }
    }
}
