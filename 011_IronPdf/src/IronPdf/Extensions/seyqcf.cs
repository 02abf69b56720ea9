/*
 * Wraps another seyqiv instance and forwards every property read and write to it. This lets the
 * object be passed wherever a License is expected while the data stays in the wrapped record. The
 * wrapped object is required at construction and never changes afterward. Disposing the wrapper
 * also disposes the wrapped object when it implements IDisposable. The finalizer takes the same
 * route with false, which does nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal sealed class seyqcf : License, seyqiv
    {
        /// <summary>
        /// Set once in the constructor and holding all the state. Setters here change this object,
        /// so anyone else holding a reference to it sees the changes.
        /// </summary>
        private seyqiv inner;

        public seyqcf(seyqiv license)
        {
            if (license == null)
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 60654), seyvvw.vgnykc(175)));
            // The caller's reference is kept as is; the object is not copied.
            this.inner = license;
        }

        ~seyqcf()
        {
            this.DisposeInner(false);
        }

        public ICollection<string> rtpoqm
        {
            get
            {
                return this.inner.rtpoqm;
            }
        }

        public ICollection<string> rtpoqn
        {
            get
            {
                return this.inner.rtpoqn;
            }
        }

        public DateTime? rtpoqi
        {
            get
            {
                return this.inner.rtpoqi;
            }
            set
            {
                this.inner.rtpoqi = value;
            }
        }

        public DateTime? rtpoqj
        {
            get
            {
                return this.inner.rtpoqj;
            }
            set
            {
                this.inner.rtpoqj = value;
            }
        }

        public ICollection<seyqjk> rtpoqo
        {
            get
            {
                return this.inner.rtpoqo;
            }
        }

        public ICollection<seyqjl> rtpoqp
        {
            get
            {
                return this.inner.rtpoqp;
            }
        }

        public string rtpoqf
        {
            get
            {
                return this.inner.rtpoqf;
            }
            set
            {
                this.inner.rtpoqf = value;
            }
        }

        public DateTime? rtpoqh
        {
            get
            {
                return this.inner.rtpoqh;
            }
            set
            {
                this.inner.rtpoqh = value;
            }
        }

        public seyqjo rtpoqk
        {
            get
            {
                return this.inner.rtpoqk;
            }
            set
            {
                this.inner.rtpoqk = value;
            }
        }

        /// <summary>
        /// Satisfies the License member with the wrapped object's key, so the base class holds no
        /// key of its own.
        /// </summary>
        public override string LicenseKey
        {
            get
            {
                return this.inner.LicenseKey;
            }
        }

        public seyqjn rtpoql
        {
            get
            {
                return this.inner.rtpoql;
            }
            set
            {
                this.inner.rtpoql = value;
            }
        }

        public ICollection<seyqjz> rtpoqq
        {
            get
            {
                return this.inner.rtpoqq;
            }
        }

        public string rtpoqg
        {
            get
            {
                return this.inner.rtpoqg;
            }
            set
            {
                this.inner.rtpoqg = value;
            }
        }

        /// <summary>
        /// Releases the resources used by the component.
        /// </summary>
        public override void Dispose()
        {
            // Passing true is what lets DisposeInner reach the wrapped object. GC.SuppressFinalize
            // then stops the finalizer from calling DisposeInner(false) later.
            this.DisposeInner(true);
            GC.SuppressFinalize(this);
        }

        private void DisposeInner(bool disposing)
        {
            // Returns without action when called from the finalizer (disposing false) or when the
            // wrapped object is not IDisposable. This keeps finalization from touching another
            // managed object that may already have been finalized.
            if (!disposing || !(this.inner is IDisposable))
                return;
            ((IDisposable)this.inner).Dispose();
        }
    }
}
