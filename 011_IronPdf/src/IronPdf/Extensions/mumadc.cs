/*
 * Wraps another mumake license and exposes it through the License base type, passing every
 * property read and write straight to the wrapped instance without caching or changing values. The
 * wrapper holds no license data of its own, so reading a value after a write returns whatever the
 * inner object stores. Disposal is passed on too: the inner object is disposed only when it
 * implements IDisposable and the disposing flag computed at the call site is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal sealed class mumadc : License, mumake
    {
        /// <summary>
        /// The wrapped license that every member delegates to; it is assigned once in the
        /// constructor and cannot be null after construction.
        /// </summary>
        private mumake inner;

        public mumadc(mumake innerLicense)
        {
            // Rejecting null here lets every accessor below dereference inner without its own
            // check.
            if (innerLicense == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59032), mumfwq.eyypbk(173)));
            }

            this.inner = innerLicense;
        }

        /// <summary>
        /// The finalizer passes a flag computed from mumfwq.eyypbk(0), while the public Dispose
        /// passes one from mumfwq.eyypbk(1); the inner object is released only when that flag is
        /// true.
        /// </summary>
        ~mumadc()
        {
            Dispose(mumfwq.eyypbk(0) != 0);
        }

        public ICollection<string> vnmrds
        {
            get
            {
                return inner.vnmrds;
            }
        }

        public ICollection<string> vnmrdt
        {
            get
            {
                return inner.vnmrdt;
            }
        }

        public DateTime? vnmrdo
        {
            get
            {
                return inner.vnmrdo;
            }

            set
            {
                inner.vnmrdo = value;
            }
        }

        public DateTime? vnmrdp
        {
            get
            {
                return inner.vnmrdp;
            }

            set
            {
                inner.vnmrdp = value;
            }
        }

        public ICollection<mumajy> vnmrdu
        {
            get
            {
                return inner.vnmrdu;
            }
        }

        public ICollection<mumajz> vnmrdv
        {
            get
            {
                return inner.vnmrdv;
            }
        }

        public string vnmrdl
        {
            get
            {
                return inner.vnmrdl;
            }

            set
            {
                inner.vnmrdl = value;
            }
        }

        public DateTime? vnmrdn
        {
            get
            {
                return inner.vnmrdn;
            }

            set
            {
                inner.vnmrdn = value;
            }
        }

        public mumakg vnmrdq
        {
            get
            {
                return inner.vnmrdq;
            }

            set
            {
                inner.vnmrdq = value;
            }
        }

        /// <summary>
        /// The key comes from the wrapped license, so this override returns the same value as the
        /// inner object.
        /// </summary>
        public override string LicenseKey
        {
            get
            {
                return inner.LicenseKey;
            }
        }

        public mumakk vnmrdr
        {
            get
            {
                return inner.vnmrdr;
            }

            set
            {
                inner.vnmrdr = value;
            }
        }

        public ICollection<mumaht> vnmrdw
        {
            get
            {
                return inner.vnmrdw;
            }
        }

        public string vnmrdm
        {
            get
            {
                return inner.vnmrdm;
            }

            set
            {
                inner.vnmrdm = value;
            }
        }

        public override void Dispose()
        {
            Dispose(mumfwq.eyypbk(1) != 0);
            // Suppressing finalization after disposal keeps the finalizer from running Dispose a
            // second time for this object.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // If inner does not implement IDisposable, disposal does nothing.
            if (disposing && inner is IDisposable)
            {
                ((IDisposable)inner).Dispose();
            }
        }
    }
}
