/*
 * Defines a small in-memory JSON tree with three node types built on xmuucc. JProperty pairs a
 * name with any value, JArray holds an ordered list of arbitrary values, and JObject holds an
 * ordered list of JProperty entries that can be looked up by name. Each type overrides one boolean
 * member of xmuucc to return true (ppigfq, vfggll and ppigfo), and each overrides Add(object), so
 * generic code can append a child without knowing the node kind. ToString on every node builds an
 * xmuucb, copies the node's ppigfn into its fiuvga and passes the node to a writer method chosen
 * by type, so text output is produced outside these classes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A name/value pair, where the value may be a scalar, a JArray, a JObject or any other object.
    /// </summary>
    internal sealed class JProperty : xmuucc
    {
        private string _name;
        private object _content;
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        public object Value
        {
            get
            {
                return this._content;
            }
            set
            {
                this._content = value;
            }
        }
        public override bool ppigfq
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Only the constructors reject a null name; the Name setter accepts null afterwards.
        /// </summary>
        public JProperty(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }
            this.Name = name;
        }
        public JProperty(string name, object content)
            : this(name)
        {
            this.Value = content;
        }
        /// <summary>
        /// If the value is already a JArray, the content is appended to it; otherwise the value is
        /// replaced. For example, Add(1) then Add(2) on a property whose value is a JArray leaves
        /// [1, 2], but on a property holding "x" it leaves just 2.
        /// </summary>
        public override void Add(object content)
        {
            if (this.Value is JArray)
            {
                ((JArray)this.Value).Add(content);
                return;
            }
            this.Value = content;
        }
        public override string ToString()
        {
            xmuucb writer = new xmuucb { fiuvga = this.ppigfn };
            writer.tdovge(this);
            return writer.ToString();
        }
    }
    /// <summary>
    /// An ordered list of values of any type, including null and nested nodes; Children can be
    /// swapped for another list through its setter.
    /// </summary>
    internal sealed class JArray : xmuucc
    {
        private List<object> _content;
        public List<object> Children
        {
            get
            {
                return this._content;
            }
            set
            {
                this._content = value;
            }
        }
        public override bool vfggll
        {
            get
            {
                return true;
            }
        }
        public JArray()
        {
            this.Children = new List<object>();
        }
        public override void Add(object content)
        {
            this.Children.Add(content);
        }
        public override string ToString()
        {
            xmuucb writer = new xmuucb { fiuvga = this.ppigfn };
            writer.tdovgd(this);
            return writer.ToString();
        }
    }
    /// <summary>
    /// Keeps properties in insertion order and does not prevent duplicate names; every name lookup
    /// returns the first match.
    /// </summary>
    internal sealed class JObject : xmuucc, IList<JProperty>, ICollection<JProperty>, IEnumerable<JProperty>, IEnumerable
    {
        private List<JProperty> _content;
        /// <summary>
        /// Gets the container's children tokens.
        /// </summary>
        /// <value>
        /// The container's children tokens.
        /// </value>
        public List<JProperty> Children
        {
            get
            {
                return this._content;
            }
        }
        [System.Runtime.CompilerServices.IndexerName("Item")]
        public object this[string property]
        {
            // Returns null both when no property has the name and when the property exists with a
            // null value.
            get
            {
                JProperty jProperty = this.Property(property);
                if (jProperty != null)
                {
                    return jProperty.Value;
                }
                return null;
            }
            set
            {
                // Updates the first property with that name, or appends a new one; unlike
                // Add(string, object), this appends even when the value is null.
                JProperty jProperty = this.Property(property);
                if (jProperty != null)
                {
                    jProperty.Value = value;
                    return;
                }
                this.AddProperty(property, value);
            }
        }
        public JProperty this[int index]
        {
            get
            {
                return this._content[index];
            }
            // Null is rejected so that positional access always holds a real JProperty.
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this._content[index] = value;
            }
        }
        public override bool ppigfo
        {
            get
            {
                return true;
            }
        }
        public int Count
        {
            get
            {
                return this._content.Count;
            }
        }
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }
        public JObject()
        {
            this._content = new List<JProperty>();
        }

        public void Clear()
        {
            this.Children.Clear();
        }
        /// <summary>
        /// Dispatches by runtime type: a null content is silently ignored, a JProperty is appended,
        /// an IDictionary is expanded into one property per string key, and anything else throws
        /// NotSupportedException.
        /// </summary>
        public override void Add(object content)
        {
            if (content == null)
            {
                return;
            }
            JProperty jProperty = content as JProperty;
            if (jProperty != null)
            {
                this.Add(jProperty);
                return;
            }
            if (content is IDictionary)
            {
                this.Add((IDictionary)content);
                return;
            }
            throw new NotSupportedException(string.Format("Unsupported type for JObject: {0}", content.GetType()));
        }
        public void Add(JProperty content)
        {
            if (content == null)
            {
                throw new ArgumentNullException("content");
            }
            this._content.Add(content);
        }
        /// <summary>
        /// A null value adds nothing, so callers can pass optional values without checking them
        /// first.
        /// </summary>
        public void Add(string propertyName, object content)
        {
            if (content != null)
            {
                this._content.Add(new JProperty(propertyName, content));
            }
        }
        /// <summary>
        /// Also skips empty strings and empty lists: for example ("tags", new ArrayList()) and
        /// ("title", "") add nothing, while ("title", "a") adds one property.
        /// </summary>
        public void AddIfNotEmpty(string propertyName, object content)
        {
            if (content == null)
            {
                return;
            }
            string text = content as string;
            if (text != null && text.Length == 0)
            {
                return;
            }
            IList list = content as IList;
            if (list != null && list.Count == 0)
            {
                return;
            }
            this.Children.Add(new JProperty(propertyName, content));
        }
        /// <summary>
        /// Appends unconditionally, even for null values or names that already exist.
        /// </summary>
        public void AddProperty(string propertyName, object content)
        {
            this._content.Add(new JProperty(propertyName, content));
        }
        /// <summary>
        /// Entries whose key is not a string are skipped. Keys are not checked against existing
        /// names, so duplicates can be added. The enumerator is disposed in finally when it
        /// implements IDisposable.
        /// </summary>
        public void Add(IDictionary dictionary)
        {
            if (dictionary == null)
            {
                return;
            }
            IDictionaryEnumerator dictionaryEnumerator = dictionary.GetEnumerator();
            try
            {
                while (dictionaryEnumerator.MoveNext())
                {
                    DictionaryEntry dictionaryEntry = (DictionaryEntry)dictionaryEnumerator.Current;
                    if (dictionaryEntry.Key is string)
                    {
                        this._content.Add(new JProperty((string)dictionaryEntry.Key, dictionaryEntry.Value));
                    }
                }
            }
            finally
            {
                IDisposable disposable = dictionaryEnumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        /// <summary>
        /// The compiler picks this overload for string arguments. Null and empty strings are both
        /// skipped here, whereas Add(string, object) would keep an empty string.
        /// </summary>
        public void Add(string propertyName, string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            this._content.Add(new JProperty(propertyName, (object)content));
        }
        public override string ToString()
        {
            xmuucb writer = new xmuucb { fiuvga = this.ppigfn };
            writer.tdovgc(this);
            return writer.ToString();
        }
        public IEnumerator<JProperty> GetEnumerator()
        {
            // The List enumerator is a struct, so this cast boxes it into the interface.
            return (IEnumerator<JProperty>)this._content.GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        public int IndexOf(JProperty item)
        {
            return this._content.IndexOf(item);
        }
        public void Insert(int index, JProperty item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            this._content.Insert(index, item);
        }
        public void RemoveAt(int index)
        {
            this._content.RemoveAt(index);
        }
        public bool Remove(JProperty item)
        {
            return this._content.Remove(item);
        }
        public bool Contains(JProperty item)
        {
            return this._content.Contains(item);
        }
        public void CopyTo(JProperty[] array, int arrayIndex)
        {
            this._content.CopyTo(array, arrayIndex);
        }
        private JProperty Property(string name)
        {
            int index = this.IndexOfItem(name);
            if (index == -1)
            {
                return null;
            }
            return this._content[index];
        }
        /// <summary>
        /// Linear scan using the ordinal, case-sensitive string ==. Null entries, which can enter
        /// through Children, are skipped. The method returns -1 when no property matches.
        /// </summary>
        private int IndexOfItem(string name)
        {
            for (int i = 0; i < this._content.Count; i++)
            {
                JProperty jProperty = this._content[i];
                if (jProperty != null && jProperty.Name == name)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
