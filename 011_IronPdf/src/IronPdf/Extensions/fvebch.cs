/*
 * Keeps a per-key cache of fveaql values that fills lazily and is copied entry by entry on clone.
 * The copy constructor stores the rdcaad result for each value rather than the source's own
 * reference.
 */
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class fvebch : fveaqk<fvebch>
    {
        private readonly System.Collections.Generic.Dictionary<fvebgl, fveaql> cachedValues = new System.Collections.Generic.Dictionary<fvebgl, fveaql>();

        internal fvebch()
        {
        }

        internal fvebch(fvebch source)
        {
            foreach (var item in source.cachedValues)
            {
                cachedValues.Add(item.Key, item.Value.rdcaad());
            }
        }

        public fvebch ufettb()
        {
            return new fvebch(this);
        }

        /// <summary>
        /// Gets a cached value, creating and storing it on first request.
        /// </summary>
        public af faqywr<ae, af>(fvebgn<ae, af> key) where ae : class where af : class, fveaql
        {
            fveaql cached;
            // A hit is cast to af through object, so a key whose stored value has another type
            // throws InvalidCastException here.
            if (cachedValues.TryGetValue((fvebgl)key, out cached))
            {
                return (af)(object)cached;
            }

            af created = key.vvrvyt();
            cachedValues[(fvebgl)key] = created;
            return created;
        }
    }
}
