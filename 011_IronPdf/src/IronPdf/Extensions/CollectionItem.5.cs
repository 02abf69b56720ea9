/*
 * Holds one item's values, each stored under a key that must already be declared in the Schema
 * given to the constructor. The string overload converts text through the field's GetValue. The
 * typed overloads store a value only when the field's FieldType matches. SetPrefix wraps a stored
 * value together with a prefix.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CollectionItem : vswovy
    {
        internal CollectionSchema Schema;

        public CollectionItem(CollectionSchema schema)
          : base(vswowv.xmpkhh)
        {
            this.Schema = schema;
        }

        /// <summary>
        /// Conversion comes from the schema field, so the same text becomes a date object for a
        /// Date field and a number object for a Number field.
        /// </summary>
        public void AddItem(string key, string value)
        {
            vswowv name = new vswowv(key);
            CollectionField field = (CollectionField) this.Schema.pjhwwq(name);
            this.pjhwxh(name, field.GetValue(value));
        }

        /// <summary>
        /// A value whose field is not Text is dropped silently, with no exception.
        /// </summary>
        public void AddItem(string key, vswoyg value)
        {
            vswowv name = new vswowv(key);
            if (((CollectionField) this.Schema.pjhwwq(name)).FieldType == 0)
                this.pjhwxh(name, value);
        }

        public void AddItem(string key, vswovv value)
        {
            vswowv name = new vswowv(key);
            if (((CollectionField) this.Schema.pjhwwq(name)).FieldType == vswqqf.ymnhmm(1))
                this.pjhwxh(name, value);
        }

        public void AddItem(string key, vswowy value)
        {
            vswowv name = new vswowv(key);
            if (((CollectionField) this.Schema.pjhwwq(name)).FieldType == vswqqf.ymnhmm(6))
                this.pjhwxh(name, value);
        }

        /// <summary>
        /// The DateTime and numeric overloads wrap the value and forward it, so the same silent
        /// field-type check applies to them.
        /// </summary>
        public void AddItem(string key, DateTime value) => this.AddItem(key, new vswovv(value));

        public void AddItem(string key, int value) => this.AddItem(key, new vswowy(value));

        public void AddItem(string key, float value) => this.AddItem(key, new vswowy(value));

        public void AddItem(string key, double value) => this.AddItem(key, new vswowy(value));

        /// <summary>
        /// Must follow AddItem for the same key, or it throws. The stored value moves into a new
        /// vswowv.xmpkhk dictionary beside the prefix text, and that dictionary replaces it; a
        /// second call for the same key wraps the wrapper again.
        /// </summary>
        public void SetPrefix(string key, string prefix)
        {
            vswowv name = new vswowv(key);
            vswoxa value = this.pjhwwq(name);
            if (value == null)
                throw new InvalidOperationException("");
            vswovy subitem = new vswovy(vswowv.xmpkhk);
            subitem.pjhwxh(vswowv.xmpkii, value);
            subitem.pjhwxh(vswowv.xmpksl, new vswoyg(prefix, ""));
            this.pjhwxh(name, subitem);
        }
    }
}
