/*
 * Collects string values in hashtables keyed by path or key, using the document and form model
 * given at construction, and reads them back through the getters. Metadata is stored as the string
 * form of a seytvz built from the document and the given value. Dictionary entries are the string
 * form of what the document's xtxcjx object returns from aknaxl for a configured seytwb model. The
 * getters fall back to a fixed string when a key is absent, except GetDocInfo, which returns null.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class InstantiationHints
    {
        private seytsn formModel;
        private readonly Hashtable metadataValues;
        private readonly Hashtable dictionaryValues;
        private readonly Hashtable docInfoValues;
        private readonly Hashtable extraValues;

        private readonly seytya document;
        public InstantiationHints(seytya document, seytsn formModel)
        {
            this.document = document;
            this.formModel = formModel;
            this.metadataValues = new Hashtable();
            this.dictionaryValues = new Hashtable();
            this.docInfoValues = new Hashtable();
            this.extraValues = new Hashtable();
        }

        public void AddMetadata(string path, seytsi value)
        {
            seytvz v = (new seytvz(this.document, value));
            // A later call with the same path replaces the earlier string, because the Hashtable
            // indexer overwrites.
            this.metadataValues[path] = v.dwvbey().ToString();
        }

        public bool SetDictionaryKeys(string path, string source, int count)
        {
            var model = (new seytwb(source));
            // The count is applied only when it is not below the value vgnykc(0) yields; otherwise
            // the model is left as built from source.
            if (!(count < seyvvw.vgnykc(0)))
            {
                model.otepds(count);
            }

            // The count is set before telicz runs with the document, and aknaxl reads the model
            // only after both steps.
            model.telicz(this.document);

            this.dictionaryValues[path] = (this.document.xtxcjx().aknaxl(model).ToString());
            return (((seyvvw.vgnykc(1) != 0)));
        }

        public bool OverrideValue(string path, string source, string newValue, int count)
        {
            var model = (new seytwb(source));
            if (!(count < seyvvw.vgnykc(0)))
            {
                model.otepds(count);
            }

            // A null or empty newValue skips otepdw, so the method then does the same steps as
            // SetDictionaryKeys.
            if ((!(string.IsNullOrEmpty(newValue))))
            {
                model.otepdw(newValue);
            }

            model.telicz(this.document);

            this.dictionaryValues[path] = (this.document.xtxcjx().aknaxl(model).ToString());
            return (((seyvvw.vgnykc(1) != 0)));
        }

        public void SetDocInfo(string key, string value)
        {
            this.docInfoValues[key] = value;
        }

        public bool ApplyTemplate(string path, seyttn template)
        {
            // Nothing is recorded in any table here; a seytxi is built from the document and
            // template and only has telicz run on it.
            new seytxi(this.document, template).telicz(this.document);
            return (((seyvvw.vgnykc(1) != 0)));
        }

        public string GetMetadata(string path)
        {
            if (this.metadataValues.ContainsKey(path))
            {
                return (((string)(this.metadataValues[path])));
            }

            return seyvvz.vgnykm("", 59473);
        }

        public string GetDictionaryValue(string path)
        {
            if (this.dictionaryValues.ContainsKey(path))
            {
                return (((string)(this.dictionaryValues[path])));
            }

            return seyvvz.vgnykm("", 59558);
        }

        public string GetDocInfo(string key)
        {
            if (this.docInfoValues.ContainsKey(key))
            {
                return (((string)(this.docInfoValues[key])));
            }

            // Unlike the other getters, a missing key yields null, so callers must check for it.
            return null;
        }

        public string GetExtraValue(string key)
        {
            if (this.extraValues.ContainsKey(key))
            {
                return (((string)(this.extraValues[key])));
            }

            return seyvvz.vgnykm("", 60239);
        }

    }

}
