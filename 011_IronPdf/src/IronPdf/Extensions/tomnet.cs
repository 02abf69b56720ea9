/*
 * Lazily filters the input items through the tomnep matcher against the context. A tomndq
 * container is replaced by its wrstfm children, and the container itself is not tested. The flag
 * argument is ignored.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace IronPdf.Extensions {
    internal sealed class tomnet : tomnen {
        internal tomnep gbdyhd;

        public tomnet(tomnep matcher) => gbdyhd = matcher;

        public override IEnumerable<tomndz> ymigss(tomndz context, IEnumerable<tomndz> items, bool flag) => this.MatchItemsOrChildren(items, context);

        private IEnumerable<tomndz> MatchItemsOrChildren(IEnumerable<tomndz> items, tomndz context) {
            foreach (tomndz item in items)
                if (item is tomndq container) {
                    foreach (tomndz child in container.wrstfm()) {
                        if (this.gbdyhd.xlbxnd(context, child)) {
                            yield return child;
                        }
                    }
                }
                else if (this.gbdyhd.xlbxnd(context, item)) {
                    yield return item;
                }
        }

    }
}
