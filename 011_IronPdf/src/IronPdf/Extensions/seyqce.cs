/*
 * Abstract base that holds a license record: identifying text, holder, three optional dates, a
 * type, a state, and five collections. Scalar properties read and write their backing fields
 * directly. The collections are created in the constructor and exposed through getters only, so
 * callers can change their contents but cannot replace them. Subclasses supply LicenseKey and may
 * override Dispose(bool), which both the public Dispose and the finalizer call.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal abstract class seyqce : seyqiv, IDisposable
    {
        private string licenseId;
        /// <summary>
        /// The three dates are nullable, so a record can carry no date at all, and nothing here
        /// checks their order, for example that start comes before expiry.
        /// </summary>
        private DateTime? issueDate;
        private DateTime? startDate;
        private DateTime? expiryDate;
        private string licenseHolder;
        private seyqjo licenseType;
        private seyqjn licenseState;
        private ICollection<string> features;
        private ICollection<string> products;
        private ICollection<seyqjk> components;
        private ICollection<seyqjl> restrictions;
        /// <summary>
        /// Declared as seyqjw but returned by rtpoqq as ICollection&lt;seyqjz&gt;, so seyqjw must
        /// be assignable to that collection type for this class to compile.
        /// </summary>
        private seyqjw attributes;

        public abstract string LicenseKey { get; }

        public string rtpoqf
        {
            get
            {
                return this.licenseId;
            }
            set
            {
                this.licenseId = value;
            }
        }

        public string rtpoqg
        {
            get
            {
                return this.licenseHolder;
            }
            set
            {
                this.licenseHolder = value;
            }
        }

        public DateTime? rtpoqh
        {
            get
            {
                return this.issueDate;
            }
            set
            {
                this.issueDate = value;
            }
        }

        public DateTime? rtpoqi
        {
            get
            {
                return this.startDate;
            }
            set
            {
                this.startDate = value;
            }
        }

        public DateTime? rtpoqj
        {
            get
            {
                return this.expiryDate;
            }
            set
            {
                this.expiryDate = value;
            }
        }

        public seyqjo rtpoqk
        {
            get
            {
                return this.licenseType;
            }
            set
            {
                this.licenseType = value;
            }
        }

        public seyqjn rtpoql
        {
            get
            {
                return this.licenseState;
            }
            set
            {
                this.licenseState = value;
            }
        }

        /// <summary>
        /// Getter only: the list cannot be replaced, but its contents can be changed through the
        /// returned reference. It is never null on a constructed instance.
        /// </summary>
        public ICollection<string> rtpoqm
        {
            get
            {
                return this.features;
            }
        }

        public ICollection<string> rtpoqn
        {
            get
            {
                return this.products;
            }
        }

        public ICollection<seyqjk> rtpoqo
        {
            get
            {
                return this.components;
            }
        }

        public ICollection<seyqjl> rtpoqp
        {
            get
            {
                return this.restrictions;
            }
        }

        public ICollection<seyqjz> rtpoqq
        {
            get
            {
                return this.attributes;
            }
        }

        /// <summary>
        /// Every collection is created here, so none of the five collection properties returns
        /// null. Attributes gets a new seyqjw rather than a List.
        /// </summary>
        protected seyqce()
        {
            this.features = new List<string>();
            this.attributes = new seyqjw();
            this.restrictions = new List<seyqjl>();
            this.products = new List<string>();
            this.components = new List<seyqjk>();
        }

        /// <summary>
        /// Passes false so an override can tell it is running without an explicit Dispose. After an
        /// explicit Dispose, GC.SuppressFinalize keeps this finalizer from running.
        /// </summary>
        ~seyqce()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>Releases unmanaged and - optionally - managed resources.</summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
