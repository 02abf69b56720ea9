/*
 * Represents a JSON object as an ordered list of JsonProperty entries, offered both as an
 * IList<JsonProperty> and through a name-keyed indexer. Name lookup is a linear scan that stops at
 * the first exact match, so duplicate names can coexist and only the earliest one is reached by
 * name. The untyped Add sends work to the typed Add or to AddDictionary, and it, the typed Add and
 * the AddIf helpers all append at the end. ToString renders through a seyqfm writer set up from
 * Indented.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    internal sealed class JsonObject : JsonNode, IList<JsonProperty>, ICollection<JsonProperty>, IEnumerable<JsonProperty>, IEnumerable
    {
        /// <summary>
        /// Entries keep insertion order, which enumeration, IndexOf and the integer indexer expose
        /// directly.
        /// </summary>
        private List<JsonProperty> properties;

        /// <summary>
        /// Properties returns the live list, so changes made through it skip Add, Insert and the
        /// integer indexer's setter.
        /// </summary>
        public List<JsonProperty> Properties
        {
            get
            {
                return this.properties;
            }
        }

        /// <summary>
        /// Both accessors find the name with FindProperty, which returns the first match, and the
        /// setter falls back to AddProperty, which appends a new entry at the end.
        /// </summary>
        public object this[string property]
        {
            get
            {
                JsonProperty item = this.FindProperty(property);
                if (((item != null ? 0 : 1) == 0 ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0 ? false : true)
                {
                    return item.Value;
                }

                return null;
            }

            set
            {
                JsonProperty item = this.FindProperty(property);
                if (((item != null ? 0 : 1) == 0 ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0 ? false : true)
                {
                    item.Value = value;
                }
                else
                {
                    this.AddProperty(property, value);
                }
            }
        }

        /// <summary>
        /// Positional access goes straight to the list, so an index outside 0 to Count - 1 throws
        /// ArgumentOutOfRangeException from List&lt;T&gt;.
        /// </summary>
        public JsonProperty this[int index]
        {
            get
            {
                return this.properties[index];
            }

            set
            {
                if (((value != null ? 0 : 1) == 0 ? seyvvw.vgnykc(0) : seyvvw.vgnykc(1)) == 0 ? false : true)
                {
                    throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm(@"", 62776), seyvvw.vgnykc(907)));
                }

                this.properties[index] = value;
            }
        }

        public override bool IsObject
        {
            get
            {
                return seyvvw.vgnykc(1) != 0;
            }
        }

        public int Count
        {
            get
            {
                return this.properties.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return seyvvw.vgnykc(0) != 0;
            }
        }

        public JsonObject()
        {
            this.properties = new List<JsonProperty>();
        }

        public void Clear()
        {
            this.properties.Clear();
        }

        /// <summary>
        /// A null value is ignored. A JsonProperty is passed to the typed overload, and an
        /// IDictionary goes to AddDictionary. Any other value raises NotSupportedException with its
        /// runtime type formatted into the message.
        /// </summary>
        public override void Add(object value)
        {
            if (value == null)
            {
                return;
            }

            JsonProperty property = value as JsonProperty;
            if (property != null)
            {
                this.Add(property);
                return;
            }

            if (value is IDictionary)
            {
                this.AddDictionary((IDictionary)value);
                return;
            }

            throw new NotSupportedException(string.Format(seyqsz.gukloc(seyvvz.vgnykm(@"", 57947), seyvvw.vgnykc(908)), value.GetType()));
        }

        public void Add(JsonProperty property)
        {
            if ((property != null ? seyvvw.vgnykc(0) : seyvvw.vgnykc(1)) == 0 ? false : true)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm(@"", 62954), seyvvw.vgnykc(909)));
            }

            this.properties.Add(property);
        }

        public void AddIfNotNull(string name, object value)
        {
            if ((value != null ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0 ? false : true)
            {
                this.properties.Add(new JsonProperty(name, value));
            }
        }

        /// <summary>
        /// Skips null, the empty string and any IList with no elements, arrays included. A
        /// whitespace string such as " " is still added. So is an empty JsonArray, because
        /// JsonArray does not implement IList.
        /// </summary>
        public void AddIfNotEmpty(string name, object value)
        {
            if (value == null)
            {
                return;
            }

            string text = value as string;
            if (text != null && string.IsNullOrEmpty(text))
            {
                return;
            }

            IList list = value as IList;
            if (list != null && list.Count == 0)
            {
                return;
            }

            this.properties.Add(new JsonProperty(name, value));
        }

        /// <summary>
        /// Appends even when the name already exists, which can create a later duplicate that the
        /// name indexer never reaches. A null name fails in the JsonProperty constructor with
        /// ArgumentNullException.
        /// </summary>
        public void AddProperty(string name, object value)
        {
            this.properties.Add(new JsonProperty(name, value));
        }

        /// <summary>
        /// The dictionary is walked with its non-generic enumerator. The finally block covers
        /// enumerators that also implement IDisposable, since IDictionaryEnumerator does not extend
        /// it. Entries are appended without checking for names already present.
        /// </summary>
        public void AddDictionary(IDictionary dictionary)
        {
            if ((dictionary != null ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0 ? false : true)
            {
                IDictionaryEnumerator enumerator = dictionary.GetEnumerator();
                try
                {
                    while ((enumerator.MoveNext() ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0 ? false : true)
                    {
                        // Entries arrive in the dictionary's own enumeration order, which for a
                        // Hashtable is unspecified.
                        DictionaryEntry entry = (DictionaryEntry)enumerator.Current;
                        if (((entry.Key is string) ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0 ? false : true)
                        {
                            this.properties.Add(new JsonProperty((string)entry.Key, entry.Value));
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (((disposable != null ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0 ? false : true))
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Unlike AddIfNotEmpty this takes only strings, so skipping null and "" is the whole rule.
        /// </summary>
        public void AddStringIfNotEmpty(string name, string value)
        {
            if (string.IsNullOrEmpty(value) == false)
            {
                this.properties.Add(new JsonProperty(name, (object)value));
            }
        }

        /// <summary>
        /// Indented is read once, when the writer is created.
        /// </summary>
        public override string ToString()
        {
            seyqfm writer = new seyqfm { moltly = this.Indented };
            writer.jjrqbt(this);
            return writer.ToString();
        }

        /// <summary>
        /// The cast is needed because List&lt;T&gt;.GetEnumerator returns a struct enumerator. The
        /// boxed enumerator stays bound to the live list, so changing properties while enumerating
        /// throws InvalidOperationException.
        /// </summary>
        public IEnumerator<JsonProperty> GetEnumerator()
        {
            return (IEnumerator<JsonProperty>)this.properties.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// IndexOf, Remove and Contains use JsonProperty equality, which that class does not
        /// override, so they match by reference, not by name.
        /// </summary>
        public int IndexOf(JsonProperty item)
        {
            return this.properties.IndexOf(item);
        }

        public void Insert(int index, JsonProperty item)
        {
            if (((item != null ? 0 : 1) == 0 ? seyvvw.vgnykc(0) : seyvvw.vgnykc(1)) == 0 ? false : true)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm(@"", 57673), seyvvw.vgnykc(910)));
            }

            this.properties.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            this.properties.RemoveAt(index);
        }

        public bool Remove(JsonProperty item)
        {
            return this.properties.Remove(item);
        }

        public bool Contains(JsonProperty item)
        {
            return this.properties.Contains(item);
        }

        public void CopyTo(JsonProperty[] array, int arrayIndex)
        {
            this.properties.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Returns null when no entry has the name.
        /// </summary>
        private JsonProperty FindProperty(string name)
        {
            int index = this.IndexOfProperty(name);
            if (index == -1)
            {
                return null;
            }

            return this.properties[index];
        }

        /// <summary>
        /// Uses string ==, which is ordinal and case-sensitive, and skips null entries. For entries
        /// named "a", "b", "a", looking up "a" returns 0. A null name matches only a property whose
        /// Name is null, which the JsonProperty constructor refuses but its Name setter allows.
        /// </summary>
        private int IndexOfProperty(string name)
        {
            for (int index = 0; index < this.properties.Count; index++)
            {
                JsonProperty property = this.properties[index];
                if (property != null && property.Name == name)
                {
                    return index;
                }
            }

            return -1;
        }
    }
}
