/*
 * Holds a non-null sequence of seyqgn items and passes the fixed seyqja value from
 * seyvvw.vgnykc(74) to the seyqci base.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class seyqch : seyqci
    {
        private IEnumerable<seyqgn> items;

        public IEnumerable<seyqgn> bbdypz
        {
            get
            {
                return this.items;
            }
        }

        public seyqch(IEnumerable<seyqgn> items)
          : base((seyqja)seyvvw.vgnykc(74))
        {
            if (items == null)
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 61691), seyvvw.vgnykc(180)));
            // Stored as given, without being enumerated or copied.
            this.items = items;
        }
    }
}
