/*
 * Collects entries into a list without duplicates, gives callers each entry's position in that
 * list, and writes the whole list to a stream. ckolbm adds entries and returns their positions,
 * and yprnwz writes them out. The positions that yprnwz writes are the same ones ckolbm returned,
 * so entries must be added before writing.
 */
namespace IronPdf.Extensions {
    internal sealed class fvdyjm : fvdyis, fvdyiq, fvdyip, fvdygs {
        private static readonly byte[] openingBytes;
        private static readonly byte[] listStartBytes;
        public static readonly byte[] ejuyah;
        private readonly System.Collections.ArrayList entries = new System.Collections.ArrayList();
        public fvdyjm(fvdylk owner) : base(owner) {
            // A seed entry is added at construction, so indices handed out by ckolbm for new
            // entries start after it.
            entries.Add(new fvdyjl(ejuxuk, fvedlp.igfdbs(0)));
        }
        public int ckolbm(fvdyjl entry) {
            // An fvdyjn is rewrapped as an fvdyjl bound to ejuxuk before comparing, so it can
            // match an equal entry already stored.
            if (entry is fvdyjn wrapped) {
                entry = new fvdyjl(ejuxuk, (fvdygc)wrapped);
            }
            int index = -1;
            // The scan has no break and keeps the last match; stored entries stay unique because
            // one is appended only when nothing matched.
            for (int i = fvedlp.igfdbs(0); i < entries.Count; i += fvedlp.igfdbs(1)) {
                if (entries[i].Equals(entry)) {
                    index = i;
                }
            }
            if (index == -1) {
                // The new index is the count before appending, e.g. 1 for the first distinct entry
                // after construction.
                index = entries.Count;
                entries.Add(entry);
            }
            return index;
        }
        /// <summary>
        /// This override writes nothing; the list is written by yprnwz.
        /// </summary>
        public override void yprnwy(System.IO.Stream output) {
        }
        public void yprnwz(System.IO.Stream output) {
            output.Write(openingBytes, fvedlp.igfdbs(0), openingBytes.Length);
            byte[] number = mvwhek(fvedlp.igfdbs(0));
            output.Write(number, fvedlp.igfdbs(0), number.Length);
            output.Write(fvdyis.ejuxuj, fvedlp.igfdbs(0), fvdyis.ejuxuj.Length);
            output.Write(listStartBytes, fvedlp.igfdbs(0), listStartBytes.Length);
            for (int i = fvedlp.igfdbs(0); i < entries.Count; i += fvedlp.igfdbs(1)) {
                output.Write(fvdyis.ejuxuj, fvedlp.igfdbs(0), fvdyis.ejuxuj.Length);
                output.Write(ejuyah, fvedlp.igfdbs(0), ejuyah.Length);
                // Each entry is written after its list position from mvwhek(i), which matches the
                // index ckolbm returned for it.
                number = mvwhek(i);
                output.Write(number, fvedlp.igfdbs(0), number.Length);
                output.Write(fvdyis.ejuxug, fvedlp.igfdbs(0), fvdyis.ejuxug.Length);
                output.Write(fvdyis.ejuxuh, fvedlp.igfdbs(0), fvdyis.ejuxuh.Length);
                ((fvdyjl)entries[i]).yprnwz(output);
            }
            output.Write(fvdyis.ejuxug, fvedlp.igfdbs(0), fvdyis.ejuxug.Length);
            // After the list is closed, ejuxuk writes its own output to the same stream.
            ejuxuk.neyfcu(output);
        }
        /// <summary>
        /// The three byte sequences are decoded once and shared by all instances.
        /// </summary>
        static fvdyjm() {
            openingBytes = fvdyfz.xkbtls(fvedlo.igfdbp(484176));
            listStartBytes = fvdyfz.xkbtls(fvedlo.igfdbp(484186));
            ejuyah = fvdyfz.xkbtls(fvedlo.igfdbp(484129));
        }
    }
}
