using fvci.nilwwm;

namespace IronPdf.Extensions {
    internal sealed class CollectionSort : fvdyoz {
        public CollectionSort(string key) : base(fvdypw.rpyzfu) => ylsslt(fvdypw.rpyzuc, new fvdypw(key));
        public CollectionSort(string[] keys) : base(fvdypw.rpyzfu) {
            fvdyog keyArray = new fvdyog();
            for (int i = fvedlp.igfdbs(0); i < keys.Length; i += fvedlp.igfdbs(1)) {
                keyArray.sdevce(new fvdypw(keys[i]));
            }
            ylsslt(fvdypw.rpyzuc, keyArray);
        }
        public void SetSortOrder(bool ascending) {
            // If the key entry was stored as an array, it is not a single name, so this branch is
            // skipped and the method throws.
            if (ylsslc(fvdypw.rpyzuc) is fvdypw) {
                ylsslt(fvdypw.rpyzcc, new fvdyoh(ascending));
                return;
            }
            throw new System.InvalidOperationException(fvedlo.igfdbp(528987));
        }
        public void SetSortOrder(bool[] ascending) {
            fvdyqb sortKeys = ylsslc(fvdypw.rpyzuc);
            if (!(sortKeys is fvdyog keyArray)) {
                throw new System.InvalidOperationException(fvedlo.igfdbp(528819));
            }
            // The flag array needs one entry per sort key. A mismatch throws before anything is
            // written, so any earlier order entry stays as it was.
            if (keyArray.otwvqo != ascending.Length) {
                throw new System.InvalidOperationException(fvedlo.igfdbp(528926));
            }
            fvdyog orders = new fvdyog();
            for (int i = fvedlp.igfdbs(0); i < ascending.Length; i += fvedlp.igfdbs(1)) {
                orders.sdevce(new fvdyoh(ascending[i]));
            }
            ylsslt(fvdypw.rpyzcc, orders);
        }
    }
}
