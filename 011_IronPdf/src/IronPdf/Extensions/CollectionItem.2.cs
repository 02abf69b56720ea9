/*
 * Holds the values of one collection entry, checked against the CollectionSchema given at
 * construction. Each AddItem looks the key up in the schema and stores the value only when the
 * field's type matches the value's kind; otherwise it ignores the value. SetPrefix then wraps a
 * value already added together with a prefix string, so for a given key it must come after
 * AddItem.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CollectionItem : xmuxwb
    {
        internal CollectionSchema schema;

        public CollectionItem(CollectionSchema collectionSchema)
            : base(xmuxwy.ktakgx)
        {
            schema = collectionSchema;
        }

        public void AddItem(string key, xmuxyj value)
        {
            var text = new xmuxwy(key);
            // The key must be in the schema as a CollectionField, or the cast throws
            // InvalidCastException; a mismatch such as a Text value sent to a Date field is
            // dropped without error.
            if (((CollectionField)schema.egshoi(text)).fieldType == 0)
                egshoz(text, value);
        }

        public void AddItem(string key, xmuxvy value)
        {
            var text = new xmuxwy(key);
            if (((CollectionField)schema.egshoi(text)).fieldType == 1)
                egshoz(text, value);
        }

        public void AddItem(string key, xmuxxb value)
        {
            var text = new xmuxwy(key);
            if (((CollectionField)schema.egshoi(text)).fieldType == 2)
                egshoz(text, value);
        }

        /// <summary>
        /// Converted values go to the typed overloads: a DateTime reaches the Date check, and int,
        /// float and double reach the Number check, so AddItem(key, 5) is stored only if the
        /// field's type is 2.
        /// </summary>
        public void AddItem(string key, DateTime value)
        {
            AddItem(key, new xmuxvy(value));
        }

        public void AddItem(string key, int value)
        {
            AddItem(key, new xmuxxb(value));
        }

        public void AddItem(string key, float value)
        {
            AddItem(key, new xmuxxb(value));
        }

        public void AddItem(string key, double value)
        {
            AddItem(key, new xmuxxb(value));
        }

        public void SetPrefix(string key, string prefix)
        {
            var text = new xmuxwy(key);
            // Reads the value that AddItem stored under the key; if there is none, the call
            // throws.
            var text2 = egshoi(text);
            if (text2 == null)
                throw new System.InvalidOperationException(xmuzql.dmgoay("foo", 61303));
            // Replaces the entry under the same key with a wrapper that holds the old value under
            // ktakhy and the prefix under ktaksb; a second call wraps that wrapper again.
            var text3 = new xmuxwb(xmuxwy.ktakha);
            text3.egshoz(xmuxwy.ktakhy, text2);
            text3.egshoz(xmuxwy.ktaksb, new xmuxyj(prefix, xmuzql.dmgoay("", 63741)));
            egshoz(text, text3);
        }
    }
}
