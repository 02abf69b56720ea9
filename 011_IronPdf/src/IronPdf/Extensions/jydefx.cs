/*
 * Abstract indexed, enumerable and disposable collection of jydeft items. The indexer forwards to
 * the abstract xtxcxr, subclasses supply the integer xgdrxp, and IDisposable.Dispose calls the
 * virtual xtxcxs, which does nothing unless overridden.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal abstract class jydefx : IEnumerable, IDisposable
    {
        protected jydefx(){}

        public abstract jydeft xtxcxr( int index);
        void IDisposable.Dispose() => 
            this.xtxcxs();

        public abstract IEnumerator GetEnumerator();
        protected virtual void xtxcxs()
        {
        }

        public abstract int xgdrxp {get;}

        [IndexerName("vgeefz")]
        public virtual jydeft this[int i ]=> 
            this.xtxcxr(i);
    }
}
