/*
 * Keeps an ordered, editable list of named entries and lets callers look up an entry by name.
 * Every entry lives in one list in the order it was added. The string indexer uses FindEntry to
 * read a value, or to update it in place, and appends a new entry when the name is missing. The
 * add methods differ only in which values they skip. None of them checks for duplicate names.
 * ToString hands the whole collection to fvduwt to build its text.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    internal sealed partial class fvduwx : fvduwu, IList<fvduwv>, ICollection<fvduwv>, IEnumerable<fvduwv>, IEnumerable
    {
        private List<fvduwv> entries;

        /// <summary>
        /// Returns the same list instance the collection uses, so changes made through it show up
        /// directly in the collection.
        /// </summary>
        public List<fvduwv> ystphx
        {
            get => this.entries;
        }

        public object this[string property]
        {
            get
            {
                fvduwv fvduwv = this.FindEntry(property);
                // A missing name and an entry whose value is null both read as null.
                return fvduwv != null ? fvduwv.baidej : null;
            }

            set
            {
                fvduwv fvduwv = this.FindEntry(property);
                if (fvduwv != null)
                {
                    fvduwv.baidej = value;
                }

                else
                {
                    // A missing name is appended through gqhtqt, so assigning null still creates
                    // an entry.
                    this.gqhtqt(property, value);
                }
            }
        }

        public fvduwv this[int index]
        {
            get => this.entries[index];

            set
            {
                // The index setter, the typed Add and Insert all reject null entries.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                this.entries[index] = value;
            }
        }

        public override bool ystphz => false;

        public int Count
        {
            get => this.entries.Count;
        }

        public bool IsReadOnly
        {
            get => false;
        }

        public fvduwx()
        {
            this.entries = new List<fvduwv>();
        }

        public void Clear()
        {
            this.entries.Clear();
        }

        /// <summary>
        /// A null argument is ignored. An fvduwv goes to the typed Add, and an IDictionary is
        /// expanded into entries. Any other type throws NotSupportedException.
        /// </summary>
        public override void Add(object item)
        {
            if (item == null)
            {
                return;
            }

            if (item is fvduwv cc)
            {
                this.Add(cc);
            }

            else if (item is IDictionary)
            {
                this.gqhtqu((IDictionary)item);
            }

            else
            {
                throw new NotSupportedException(string.Format("Cannot add {0} to bag", item.GetType()));
            }
        }

        public void Add(fvduwv item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            this.entries.Add(item);
        }

        public void gqhtqs(string name, object value)
        {
            // Only null is skipped. For example, gqhtqs("a", null) adds nothing, while gqhtqt("a",
            // null) adds an entry with a null value.
            if (value == null)
            {
                return;
            }

            this.entries.Add(new fvduwv(name, value));
        }

        public void gqhtqt(string name, object value)
        {
            this.entries.Add(new fvduwv(name, value));
        }

        public void gqhtqu(IDictionary dictionary)
        {
            if (dictionary != null)
            {
                foreach (DictionaryEntry de in dictionary)
                {
                    // Entries whose key is not a string are skipped without error. The others are
                    // added in the order the dictionary enumerates them.
                    if (de.Key is string)
                    {
                        this.entries.Add(new fvduwv((string)de.Key, de.Value));
                    }
                }
            }
        }

        public void gqhtqv(string name, string value)
        {
            // Both null and "" are skipped here, unlike gqhtqs, which skips only null.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            this.entries.Add(new fvduwv(name, value));
        }

        public override string ToString()
        {
            fvduwt sb = new fvduwt();
            // knkhcf on the builder is set from ojemqx before the collection is passed to htacsl.
            sb.knkhcf = ojemqx;
            sb.htacsl(this);
            return sb.ToString();
        }

        public IEnumerator<fvduwv> GetEnumerator()
        {
            return this.entries.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public int IndexOf(fvduwv item)
        {
            return this.entries.IndexOf(item);
        }

        public void Insert(int index, fvduwv item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            this.entries.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            this.entries.RemoveAt(index);
        }

        public bool Remove(fvduwv item)
        {
            return this.entries.Remove(item);
        }

        public bool Contains(fvduwv item)
        {
            return this.entries.Contains(item);
        }

        public void CopyTo(fvduwv[] array, int arrayIndex)
        {
            this.entries.CopyTo(array, arrayIndex);
        }

        private fvduwv FindEntry(string name)
        {
            // When gqhtqx returns -1, the result is null. Any other value is used directly as an
            // index into entries.
            int idx = this.gqhtqx(name);
            return idx == -1 ? null : this.entries[idx];
        }
    }
}
