/*
 * Lazily collects, for each input item, the dwrrum values of tomndt nodes reached from that item
 * whose Name equals the stored name. A null name passes every item through unchanged, and the flag
 * argument is ignored.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace IronPdf.Extensions {
    internal sealed class tomnev : tomnen {
        public tomnev(string name) => gbdyhb = name;

        public override IEnumerable<tomndz> ymigss(tomndz context, IEnumerable<tomndz> items, bool flag) => this.SelectNamedChildren(items);

        private IEnumerable<tomndz> SelectNamedChildren(IEnumerable<tomndz> items) {
            foreach (tomndz item in items) {
                if (this.gbdyhb != null) {
                    tomndz current = item;
                    // Steps through nodes using tomnen.ymigsr, passing the starting item, the
                    // current node as a tomndq (null if it is not one) and the current node. The
                    // loop stops when ymigsr returns null.
                    while (true) {
                        tomndq container = current as tomndq;
                        current = tomnen.ymigsr(item, container, current);
                        if (current == null) {
                            break;
                        }

                        tomndt element = current as tomndt;
                        if (element == null) {
                            if (this.gbdyhb == null) {
                                yield return current;
                            }

                            continue;
                        }

                        // Uses ordinal, case-sensitive string equality. A match yields the
                        // element's dwrrum, not the element itself.
                        if (element.Name == this.gbdyhb) {
                            yield return element.dwrrum;
                        }
                    }

                    continue;
                }

                yield return item;
                continue;
            }
        }
        /// <summary>
        /// Holds the name to match. Null makes the selector a pass-through.
        /// </summary>
        internal string gbdyhb;
    }
}
