/*
 * Wraps another wxevou object and forwards the shown properties to it, so it can be used where a
 * System.ComponentModel.License is expected while the wrapped object keeps the data. Setters write
 * through, so values set on the wrapper land on the wrapped instance. Disposal follows the
 * standard pattern: Dispose() disposes the wrapped object when it implements IDisposable and
 * suppresses finalization, while the finalizer calls Dispose(false), which does nothing.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxevhs : System.ComponentModel.License, wxevou
    {
        /// <summary>
        /// Assigned only in the constructor, which rejects null, so every forwarding member can
        /// dereference it without a check.
        /// </summary>
        private wxevou _baseLicense;

        public wxevhs(wxevou baseLicense)
        {
            if(baseLicense == null)
                throw new System.ArgumentNullException(nameof(baseLicense));

            this._baseLicense = baseLicense;
        }

        ~wxevhs()
        {
            // Passing false keeps the finalizer from touching the wrapped object, which may
            // already have been finalized itself.
            this.Dispose(false);
        }

        public System.Collections.Generic.ICollection<string> Features { get { return this._baseLicense.Features; } }
        public System.Collections.Generic.ICollection<string> Products { get { return this._baseLicense.Products; } }
        public System.DateTime? Expiration { get { return this._baseLicense.Expiration; } set { this._baseLicense.Expiration = value; } }
        public System.DateTime? IssueDate { get { return this._baseLicense.IssueDate; } set { this._baseLicense.IssueDate = value; } }
        public System.Collections.Generic.ICollection<global::IronPdf.Extensions.wxevoo> LicenseAttributes { get { return this._baseLicense.LicenseAttributes; } }
        public System.Collections.Generic.ICollection<global::IronPdf.Extensions.wxevop> LicensedProducts { get { return this._baseLicense.LicensedProducts; } }
        public string LicensedToEmail { get { return this._baseLicense.LicensedToEmail; } set { this._baseLicense.LicensedToEmail = value; } }
        public System.DateTime? LicensingDate { get { return this._baseLicense.LicensingDate; } set { this._baseLicense.LicensingDate = value; } }
        public global::IronPdf.Extensions.wxevow LicenseOptions { get { return this._baseLicense.LicenseOptions; } set { this._baseLicense.LicenseOptions = value; } }
        /// <summary>
        /// Overrides the abstract key of System.ComponentModel.License and exposes no setter,
        /// unlike most of the neighbouring members.
        /// </summary>
        public override string LicenseKey { get { return this._baseLicense.LicenseKey; } }
        public global::IronPdf.Extensions.wxevpa LicenseSource { get { return this._baseLicense.LicenseSource; } set { this._baseLicense.LicenseSource = value; } }
        public System.Collections.Generic.ICollection<global::IronPdf.Extensions.wxevmj> ReleaseVersions { get { return this._baseLicense.ReleaseVersions; } }
        public string SecondaryLicensedToEmails { get { return this._baseLicense.SecondaryLicensedToEmails; } set { this._baseLicense.SecondaryLicensedToEmails = value; } }
        public override void Dispose()
        {
            this.Dispose(true);
            // After an explicit Dispose, the finalizer has nothing left to do, so it is skipped.
            System.GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // There is no disposed flag, so each call to Dispose() forwards to the wrapped
            // object's Dispose again.
            if(disposing && this._baseLicense is System.IDisposable)
                ((System.IDisposable)this._baseLicense).Dispose();
        }
    }
}
