/*
 * Holds a set of text, date, option and collection values plus a license key string, with a
 * creation time taken in UTC when the object is made. Both constructors run Initialize, which
 * gives every collection and the seyqjw feature set a fresh empty instance, so the collection
 * getters and the two feature checks do not meet null. The collections are exposed get-only, so
 * callers change their contents rather than replace them. htnvhh and the finalizer both go through
 * Release, which clears only the license key.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyqhw : seyqiv
    {
        private string primaryText;
        /// <summary>
        /// Set by the field initializer before either constructor body runs, and nothing in this
        /// class changes it afterwards.
        /// </summary>
        private System.DateTime createdUtc = System.DateTime.UtcNow;
        private System.Nullable<System.DateTime> firstDate;
        private System.Nullable<System.DateTime> secondDate;
        private System.Nullable<System.DateTime> thirdDate;
        private string secondaryText;
        private string licenseKey;
        private seyqjo primaryOption;
        private seyqjn secondaryOption;
        private System.Collections.Generic.ICollection<string> firstStrings;
        private System.Collections.Generic.ICollection<string> secondStrings;
        private System.Collections.Generic.ICollection<seyqjk> firstEntries;
        private System.Collections.Generic.ICollection<seyqjl> secondEntries;
        private seyqjw features;

        public string LicenseKey => this.licenseKey;

        public string rtpoqf
        {
            get
            {
                return this.primaryText;
            }
            set
            {
                this.primaryText = value;
            }
        }

        public string rtpoqg
        {
            get
            {
                return this.secondaryText;
            }
            set
            {
                this.secondaryText = value;
            }
        }

        public System.DateTime rtpoqc => this.createdUtc;

        public System.Nullable<System.DateTime> rtpoqh
        {
            get
            {
                return this.firstDate;
            }
            set
            {
                this.firstDate = value;
            }
        }

        public System.Nullable<System.DateTime> rtpoqi
        {
            get
            {
                return this.secondDate;
            }
            set
            {
                this.secondDate = value;
            }
        }

        public System.Nullable<System.DateTime> rtpoqj
        {
            get
            {
                return this.thirdDate;
            }
            set
            {
                this.thirdDate = value;
            }
        }

        public seyqjo rtpoqk
        {
            get
            {
                return this.primaryOption;
            }
            set
            {
                this.primaryOption = value;
            }
        }

        public seyqjn rtpoql
        {
            get
            {
                return this.secondaryOption;
            }
            set
            {
                this.secondaryOption = value;
            }
        }

        public System.Collections.Generic.ICollection<string> rtpoqm => this.firstStrings;

        public System.Collections.Generic.ICollection<string> rtpoqn => this.secondStrings;

        public System.Collections.Generic.ICollection<seyqjk> rtpoqo => this.firstEntries;

        public System.Collections.Generic.ICollection<seyqjl> rtpoqp => this.secondEntries;

        /// <summary>
        /// Exposes the same seyqjw instance that rtpoqd and rtpoqe query, typed as a collection of
        /// seyqjz.
        /// </summary>
        public System.Collections.Generic.ICollection<seyqjz> rtpoqq => this.features;

        /// <summary>
        /// True only when sgnifv returns a non-null result for the name seyqsz.gukloc yields from
        /// these arguments; rtpoqe does the same with a different name.
        /// </summary>
        public bool rtpoqd => this.features.sgnifv(seyqsz.gukloc("lxcVcvcKtPJdVdVPmpY", 1268)) != null;

        public bool rtpoqe => this.features.sgnifv(seyqsz.gukloc("zlmiljmZbeKjjicRwbgGyRqL", 1269)) != null;

        public seyqhw()
        {
            // The parameterless path stores an empty string rather than null, so LicenseKey stays
            // non-null until Release runs.
            this.licenseKey = string.Empty;
            this.Initialize();
        }

        internal seyqhw(string licenseKey)
        {
            this.licenseKey = licenseKey;
            this.Initialize();
        }

        private void Initialize()
        {
            // Dates, options and secondaryText keep their default values, so those getters can
            // return null until they are set.
            this.primaryText = string.Empty;
            this.features = new seyqjw();
            this.firstStrings = new System.Collections.Generic.List<string>();
            this.secondStrings = new System.Collections.Generic.List<string>();
            this.secondEntries = new System.Collections.Generic.List<seyqjl>();
            this.firstEntries = new System.Collections.Generic.List<seyqjk>();
        }

        ~seyqhw()
        {
            this.Release(false);
        }

        /// <summary>
        /// Calls Release, then suppresses finalization so the finalizer does not run Release a
        /// second time.
        /// </summary>
        public void htnvhh()
        {
            this.Release(true);
            System.GC.SuppressFinalize((object)this);
        }

        private void Release(bool disposing)
        {
            // After this LicenseKey returns null; the disposing flag makes no difference to what
            // is cleared.
            this.licenseKey = null;
        }
    }
}
