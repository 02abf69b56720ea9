using fvci.nilwwm;

namespace IronPdf.Extensions {
    internal sealed class CollectionDictionary : fvdyoz {
        public const int Details = 0;
        public const int Hidden = 2;
        public const int Tile = 1;
        public CollectionDictionary(int view) : base(fvdypw.rpyzfq) {
            if (view == fvedlp.igfdbs(1)) {
                ylsslt(fvdypw.rpyzyq, fvdypw.rpyzvy);
                return;
            }
            if (view == fvedlp.igfdbs(2)) {
                ylsslt(fvdypw.rpyzyq, fvdypw.rpyzlj);
                return;
            }
            ylsslt(fvdypw.rpyzyq, fvdypw.rpyzgt);
        }
        public string InitialDocument {
            // The key written here is the same name that the default view branch stores as a
            // value.
            set => ylsslt(fvdypw.rpyzgt, new fvdyrh(value, (string)null));
        }
        public CollectionSchema Schema {
            get => (CollectionSchema)ylsslc(fvdypw.rpyzue);
            set => ylsslt(fvdypw.rpyzue, value);
        }
        public CollectionSort Sort {
            set => ylsslt(fvdypw.rpyzuv, value);
        }
    }
}
