/*
 * Holds an array of entries tied to an owner dqutje document; resolving an entry means taking the
 * first result of the document's ilsfcu().vlsdvr(...) and calling ysifij(true) on it. Two
 * constructors wrap a dquteb source in one dqutex container that copies its tpccyj and holds up to
 * three children. A third clones another instance's array with a new secondValue, and a fourth
 * takes raw dquted items. ysifil rebinds to a document and resolves or rebinds entries, fmraoc
 * pushes one int into tpccyj and each entry, and dqutds thrown while resolving is caught at each
 * step.
 */
namespace IronPdf.Extensions {
    internal sealed class dqutir : dquteb, dqutgj, dqutem {
        public const int ngrdsm = 1;

        public const int ngrdsn = 0;

        public const int ngrdso = 2;

        public const int ngrdsp = 4;

        public const int ngrdsq = 2;

        public const int ngrdsr = 1;

        private static readonly byte[] tokenBytes1;

        private static readonly byte[] tokenBytes2;

        private static readonly byte[] tokenBytes3;

        private static readonly byte[] tokenBytes4;

        private static readonly byte[] tokenBytes5;

        private static readonly byte[] tokenBytes6;

        private static readonly byte[] tokenBytes7;

        private static readonly byte[] tokenBytes8;

        /// <summary>
        /// Length 1 for the source-based constructors and items.Length for the array constructor;
        /// slots hold containers, raw items or their resolved forms.
        /// </summary>
        private readonly object[] entries;

        private dqutje ownerDocument;

        private int secondValue;

        private int firstValue;

        /// <summary>
        /// Requires a non-null document, since document.ilsfcu() is called directly; the
        /// four-argument constructor is the one that accepts null.
        /// </summary>
        protected internal dqutir(dqutje document, dquteb source) : base(new dqutey(string.Empty), false) {
            ownerDocument = document;

            dqutex container = new dqutex();

            // Children are added in the order tpccyk, a new dqutiz when uovfrf() is true, then
            // tpccyi, with null ones skipped.
            container.htijru = source.tpccyj;

            if (source.tpccyk != null) {
                container.yvvooa((object)source.tpccyk);
            }

            if (source.uovfrf()) {
                container.yvvooa((object)new dqutiz(ownerDocument));
            }

            if (source.tpccyi != null) {
                container.yvvooa((object)source.tpccyi);
            }

            try {
                entries = new object[1];

                // Only the first vlsdvr result is kept; if dqutds is thrown, the array already
                // exists and its slot stays null.
                entries[0] = document.ilsfcu().vlsdvr(container)[0];

                ((dqutgj)entries[0]).ysifij(true);
            } catch (dqutds) {
            }
        }

        /// <summary>
        /// Copies the other instance's array, so replacing resolved entries here leaves the other
        /// instance unchanged.
        /// </summary>
        protected internal dqutir(dqutje document, dqutir other, int value) : base(new dqutey(string.Empty), false) {
            ownerDocument = document;

            // Array.Clone is shallow: the slots are new but the objects are shared until a slot is
            // replaced below.
            entries = (object[])other.GetEntries().Clone();

            // firstValue is not copied and stays 0.
            secondValue = value;

            for (int i = 0; i < entries.Length; i++) {
                if (entries[i] is dquted) {
                    try {
                        entries[i] = ownerDocument.ilsfcu().vlsdvr((dquted)entries[i])[0];
                    } catch (dqutds) {
                    }
                }

                // This check runs after resolution, so a freshly resolved entry is flagged as
                // well.
                if (entries[i] is dqutgj) {
                    ((dqutgj)entries[i]).ysifij(true);
                }
            }
        }

        protected internal dqutir(dqutje document, dquteb source, int first, int second) : base(new dqutey(string.Empty), false) {
            ownerDocument = document;

            firstValue = first;

            secondValue = second;

            dqutex container = new dqutex();

            container.htijru = source.tpccyj;

            if (source.tpccyk != null) {
                container.yvvooa((object)source.tpccyk);
            }

            if (source.uovfrf()) {
                container.yvvooa((object)new dqutiz(ownerDocument));
            }

            if (source.tpccyi != null) {
                container.yvvooa((object)source.tpccyi);
            }

            try {
                entries = new object[1];

                // A null document is allowed here, and the unresolved container itself is stored
                // as the entry.
                if (ownerDocument != null) {
                    entries[0] = ownerDocument.ilsfcu().vlsdvr(container)[0];

                    ((dqutgj)entries[0]).ysifij(true);
                } else {
                    entries[0] = container;
                }
            } catch (dqutds) {
            }
        }

        /// <summary>
        /// Stores references without resolving them and leaves ownerDocument null; ysifil resolves
        /// or rebinds them once given a document.
        /// </summary>
        public dqutir(dquted[] items) : base(new dqutey(string.Empty), false) {
            entries = new object[items.Length];

            for (int i = 0; i < items.Length; i++) {
                entries[i] = items[i];
            }
        }

        private object[] GetEntries() {
            return entries;
        }

        /// <summary>
        /// tpccyj is set first, then each entry gets the value in its type's field; checks run in
        /// this order, so an entry matching several types takes only the first, and other entries
        /// are left alone.
        /// </summary>
        public void fmraoc(int value) {
            tpccyj = value;

            for (int i = 0; i < entries.Length; i++) {
                if (entries[i] is dqutex) {
                    ((dqutex)entries[i]).htijru = value;
                } else if (entries[i] is dqutfh) {
                    ((dqutfh)entries[i]).uguhpo = value;
                } else if (entries[i] is dquteg) {
                    ((dquteg)entries[i]).xsfxnz = value;
                }
            }
        }

        public void fmraod(int value) {
            secondValue = value;
        }

        public void ysifij(bool value) {
        }

        public void ysifik(bool value) {
        }

        public void ysifil(dqutje document) {
            ownerDocument = document;

            // A null document only clears the owner; entries keep their current form.
            if (ownerDocument == null) {
                return;
            }

            for (int i = 0; i < entries.Length; i++) {
                // A dqutds from one entry leaves that entry unchanged and the loop moves on to the
                // next.
                try {
                    if (entries[i] is dqutdu) {
                        entries[i] = ownerDocument.ilsfcu().vlsdvr((dquted)entries[i])[0];

                        ((dqutgj)entries[i]).ysifij(true);
                    } else if (entries[i] is dqutgj) {
                        ((dqutgj)entries[i]).ysifil(ownerDocument);

                        ((dqutgj)entries[i]).ysifij(true);
                    }
                } catch (dqutds) {
                }
            }
        }

        public void fmraoe(int value) {
            firstValue = value;
        }
    }
}
