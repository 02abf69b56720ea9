/*
 * Holds subtitle lists keyed by a single character, stores them as indented JSON in the slide's
 * SUBTITLES tag, and loads them back from it. Each list placed in the dictionary, whether through
 * Add, the indexer or loading, gets handlers that raise its changes again as this object's
 * PropertyChanged and CollectionChanged, so one subscription here covers every list. Errors while
 * saving or loading are logged and not rethrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections.Specialized;
using Microsoft.Office.Interop.PowerPoint;

namespace SeltaBex.SlideControl
{
    /// <summary>
    /// Dictionary of subtitle lists by key that notifies subscribers when the subtitle data changes.
    /// </summary>
    public class SubtitleData : INotifyPropertyChanged, INotifyCollectionChanged, IDictionary<char, SubtitleList>
    {

        public event PropertyChangedEventHandler PropertyChanged;
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Backing store for all IDictionary members; the read-only members pass straight through
        /// to it.
        /// </summary>
        private Dictionary<char, SubtitleList> _subtitleData = new Dictionary<char, SubtitleList>();

        public void WriteJsonData(Slide slide)
        {
            try
            {
                // Newtonsoft serializes this IDictionary as a JSON object whose property names are
                // the key characters.
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);

                // Writing only when the JSON differs leaves the tag untouched when nothing has
                // changed.
                if (json != slide.Tags["SUBTITLES"])
                {
                    slide.Tags.Add("SUBTITLES", json);
                }
            }
            catch (Exception e)
            {
                Alchemy.Logging.Logger.Log(e, this.GetType(), Alchemy.Logging.LoggingLevel.Normal);
            }
        }

        public void GetData(Slide slide)
        {
            try
            {
                string tag = slide.Tags["SUBTITLES"];
                // ClearData runs on each existing list first, so keys stay in place after that
                // call even when the slide has no usable subtitle JSON.
                foreach(KeyValuePair<char, SubtitleList> kvp in _subtitleData)
                {
                    kvp.Value.ClearData();
                }
                // The tag is parsed only when it contains the text "Text"; otherwise no JSON is
                // read.
                if (tag.Contains("Text"))
                {
                    try
                    {
                        // PopulateObject fills this instance in place, so subscribers of this
                        // object keep receiving its events.
                        Newtonsoft.Json.JsonConvert.PopulateObject(tag, this);
                        // Forwarding handlers are attached to every list present after loading.
                        foreach (KeyValuePair<char, SubtitleList> kvp in _subtitleData)
                        {
                            kvp.Value.PropertyChanged += (object o, PropertyChangedEventArgs e) =>
                            {
                                OnPropertyChanged(e.PropertyName);
                            };
                            kvp.Value.CollectionChanged += (object a, NotifyCollectionChangedEventArgs v) =>
                            {
                                OnCollectionChanged(v.Action, v.NewItems);
                            };
                        }
                    }
                    catch (Exception ex)
                    {
                        // Parse failures are logged here, separately from failures while reading
                        // the tag or clearing lists.
                        Alchemy.Logging.Logger.Log(ex, this.GetType(), Alchemy.Logging.LoggingLevel.Normal);
                    }
                }
            }
            catch (Exception e)
            {
                Alchemy.Logging.Logger.Log(e, this.GetType(), Alchemy.Logging.LoggingLevel.Normal);
            }
        }

        /// <summary>
        /// A null value becomes a new empty list. Unlike Dictionary.Add, an existing key is
        /// replaced rather than rejected, and either way a collection change with action Add
        /// carries the list.
        /// </summary>
        public void Add(char key, SubtitleList value = null)
        {
            if(value == null)
            {
                value = new SubtitleList();
            }
            if (_subtitleData.ContainsKey(key))
            {
                _subtitleData[key] = value;
                _subtitleData[key].CollectionChanged += (object a, NotifyCollectionChangedEventArgs v) =>
                {
                    OnCollectionChanged(v.Action, v.NewItems);
                };
                _subtitleData[key].PropertyChanged += (object o, PropertyChangedEventArgs e) =>
                {
                    OnPropertyChanged(e.PropertyName);
                };
            }
            else
            {
                _subtitleData.Add(key, value);
                _subtitleData[key].CollectionChanged += (object a, NotifyCollectionChangedEventArgs v) =>
                {
                    OnCollectionChanged(v.Action, v.NewItems);
                };
                _subtitleData[key].PropertyChanged += (object o, PropertyChangedEventArgs e) =>
                {
                    OnPropertyChanged(e.PropertyName);
                };

            }
            OnCollectionChanged(NotifyCollectionChangedAction.Add, value);
        }

        public void Add(KeyValuePair<char, SubtitleList> kvp)
        {
            Add(kvp.Key, kvp.Value);
        }

        /// <summary>
        /// Returns false with no event when the key is absent; otherwise the removed list is the
        /// event's item.
        /// </summary>
        public bool Remove(char key)
        {
            if (_subtitleData.ContainsKey(key))
            {
                var x = _subtitleData[key];
                _subtitleData.Remove(key);
                OnCollectionChanged(NotifyCollectionChangedAction.Remove, x);
                return true;
            }
            return false;
        }

        public void CopyTo(KeyValuePair<char, SubtitleList>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<char, SubtitleList>>)_subtitleData).CopyTo(array, arrayIndex);
        }

        public bool Remove(KeyValuePair<char, SubtitleList> kvp)
        {
            return Remove(kvp.Key);
        }

        public SubtitleList this[char key]
        {
            get
            {
                // Reading a missing key creates, wires and stores an empty list, so the getter can
                // grow Count without raising any event; TryGetValue and ContainsKey test without
                // creating.
                if (_subtitleData.ContainsKey(key))
                {
                    
                    return _subtitleData[key];
                }
                else
                {
                    _subtitleData.Add(key, new SubtitleList());
                    _subtitleData[key].CollectionChanged += (object a, NotifyCollectionChangedEventArgs v) =>
                    {
                        OnCollectionChanged(v.Action, v.NewItems);
                    };
                    _subtitleData[key].PropertyChanged += (object o, PropertyChangedEventArgs e) =>
                    {
                        OnPropertyChanged(e.PropertyName);
                    };
                    return _subtitleData[key];
                }
            }
            set
            {
                if (_subtitleData.ContainsKey(key))
                {
                    // Replacing an existing key through the setter raises only a property change
                    // named "[key]", and wires the new list's events.
                    _subtitleData[key] = value;
                    if (value != null)
                    {
                        value.CollectionChanged += (object a, NotifyCollectionChangedEventArgs v) =>
                        {
                            OnCollectionChanged(v.Action, v.NewItems);
                        };
                        value.PropertyChanged += (object o, PropertyChangedEventArgs e) =>
                        {
                            OnPropertyChanged(e.PropertyName);
                        };
                    }
                    OnPropertyChanged(key);
                }
                else
                {
                    // A new key goes through Add, so it raises the collection Add event and then
                    // the "[key]" property change.
                    Add(key, value);
                    OnPropertyChanged(key);
                }
            }
        }

        public bool Contains(KeyValuePair<char, SubtitleList> kvp)
        {
            // The stored list for the key is compared with the given one using ==.
            if (_subtitleData.ContainsKey(kvp.Key) && _subtitleData[kvp.Key] == kvp.Value)
            {
                return true;
            }
            return false;
        }

        public bool TryGetValue(char key, out SubtitleList value)
        {
            return _subtitleData.TryGetValue(key, out value);
        }

        public bool ContainsKey(char key)
        {
            return _subtitleData.ContainsKey(key);
        }

        /// <summary>
        /// Empties the store without raising either event.
        /// </summary>
        public void Clear()
        {
            _subtitleData.Clear();
        }

        public ICollection<char> Keys
        {
            get { return _subtitleData.Keys; }
        }

        public ICollection<SubtitleList> Values
        {
            get { return _subtitleData.Values; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return ((ICollection)_subtitleData).SyncRoot; }
        }

        public int Count
        {
            get { return _subtitleData.Count; }
        }

        public IEnumerator<KeyValuePair<char, SubtitleList>> GetEnumerator()
        {
            return _subtitleData.GetEnumerator() as IEnumerator<KeyValuePair<char, SubtitleList>>;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Wraps the single changed item in an event with the given action; nothing is raised when
        /// there are no subscribers.
        /// </summary>
        protected void OnCollectionChanged(NotifyCollectionChangedAction action, object value)
        {
            if(CollectionChanged != null)
            {
                CollectionChanged(this, new NotifyCollectionChangedEventArgs(action, value));
            }
        }

        protected void OnPropertyChanged(char key)
        {
            // The name is the key in brackets; for example, key 'A' gives "[A]".
            string propname = "[" + key.ToString() + "]";
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propname));
            }
        }
        protected void OnPropertyChanged(string propname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propname));
            }
        }
    }

}
