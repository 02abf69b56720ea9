/*
 * Stores text keyed by a single char and exposes it as an IDictionary, raising change
 * notifications so bound views can refresh. Both write paths, Add and the indexer, turn vertical
 * tabs into spaces before storing. Add and Remove raise CollectionChanged carrying the stored
 * value, and the indexer setter also raises PropertyChanged named after the key in brackets, so a
 * binding path such as "[A]" updates. Reads through the indexer return an empty string for unknown
 * keys instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace SeltaBex.SlideControl
{
    public class LocaleData : INotifyPropertyChanged, INotifyCollectionChanged, IDictionary<char, string>
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Backing store that every member below reads or writes.
        /// </summary>
        Dictionary<char, string> _localeText = new Dictionary<char, string>();

        #region Dictionary Stuff

        #region Editing Content

        public void Add(char key, string value)
        {
            value = value.Replace("\v", " "); //Replace any vertical tabs with spaces
            // An existing key is overwritten instead of throwing as Dictionary.Add would, so
            // adding the same key twice keeps only the last value.
            if (_localeText.ContainsKey(key))
                _localeText[key] = value;
            else
                _localeText.Add(key, value);
            // The notification carries the stored value after tab replacement, not the key.
            OnCollectionChanged(NotifyCollectionChangedAction.Add, value);
        }

        public void Add(KeyValuePair<char, string> kvp)
        {
            Add(kvp.Key, kvp.Value);
        }

        public bool Remove(char key)
        {
            if (_localeText.ContainsKey(key))
            {
                // The value is read before removal so the Remove notification can still carry it.
                object val = _localeText[key];
                _localeText.Remove(key);
                OnCollectionChanged(NotifyCollectionChangedAction.Remove, val);
                return true;
            }
            return false;
        }

        public bool Remove(KeyValuePair<char, string> kvp)
        {
            return Remove(kvp.Key);
        }

        public string this[char key]
        {
            get
            { 
                // Missing keys read as an empty string, so a binding to an unset locale shows
                // nothing; TryGetValue is the way to tell a missing key from an empty one.
                if (_localeText.ContainsKey(key))
                    return _localeText[key];
                return "";
            }
            set
            {
                value = value.Replace("\v", " "); //Replace any vertical tabs with spaces
                if (_localeText.ContainsKey(key))
                {
                    _localeText[key] = value;
                    OnPropertyChanged(key);
                }
                else
                {
                    // A new key goes through Add, so it raises CollectionChanged there and then
                    // PropertyChanged here, whereas an existing key raises only PropertyChanged.
                    Add(key, value);
                    OnPropertyChanged(key);
                }
            }
        }

        #endregion //Editing Content

        #region Retreiving Info

        public bool Contains(KeyValuePair<char, string> kvp)
        {
            // Both key and value must match, and the value comparison is ordinal string equality.
            if (_localeText.ContainsKey(kvp.Key) && _localeText[kvp.Key] == kvp.Value)
                return true;
            return false;
        }

        public bool TryGetValue(char key, out string value)
        {
            return _localeText.TryGetValue(key, out value);
        }

        public bool ContainsKey(char key)
        {
            return _localeText.ContainsKey(key);
        }

        public void Clear()
        {
            _localeText.Clear();
        }
        public ICollection<char> Keys { get { return _localeText.Keys; } }
        public ICollection<string> Values { get { return _localeText.Values; } }

        #region Dictionary<char, string>.Collection
        public bool IsReadOnly { get { return false; } }
        public bool IsFixedSize { get { return false; } }
        public bool IsSynchronized { get { return false; } }
        /// <summary>
        /// SyncRoot comes from the inner dictionary's non-generic ICollection view.
        /// </summary>
        public object SyncRoot { get { return ((System.Collections.ICollection)_localeText).SyncRoot; } }
        public int Count { get { return _localeText.Count; } }

        public void CopyTo(KeyValuePair<char, string>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<char, string>>)_localeText).CopyTo(array, arrayIndex);
        }

        public IEnumerator<KeyValuePair<char, string>> GetEnumerator()
        {
            return _localeText.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion //Dictionary<char, string>.Collection

        #endregion //Retreiving Info

        #endregion //Dictionary Stuff

        #region Events

        protected void OnCollectionChanged(NotifyCollectionChangedAction action, object value)
        {
            NotifyCollectionChangedEventHandler handler = CollectionChanged;
            if (handler != null)
                handler(this, new NotifyCollectionChangedEventArgs(action, value));
        }

        protected void OnPropertyChanged(char key)
        {
            // A key 'A' gives the name "[A]", the indexer form a binding path uses.
            string propName = "[" + key.ToString() + "]";
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propName));
        }

        #endregion //Events
    }
}
