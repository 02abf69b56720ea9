/*
 * Models timed subtitle lines for data binding. SubtitleItem holds the line's text and two timing
 * parts, Min and Sec, and raises PropertyChanged with names taken from property lambdas.
 * SubtitleList wraps a List<SubtitleItem> and raises CollectionChanged from Insert (and so Add),
 * RemoveAt (and so Remove) and Clear. It also relays the PropertyChanged event of each item added
 * through Insert as its own event with the same property name. One listener on the list therefore
 * hears both structural changes and item edits.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using SeltaBex.Annotations;

namespace SeltaBex.SlideControl
{
    using System.Collections;

    public class SubtitleItem : INotifyPropertyChanged
    {
        
        /// <summary>
        /// The default text is looked up in the translations once, when each item is constructed.
        /// </summary>
        private string _text = Alchemy.Localization.Translations.GetText("SubtitleVideoTextTip");
        private int _min;
        public int Min
        {
            get { return _min; }
            set { _min = value; OnPropertyChanged(() => Min); }
        }

        private int _sec;
        public int Sec
        {
            get { return _sec; }
            set { _sec = value; OnPropertyChanged(() => Sec); }
        }

        /// <summary>
        /// The getter combines the two parts as Min*3600 + Sec*60, and the setter splits a value
        /// back. For example, 7380 gives Min 2 and Sec (7380 % 3600) / 60 = 3, which reads back as
        /// 7380. Below 3600 the value / 60 branch gives the same result as the modulo form.
        /// Remainders below 60 are lost, so 59 stores Min 0 and Sec 0.
        /// </summary>
        public int Frames
        {
            get { return (Min * 3600) + 60 * Sec; }
            set
            {
                // Zero or negative values are ignored and leave Min and Sec as they were.
                if (value > 0)
                {
                    Min = value / 3600;
                    Sec = value < 3600 ? value / 60 : (value % 3600) / 60;
                }
            }
        }
        public string Text
        {
            get { return _text; }
            set {
                // The comparison uses the raw value, before vertical tabs are replaced. A null
                // value that differs from the current text throws when Replace is called on it.
                if (_text != value)
                {
                    var text = value.Replace("\v", " "); // strip out vertical tabs that make text to speech get weird.
                    _text = text;
                    OnPropertyChanged(() => Text);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// localeContext is appended to the extracted name, so (() =&gt; Text, "en") raises
        /// "Texten".
        /// </summary>
        protected void OnPropertyChanged<T>(Expression<Func<T>> propertyExpression, string localeContext = "")
        {
            var name = ExtractPropertyName(propertyExpression) + localeContext;
            OnPropertyChanged(name);
        }

        public static string ExtractPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            // Only a lambda whose body is a member access works here, and any other body fails the
            // cast with InvalidCastException.
            return ((MemberExpression)propertyExpression.Body).Member.Name;
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    
    /// <summary>
    /// Represents a collection of subtitle items, each of which represents a string of text and its associated timing
    /// </summary>
    public class SubtitleList : IList<SubtitleItem>, INotifyPropertyChanged, INotifyCollectionChanged
    {
        private List<SubtitleItem> _subList = new List<SubtitleItem>();
        /// <summary>
        /// Unlike Clear, this empties the list without raising CollectionChanged, so bound views
        /// are not told.
        /// </summary>
        public void ClearData()
        {
            _subList.Clear();
            return;
        }

        #region IEnumerable Members
        public IEnumerator<SubtitleItem> GetEnumerator()
        {
            return _subList.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion

        #region IList Members
        public void Add(SubtitleItem item)
        {
            // Inserting at Count appends, so the Add event reports the new last index.
            Insert(_subList.Count, item);
        }
        public void Insert(int index, SubtitleItem item)
        {
            _subList.Insert(index, item);

            OnCollectionChanged(
                new NotifyCollectionChangedEventArgs(
                    NotifyCollectionChangedAction.Add,
                    item,
                    index));

            // Subscribing here makes item edits reach the list's listeners, and only items added
            // through Insert or Add are subscribed.
            item.PropertyChanged += item_PropertyChanged;
        }
        private void item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }
        public void Clear()
        {
            _subList.Clear();
            OnCollectionChanged(
                new NotifyCollectionChangedEventArgs(
                    NotifyCollectionChangedAction.Reset));
        }
        public bool Contains(SubtitleItem item)
        {
            return _subList.Contains(item);
        }
        public void CopyTo(SubtitleItem[] array, int arrayIndex)
        {
            _subList.CopyTo(array, arrayIndex);
        }
        public bool Remove(SubtitleItem item)
        {
            // With duplicates, only the first occurrence is removed, as found by IndexOf.
            if (!_subList.Contains(item))
                return false;
            RemoveAt(_subList.IndexOf(item));
            return true;
        }
        /// <summary>
        /// The Remove event is raised after the item has left the list. A bad index throws
        /// before any event.
        /// </summary>
        public void RemoveAt(int index)
        {
            var item = _subList[index];
            _subList.RemoveAt(index);
            OnCollectionChanged(
                new NotifyCollectionChangedEventArgs(
                    NotifyCollectionChangedAction.Remove,
                    item,
                    index));
        }
        public int Count
        {
            get { return _subList.Count; }
        }
        public bool IsReadOnly
        {
            get { return false; }
        }
        public int IndexOf(SubtitleItem item)
        {
            return _subList.IndexOf(item);
        }
        public SubtitleItem this[int index]
        {
            get { return _subList[index]; }
            set { _subList[index] = value; }
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region INotifyCollectionChanged Members
        public event NotifyCollectionChangedEventHandler CollectionChanged;
        protected void OnCollectionChanged(NotifyCollectionChangedEventArgs notColChangEvtArgs)
        {
            if (CollectionChanged != null)
            {
                CollectionChanged(this, notColChangEvtArgs);
            }
        }
        #endregion

        /// <summary>
        /// Raises PropertyChanged with the key wrapped in brackets, so 'a' gives "[a]".
        /// </summary>
        protected void OnPropertyChanged(char key)
        {
            string propName = "[" + key + "]";
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }
    }

}
