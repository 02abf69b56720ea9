/*
 * Wraps an array of esywew items as one value of the esywdg hierarchy. The constructor passes the
 * array and its Length to esyvpg checks before storing it. The typed Equals matches the base part
 * and then the item arrays through esyxld, and GetHashCode combines the base xmwxne value with the
 * array.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ListValue : esywdg, IEquatable<ListValue>
    {
        public ListValue(esywew[] items) : this(items, (esywcv)esyylg.vnctql(0))
        {
        }

        public ListValue(esywew[] items, esywcv flags) : base((esywdb)esyylg.vnctql(5215), flags)
        {
            esyvpg.xlishq<esywew[]>(items, esyylf.vnctqi(648267));
            esyvpg.xlishw<int>(items.Length, esyylg.vnctql(2), esyylg.vnctql(42), esyylf.vnctqi(648267));
            // The array is stored by reference, so later changes to the caller's array or to its
            // items alter this value's equality and hash code.
            this.items = items;
        }

        public esywew[] Items
        {
            get
            {
                return this.items;
            }
        }

        public sealed override bool Equals(esywdg other)
        {
            return ((other as ListValue != null) ? this.Equals(other as ListValue) : esyylg.vnctql(0) != 0);
        }

        public bool Equals(ListValue other)
        {
            if (other == null)
            {
                return esyylg.vnctql(0) != 0;
            }
            if (ReferenceEquals(this, other))
            {
                return esyylg.vnctql(2) != 0;
            }
            return (base.Equals(other) ? esyxld.omcaza<esywew>(esyxld.omcazz<esywew>(this.Items), other.Items) : esyylg.vnctql(0) != 0);
        }

        public sealed override bool Equals(object obj)
        {
            return ((obj as ListValue != null) ? this.Equals(obj as ListValue) : esyylg.vnctql(0) != 0);
        }

        public sealed override int GetHashCode()
        {
            return esyvpd.llrsck<esywdb, esywew[]>(this.xmwxne, this.Items);
        }

        private readonly esywew[] items;
    }
}
