/*
 * Exception of type mumadf that holds a non-null sequence of mumafv entries and uses the error
 * code computed from mumfwq.eyypbk(74).
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class mumade : mumadf
    {
        private IEnumerable<mumafv> items;

        public IEnumerable<mumafv> drojoq
        {
            get
            {
                return items;
            }
        }

        public mumade(IEnumerable<mumafv> entries)
            :base((mumakj)mumfwq.eyypbk(74))
        {
            if (entries == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 62678), mumfwq.eyypbk(176)));
            }

            // The sequence is kept as given and is not enumerated here.
            items = entries;
        }
    }
}
