/*
 * Char-keyed string dictionary that wraps a Dictionary and announces changes. It raises
 * CollectionChanged on Add, Remove and Clear, and PropertyChanged named after the key when an
 * existing value changes. The indexer can only read or update keys that already exist; new keys
 * must go through Add. Add raises its event after the change, while Remove and Clear raise theirs
 * before it.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;

#endregion

namespace SeltaBex.CourseControl {
    public class LocaleDictionary : IDictionary<char, string>, INotifyPropertyChanged, INotifyCollectionChanged {
        private readonly Dictionary<char, string> _locDict = new Dictionary<char, string>();

        public void Add(char key, string value) {
            var KVPair = new KeyValuePair<char, string>(key, value);

            // A duplicate key makes Dictionary.Add throw before any event is raised.
            _locDict.Add(key, value);
            // The index passed is the position of the new item, so the first item reports index 0.
            var index = _locDict.Count - 1;

            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, KVPair, index));
        }

        public void Add(KeyValuePair<char, string> item) {
            Add(item.Key, item.Value);
        }

        public bool ContainsKey(char key) {
            return _locDict.ContainsKey(key);
        }

        public ICollection<char> Keys => _locDict.Keys;

        /// <summary>
        /// Builds the pair with the stored value so that Remove(pair), which matches key and value,
        /// finds it.
        /// </summary>
        public bool Remove(char key) {
            if (!ContainsKey(key))
                return false;

            var KVPair = new KeyValuePair<char, string>(key, _locDict[key]);
            return Remove(KVPair);
        }

        /// <summary>
        /// Both key and value must match. The Remove event fires before removal, so handlers still
        /// see the item in the dictionary.
        /// </summary>
        public bool Remove(KeyValuePair<char, string> item) {
            if (!Contains(item))
                return false;

            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item));
            return _locDict.Remove(item.Key);
        }

        public bool TryGetValue(char key, out string value) {
            return _locDict.TryGetValue(key, out value);
        }

        public ICollection<string> Values => _locDict.Values;

        /// <summary>
        /// A missing key throws IndexOutOfRangeException on both get and set; the setter never adds
        /// an entry.
        /// </summary>
        public string this[char key] {
            get {
                if (ContainsKey(key))
                    return _locDict[key];
                throw new IndexOutOfRangeException();
            }
            set {
                if (ContainsKey(key)) {
                    // Assigning the stored value again does nothing. A real change raises
                    // PropertyChanged named by the key, so key 'B' raises "B".
                    if (_locDict[key].Equals(value))
                        return;

                    _locDict[key] = value;
                    OnPropertyChanged(key.ToString(CultureInfo.InvariantCulture));
                } else {
                    throw new IndexOutOfRangeException();
                }
            }
        }

        public void Clear() {
            // Reset is raised before the entries are cleared.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            _locDict.Clear();
        }

        public bool Contains(KeyValuePair<char, string> item) {
            return _locDict.Contains(item);
        }

        public void CopyTo(KeyValuePair<char, string>[] array, int arrayIndex) {
            ((ICollection<KeyValuePair<char, string>>) _locDict).CopyTo(array, arrayIndex);
        }

        public int Count => _locDict.Count;

        /// <summary>
        /// Always writable; the notifying members above do the mutation.
        /// </summary>
        public bool IsReadOnly => false;

        public IEnumerator<KeyValuePair<char, string>> GetEnumerator() {
            return _locDict.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return _locDict.GetEnumerator();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged<T>(Expression<Func<T>> propertyExpression, string localeContext = "") {
            var propertyName = ExtractPropertyName(propertyExpression) + localeContext;

            OnPropertyChanged(propertyName);
        }

        protected void OnPropertyChanged(string propertyName) {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public static string ExtractPropertyName<T>(Expression<Func<T>> propertyExpression) {
            // Same rule as in CourseData: only a plain member-access lambda is accepted.
            var memberExpression = (MemberExpression) propertyExpression.Body;
            return memberExpression.Member.Name;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        protected void OnCollectionChanged(NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs) {
            CollectionChanged?.Invoke(this, notifyCollectionChangedEventArgs);
        }
    }
}
