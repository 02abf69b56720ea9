/*
 * Wraps an fvdutf object so that it can be passed where a System.ComponentModel.License is
 * expected, reading and writing every property straight through to it. The wrapper keeps no state
 * apart from that reference. Calling Dispose() disposes the wrapped object if it implements
 * IDisposable and cancels finalization, while the finalizer runs the same path with false and
 * touches nothing.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A component-model license that forwards all of its members to another license.
    /// </summary>
    internal sealed class fvdurh : System.ComponentModel.License, fvdutf
    {
        /// <summary>
        /// The only state. It is set once in the constructor and never reassigned, so it stays
        /// non-null for the wrapper's whole life.
        /// </summary>
        private fvdutf _license;
        
        public fvdurh (fvdutf license)
        {
            // Rejecting null here means every forwarding member below can dereference _license
            // without its own check.
            if (license == null)
            {
                throw new System.ArgumentNullException ( fvdvhf.lgbvvv ( fvedlo.igfdbp ( 72360 ), fvedlp.igfdbs ( 1202 ) ) ) ;
            }
            
            _license = license ;
        }
        
        /// <summary>
        /// Passes false because during finalization the wrapped object may already have been
        /// finalized, so it must not be touched.
        /// </summary>
        ~fvdurh ( )
        {
            Dispose ( false ) ;
        }
        
        public System.Collections.Generic.ICollection<string> xdsuwr
        {
            get
            {
                // Returns whatever reference the wrapped getter returns, with no copy made here,
                // so callers act on the wrapped object's collection.
                return _license . xdsuwr ;
            }
        }
        
        public System.Collections.Generic.ICollection<string> xdsuws
        {
            get
            {
                return _license . xdsuws ;
            }
        }
        
        public System.Nullable<System.DateTime> xdsuwn
        {
            get
            {
                return _license . xdsuwn ;
            }
            set
            {
                // Setters write through rather than caching, so reads from the wrapper and from
                // the wrapped object always agree.
                _license . xdsuwn = value ;
            }
        }
        
        public System.Nullable<System.DateTime> xdsuwo
        {
            get
            {
                return _license . xdsuwo ;
            }
            set
            {
                _license . xdsuwo = value ;
            }
        }
        
        public System.Collections.Generic.ICollection<fvdusw> xdsuwt
        {
            get
            {
                return _license . xdsuwt ;
            }
        }
        
        public System.Collections.Generic.ICollection<fvdusx> xdsuwu
        {
            get
            {
                return _license . xdsuwu ;
            }
        }
        
        public string xdsuwk
        {
            get
            {
                return _license . xdsuwk ;
            }
            set
            {
                _license . xdsuwk = value ;
            }
        }
        
        public System.Nullable<System.DateTime> xdsuwm
        {
            get
            {
                return _license . xdsuwm ;
            }
            set
            {
                _license . xdsuwm = value ;
            }
        }
        
        public fvduub xdsuwp
        {
            get
            {
                return _license . xdsuwp ;
            }
            set
            {
                _license . xdsuwp = value ;
            }
        }
        
        /// <summary>
        /// Overrides the abstract base member; only a getter exists, so the key cannot be set
        /// through this wrapper.
        /// </summary>
        public override string LicenseKey
        {
            get
            {
                return _license . LicenseKey ;
            }
        }
        
        public fvduum xdsuwq
        {
            get
            {
                return _license . xdsuwq ;
            }
            set
            {
                _license . xdsuwq = value ;
            }
        }
        
        public System.Collections.Generic.ICollection<fvduwb> xdsuwv
        {
            get
            {
                return _license . xdsuwv ;
            }
        }
        
        public string xdsuwl
        {
            get
            {
                return _license . xdsuwl ;
            }
            set
            {
                _license . xdsuwl = value ;
            }
        }
        
        public override void Dispose ( )
        {
            Dispose ( true ) ;
            
            // Runs after the wrapped object is disposed, so the finalizer never starts a second
            // cleanup pass.
            System . GC . SuppressFinalize ( this ) ;
        }
        
        private void Dispose(bool disposing)
        {
            bool ssl;
            bool reg = disposing;
            
            // With disposing false, as from the finalizer, the method does nothing at all.
            if (reg)
            {
                // The wrapped object is disposed only when it implements IDisposable; otherwise
                // disposal is a no-op.
                ssl = _license is System.IDisposable;
                if (ssl)
                {
                    ((System.IDisposable)_license).Dispose();
                }
            }
        }
    }
}
