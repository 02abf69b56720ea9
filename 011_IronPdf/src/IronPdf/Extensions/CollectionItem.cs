using fvci.nilwwm;

namespace IronPdf.Extensions {
    internal sealed class CollectionItem : fvdyoz {
        internal CollectionSchema schema;
        public CollectionItem(CollectionSchema schema) : base(fvdypw.rpyzfs) => this.schema = schema;
        public void AddItem(string key, fvdyrh value) {
            fvdypw name = new fvdypw(key);
            // The key must exist in the schema, because the lookup result is cast and
            // dereferenced. A value whose kind does not match the field type is dropped without
            // any error.
            if (((CollectionField)schema.ylsslc(name)).FieldType == CollectionField.Text) {
                ylsslt(name, value);
            }
        }
        public void AddItem(string key, fvdyow value) {
            fvdypw name = new fvdypw(key);
            if (((CollectionField)schema.ylsslc(name)).FieldType == fvedlp.igfdbs(1)) {
                ylsslt(name, value);
            }
        }
        public void AddItem(string key, fvdypz value) {
            fvdypw name = new fvdypw(key);
            if (((CollectionField)schema.ylsslc(name)).FieldType == fvedlp.igfdbs(2)) {
                ylsslt(name, value);
            }
        }
        public void AddItem(string key, System.DateTime value) => AddItem(key, new fvdyow(value));
        public void AddItem(string key, int value) => AddItem(key, new fvdypz(value));
        public void AddItem(string key, float value) => AddItem(key, new fvdypz(value));
        public void AddItem(string key, double value) => AddItem(key, new fvdypz(value));
        public void SetPrefix(string key, string prefix) {
            fvdypw name = new fvdypw(key);
            // SetPrefix has to follow an AddItem for the same key, because it throws when nothing
            // is stored there yet.
            fvdyqb value = ylsslc(name);
            if (value == null) {
                throw new System.InvalidOperationException(fvedlo.igfdbp(528995));
            }
            fvdyoz subItem = new fvdyoz(fvdypw.rpyzfv);
            subItem.ylsslt(fvdypw.rpyzgt, value);
            subItem.ylsslt(fvdypw.rpyzqw, new fvdyrh(prefix, fvedlo.igfdbp(528974)));
            // After this replacement, the plain value exists only inside subItem.
            ylsslt(name, subItem);
        }
    }
}
