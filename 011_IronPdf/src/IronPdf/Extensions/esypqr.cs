/*
 * Presents an esypsv object as a License by wrapping it: every property getter and setter forwards
 * straight to the wrapped object, so reads and writes through the wrapper and on the inner object
 * see the same values. The wrapped object is fixed in the constructor and cannot be null.
 * Disposing the wrapper disposes the inner object when it implements IDisposable. The finalizer
 * goes through the same private Dispose(bool) but leaves the inner object alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal sealed class esypqr : License, esypsv
    {
        /// <summary>
        /// The wrapped object is stored as given, not copied, so later changes made directly on it
        /// show through this wrapper.
        /// </summary>
        public esypqr(esypsv license)
        {
            if (license == null)
            {
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(66929), 1168));
            }

            innerLicense = license;
        }

        /// <summary>
        /// Collection getters hand back whatever the wrapped object returns, so items added here go
        /// into the wrapped object's collections.
        /// </summary>
        public ICollection<string> qyrcun
        {
            get
            {
                return innerLicense.qyrcun;
            }
        }

        public ICollection<string> qyrcuo
        {
            get
            {
                return innerLicense.qyrcuo;
            }
        }

        public DateTime? qyrcuj
        {
            get
            {
                return innerLicense.qyrcuj;
            }
            set
            {
                innerLicense.qyrcuj = value;
            }
        }

        public DateTime? qyrcuk
        {
            get
            {
                return innerLicense.qyrcuk;
            }
            set
            {
                innerLicense.qyrcuk = value;
            }
        }

        public ICollection<esypsm> qyrcup
        {
            get
            {
                return innerLicense.qyrcup;
            }
        }

        public ICollection<esypsn> qyrcuq
        {
            get
            {
                return innerLicense.qyrcuq;
            }
        }

        public string qyrcug
        {
            get
            {
                return innerLicense.qyrcug;
            }
            set
            {
                innerLicense.qyrcug = value;
            }
        }

        public DateTime? qyrcui
        {
            get
            {
                return innerLicense.qyrcui;
            }
            set
            {
                innerLicense.qyrcui = value;
            }
        }

        public esyptr qyrcul
        {
            get
            {
                return innerLicense.qyrcul;
            }
            set
            {
                innerLicense.qyrcul = value;
            }
        }

        public override string LicenseKey
        {
            get
            {
                return innerLicense.LicenseKey;
            }
        }

        public esypuc qyrcum
        {
            get
            {
                return innerLicense.qyrcum;
            }
            set
            {
                innerLicense.qyrcum = value;
            }
        }

        public ICollection<esypvr> qyrcur
        {
            get
            {
                return innerLicense.qyrcur;
            }
        }

        public string qyrcuh
        {
            get
            {
                return innerLicense.qyrcuh;
            }
            set
            {
                innerLicense.qyrcuh = value;
            }
        }

        /// <summary>
        /// Overrides License's Dispose, so disposing through a License reference also reaches the
        /// wrapped object.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~esypqr()
        {
            Dispose(false);
        }

        /// <summary>
        /// Only an explicit Dispose() disposes the wrapped object; on the finalizer path (disposing
        /// false) it is skipped, since that object may already have been finalized itself.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing && innerLicense is IDisposable)
            {
                ((IDisposable)innerLicense).Dispose();
            }
        }

        private esypsv innerLicense;
    }
}
