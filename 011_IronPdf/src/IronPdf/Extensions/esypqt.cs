/*
 * Exception raised with the esyptw.epbfdk code that also carries a sequence of esyptx items, which
 * callers read through nanudm.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class esypqt : esypqu
    {
        public esypqt(IEnumerable<esyptx> items) : base(esyptw.epbfdk)
        {
            if (items == null)
            {
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(66817), 1170));
            }

            // The sequence is kept as given, neither copied nor enumerated, so a lazy sequence is
            // evaluated only when a caller reads nanudm.
            entries = items;
        }

        public IEnumerable<esyptx> nanudm
        {
            get
            {
                return entries;
            }
        }

        private IEnumerable<esyptx> entries;
    }
}
