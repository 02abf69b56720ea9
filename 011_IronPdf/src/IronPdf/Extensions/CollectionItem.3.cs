/*
 * Fills one collection item with values keyed by field name and checks each key against the
 * CollectionSchema given at construction. The string overload converts through the schema field's
 * GetValue. The typed overloads store a value only when the field's FieldType matches and
 * otherwise return without storing, and the DateTime and numeric overloads wrap their argument and
 * pass it to those typed overloads.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CollectionItem : curaod
    {
        internal CollectionSchema schema;

        public CollectionItem(CollectionSchema schema) : base(curapa.swfkhg)
        {
            this.schema = schema;
        }

        public void AddItem(string key, string value)
        {
            curapa name = new curapa(key);
            CollectionField field = (CollectionField)this.schema.nfwtou(name);
            this.nfwtpl(name, field.GetValue(value));
        }

        public void AddItem(string key, curaql value)
        {
            curapa name = new curapa(key);
            if (((CollectionField)this.schema.nfwtou(name)).FieldType != 0)
                return;
            this.nfwtpl(name, value);
        }

        public void AddItem(string key, curaoa value)
        {
            curapa name = new curapa(key);
            if (((CollectionField)this.schema.nfwtou(name)).FieldType != 1)
                return;
            this.nfwtpl(name, value);
        }

        public void AddItem(string key, curapd value)
        {
            curapa name = new curapa(key);
            // Number values are kept only when FieldType equals curcik.emplcv(3), so the int,
            // float and double overloads pass the same test.
            if (((CollectionField)this.schema.nfwtou(name)).FieldType != curcik.emplcv(3))
                return;
            this.nfwtpl(name, value);
        }

        public void AddItem(string key, DateTime value)
        {
            this.AddItem(key, new curaoa(value));
        }

        public void AddItem(string key, int value)
        {
            this.AddItem(key, new curapd(value));
        }

        public void AddItem(string key, float value)
        {
            this.AddItem(key, new curapd(value));
        }

        public void AddItem(string key, double value)
        {
            this.AddItem(key, new curapd(value));
        }

        public void SetPrefix(string key, string prefix)
        {
            curapa name = new curapa(key);
            // SetPrefix needs an entry that an AddItem call already stored; with no entry it
            // throws rather than creating one.
            curapf value = nfwtou(name);
            if (value == null)
                throw new InvalidOperationException("No logic for attempting to modify an object of type ");

            // The stored value is replaced by a nested curaod of type swfkhj that holds the old
            // value under swfkih and the prefix string under swfksk.
            curaod subItem = new curaod(curapa.swfkhj);
            subItem.nfwtpl(curapa.swfkih, value);
            subItem.nfwtpl(curapa.swfksk, new curaql(prefix, curcin.empldf("", 59017)));
            this.nfwtpl(name, subItem);
        }
    }
}
