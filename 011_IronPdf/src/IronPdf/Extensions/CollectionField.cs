using fvci.nilwwm;

namespace IronPdf.Extensions {
    internal sealed class CollectionField : fvdyoz {
        public const int CreationDate = 6;
        public const int Date = 1;
        public const int Description = 4;
        public const int FileName = 3;
        public const int ModificationDate = 5;
        public const int Number = 2;
        public const int Size = 7;
        public const int Text = 0;
        protected internal int FieldType;
        /// <summary>
        /// Only Text, Date and Number have conversions. Every other type, including the
        /// file-related ones, throws with a message built from the text and the rpyzoz entry.
        /// </summary>
        public fvdyqb GetValue(string text) {
            switch (FieldType) {
            case Text:
                return new fvdyrh(text, fvedlo.igfdbp(529063));
            case Date:
                return new fvdyow(fvdyow.mtddhy(text));
            case Number:
                return new fvdypz(text);
            default:
                throw new System.InvalidOperationException(string.Format(fvedlo.igfdbp(529068), text, ylsslc(fvdypw.rpyzoz)));
            }
        }
        public bool IsCollectionItem() {
            // The unsigned cast turns negative FieldType values into huge numbers, so they fail
            // this check instead of passing it.
            return (uint)FieldType <= (uint)fvedlp.igfdbs(2);
        }
        public bool Editable {
            set => ylsslt(fvdypw.rpyzij, new fvdyoh(value));
        }
        public int Order {
            set => ylsslt(fvdypw.rpyzpw, new fvdypz(value));
        }
        public bool Visible {
            set => ylsslt(fvdypw.rpyzyk, new fvdyoh(value));
        }
    }
}
