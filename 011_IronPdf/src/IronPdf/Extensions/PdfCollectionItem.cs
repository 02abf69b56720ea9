/*
 * Holds one file's values for the columns of a PdfCollectionSchema. Each AddItem looks up the
 * key's PdfCollectionField in the schema, so the field must be added there first. The string
 * overload converts through GetValue, while the typed overloads store a value only when fieldType
 * matches.
 */
namespace IronPdf.Extensions {
    using System;
    internal sealed class PdfCollectionItem : wxezgy {
        internal PdfCollectionSchema schema;
        public PdfCollectionItem(PdfCollectionSchema collectionSchema) : base(wxezhv.hkrtyb) {
            this.schema = collectionSchema;
        }
        public void AddItem(string key, string value) {
            wxezhv fieldName = new wxezhv(key);
            PdfCollectionField field = (PdfCollectionField) this.schema.vurwod(fieldName);
            this.vurwou(fieldName, field.GetValue(value));
        }
        public void AddItem(string key, wxezjg value) {
            wxezhv fieldName = new wxezhv(key);
            PdfCollectionField field = (PdfCollectionField) this.schema.vurwod(fieldName);
            // On a type mismatch nothing is stored and no exception is raised.
            if (field.fieldType == 0) {
                this.vurwou(fieldName, value);
            }
        }
        public void AddItem(string key, wxezgv value) {
            wxezhv fieldName = new wxezhv(key);
            PdfCollectionField field = (PdfCollectionField) this.schema.vurwod(fieldName);
            if (field.fieldType == wxfbbf.ohecwr(1)) {
                this.vurwou(fieldName, value);
            }
        }
        public void AddItem(string key, wxezhy value) {
            wxezhv fieldName = new wxezhv(key);
            PdfCollectionField field = (PdfCollectionField) this.schema.vurwod(fieldName);
            if (field.fieldType == wxfbbf.ohecwr(6)) {
                this.vurwou(fieldName, value);
            }
        }
        /// <summary>
        /// The DateTime and numeric overloads wrap the value and forward it, so they pass the same
        /// type check as the overload they call.
        /// </summary>
        public void AddItem(string key, DateTime value) {
            this.AddItem(key, new wxezgv(value));
        }
        public void AddItem(string key, int value) {
            this.AddItem(key, new wxezhy(value));
        }
        public void AddItem(string key, float value) {
            this.AddItem(key, new wxezhy(value));
        }
        public void AddItem(string key, double value) {
            this.AddItem(key, new wxezhy(value));
        }
        /// <summary>
        /// Requires an existing value for key, so AddItem must come first. The plain value is
        /// replaced by a wxezgy that holds the old value under hkrtzc and the prefix under hkrujf;
        /// a second call wraps that wxezgy again rather than replacing the prefix.
        /// </summary>
        public void SetPrefix(string key, string prefix) {
            wxezhv fieldName = new wxezhv(key);
            wxezia value = this.vurwod(fieldName);
            if (value == null) {
                throw new InvalidOperationException(wxfbbi.ohecxb("#", 57652));
            }
            wxezgy subItem = new wxezgy(wxezhv.hkrtye);
            subItem.vurwou(wxezhv.hkrtzc, value);
            subItem.vurwou(wxezhv.hkrujf, new wxezjg(prefix, wxfbbi.ohecxb("UTF-8", 60027)));
            this.vurwou(fieldName, subItem);
        }
    }
}
