/*
 * Wraps another ILicense and forwards each property it declares to that object, reads and writes
 * alike, so the wrapper holds no license data of its own. It lets an ILicense be used as a License
 * subclass and passes Dispose through to the inner object when that object implements IDisposable.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions {
    internal sealed class LicenseWrapper : License, ILicense {
        public LicenseWrapper(ILicense innerLicense) {
            // Rejecting null here means no forwarding member can later hit a null inner object.
            if (innerLicense == null) {
                throw new ArgumentNullException(StringDecoder.Decode(189188));
            }
            inner = innerLicense;
        }

        /// <summary>
        /// The finalizer path calls Dispose(false), which returns at once: other managed objects
        /// may already be finalized at that point, so the inner object is left to its own cleanup.
        /// </summary>
        ~LicenseWrapper() {
            Dispose(false);
        }

        /// <summary>
        /// The collection returned is the inner license's own instance, so changes made through it
        /// alter the inner license; the other collection properties behave the same way.
        /// </summary>
        public System.Collections.Generic.ICollection<string> Products {
            get {
                return inner.Products;
            }
        }

        public System.Collections.Generic.ICollection<string> Features {
            get {
                return inner.Features;
            }
        }

        public DateTime? IssuedOn {
            get {
                return inner.IssuedOn;
            }
            set {
                inner.IssuedOn = value;
            }
        }

        public DateTime? ExpiresOn {
            get {
                return inner.ExpiresOn;
            }
            set {
                inner.ExpiresOn = value;
            }
        }

        public System.Collections.Generic.ICollection<LicenseAttribute> Attributes {
            get {
                return inner.Attributes;
            }
        }

        public System.Collections.Generic.ICollection<LicenseLimit> Limits {
            get {
                return inner.Limits;
            }
        }

        public string LicenseId {
            get {
                return inner.LicenseId;
            }
            set {
                inner.LicenseId = value;
            }
        }

        public DateTime? UpdatesExpireOn {
            get {
                return inner.UpdatesExpireOn;
            }
            set {
                inner.UpdatesExpireOn = value;
            }
        }

        public LicenseEdition Edition {
            get {
                return inner.Edition;
            }
            set {
                inner.Edition = value;
            }
        }

        /// <summary>
        /// This override is read-only and takes the key from the inner license.
        /// </summary>
        public override string LicenseKey {
            get {
                return inner.LicenseKey;
            }
        }

        public LicenseOwner Owner {
            get {
                return inner.Owner;
            }
            set {
                inner.Owner = value;
            }
        }

        public System.Collections.Generic.ICollection<LicenseSignature> Signatures {
            get {
                return inner.Signatures;
            }
        }

        public string Notes {
            get {
                return inner.Notes;
            }
            set {
                inner.Notes = value;
            }
        }

        /// <summary>
        /// The finalizer is suppressed after disposing so cleanup is not attempted a second time.
        /// </summary>
        public override void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing) {
            if (!disposing) {
                return;
            }
            // There is no disposed flag, so each call to Dispose reaches the inner object again.
            if (inner is IDisposable) {
                ((IDisposable)inner).Dispose();
            }
        }

        private readonly ILicense inner;
    }
}
