/*
 * An exception with the error code EntireChainInvalid that also carries a collection of result
 * items, and whose constructor rejects a null collection.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class cuqwoz : cuqwpa
    {
        IEnumerable<cuqwrq> results;
        public IEnumerable<cuqwrq> frmydt { get { return results; } }
        public cuqwoz(IEnumerable<cuqwrq> items)
            : base(cuqwwe.EntireChainInvalid)
        {
            if (items == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(CurakProtection.curcin.empldf("", 63312), 191));
            }
            results = items;
        }
    }
}
