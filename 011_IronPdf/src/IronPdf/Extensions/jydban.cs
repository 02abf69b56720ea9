/*
 * Holds a value that is built only when first read: nxgjii calls the supplied factory, stores its
 * result, and returns the stored value on later reads.
 */
using System;

#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal class jydban<TVal>
    {
        private readonly Func<TVal> factory;
        private bool created;
        private TVal value;

        public jydban(Func<TVal> valueFactory)
        {
            factory = valueFactory;
        }

        public TVal
            nxgjii
        {
            get
            {
                if (!created)
                {
                    value = factory();
                    // The flag is assigned only after the factory returns, so a factory that
                    // throws leaves it unset and the next read calls the factory again.
                    created = jydelg.pobmof(1) != 0;
                }

                return value;
            }
        }
    }
}
