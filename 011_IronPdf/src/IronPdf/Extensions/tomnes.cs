/*
 * Lazily selects, from each input item, the inner elements that the tomnep matcher accepts for the
 * given context, which flattens the input by one level. The flag argument is ignored.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace IronPdf.Extensions {
    internal sealed class tomnes : tomnen {
        internal tomnep gbdyhd;

        public tomnes(tomnep matcher) => gbdyhd = matcher;

        public override IEnumerable<tomndz> ymigss(tomndz context, IEnumerable<tomndz> items, bool flag) => this.MatchInnerItems(items, context);

        private IEnumerable<tomndz> MatchInnerItems(IEnumerable<tomndz> items, tomndz context) {
            foreach (tomndz item in items) {
                // Each item must itself enumerate tomndz values. Otherwise the cast throws
                // InvalidCastException when enumeration reaches that item.
                foreach (tomndz inner in (IEnumerable<tomndz>)item) {
                    if (this.gbdyhd.xlbxnd(context, inner)) {
                        yield return inner;
                    }
                }
            }
        }

    }
}
