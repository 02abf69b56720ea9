/*
 * Base for nodes whose content is one string, plus the enumerator that walks a node's children.
 * VirtualNode runs every change (setting FakeValue, appending, inserting) the same way: it builds
 * the new string, asks GetEventArgs for change arguments, raises the before event, assigns the
 * string, then raises the after event. BaseNodeEnumerator follows the FirstChild/NextSibling chain
 * as it stands, starting in a reset state in which Current throws until the first MoveNext.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// InnerText and Value both forward to FakeValue, so a subclass that overrides FakeValue
    /// changes all three.
    /// </summary>
    internal abstract class VirtualNode : LinkedNode
    {
        private string _value;

        protected internal VirtualNode(string value, BaseDocument document) : base(document) => this._value = value;

        public override string InnerText
        {
            get => FakeValue;
            set => FakeValue = value;
        }

        public override string Value
        {
            get => InnerText;
            set => InnerText = value;
        }

        public virtual string FakeValue
        {
            get => _value != null ? _value : string.Empty;

            // Events are raised only when GetEventArgs returns non-null, and the before event
            // fires while _value still holds the old text.
            set
            {
                BaseNode parentNode = ParentNode;
                NodeChangedEventArgs args = GetEventArgs(this, parentNode, parentNode, _value, value, (int)XmlNodeChangedAction.Change);
                if (args != null)
                    BeforeEvent(args);
                _value = value;
                if (args != null)
                    AfterEvent(args);
            }
        }

        public virtual int Length => _value != null ? _value.Length : 0;

        /// <summary>
        /// Count is clipped to what remains, e.g. value "hello", offset 3, count 10 gives count 2
        /// and "lo"; a null or empty value returns empty without checking offset.
        /// </summary>
        public virtual string MySubstringData(int offset, int count)
        {
            int length = _value != null ? _value.Length : 0;
            if (length > 0)
            {
                if (length < offset + count)
                    count = length - offset;
                return _value.Substring(offset, count);
            }
            return string.Empty;
        }

        /// <summary>
        /// Sizes the builder to the old plus the added length; StringBuilder.Append adds nothing
        /// for null, so a null value or null data yields just the other part.
        /// </summary>
        public virtual void MyAppendData(string data)
        {
            BaseNode parentNode = ParentNode;
            int capacity = _value != null ? _value.Length : 0;
            if (data != null)
                capacity += data.Length;
            string newValue = new StringBuilder(capacity).Append(_value).Append(data).ToString();
            NodeChangedEventArgs args = GetEventArgs(this, parentNode, parentNode, _value, newValue, (int)XmlNodeChangedAction.Change);
            if (args != null)
                BeforeEvent(args);
            _value = newValue;
            if (args != null)
                AfterEvent(args);
        }

        /// <summary>
        /// Inserts at offset in the current text, e.g. "abc", offset 1, "XY" gives "aXYbc"; an
        /// offset past the end makes StringBuilder.Insert throw before any event is raised.
        /// </summary>
        public virtual void MyInsertData(int offset, string data)
        {
            BaseNode parentNode = ParentNode;
            int capacity = _value != null ? _value.Length : 0;
            if (data != null)
                capacity += data.Length;
            string newValue = new StringBuilder(capacity).Append(_value).Insert(offset, data).ToString();
            NodeChangedEventArgs args = GetEventArgs(this, parentNode, parentNode, _value, newValue, (int)XmlNodeChangedAction.Change);
            if (args != null)
                BeforeEvent(args);
            _value = newValue;
            if (args != null)
                AfterEvent(args);
        }

        internal bool IsXmlSpace(string str) => XmlCharType.SystemXmlInternal.IsOnlyWhitespace(str);
    }

    internal sealed class BaseNodeEnumerator : IEnumerator
    {
        internal BaseNode _parentNode;
        internal BaseNode _currentNode;
        internal bool _isReset;

        /// <summary>
        /// Starts reset, and the first MoveNext reads FirstChild again, so children added before
        /// iteration begins are still seen.
        /// </summary>
        internal BaseNodeEnumerator(BaseNode parentNode)
        {
            _parentNode = parentNode;
            _currentNode = parentNode.FirstChild;
            _isReset = true;
        }

        bool IEnumerator.MoveNext() => MyMoveNext();

        /// <summary>
        /// Once _currentNode becomes null, further calls keep returning false instead of
        /// restarting.
        /// </summary>
        internal bool MyMoveNext()
        {
            if (_isReset)
            {
                _currentNode = _parentNode.FirstChild;
                _isReset = false;
            }
            else if (_currentNode != null)
            {
                _currentNode = _currentNode.NextSibling;
            }
            return _currentNode != null;
        }

        void IEnumerator.Reset()
        {
            _isReset = true;
            _currentNode = _parentNode.FirstChild;
        }

        object IEnumerator.Current => Current;

        /// <summary>
        /// Throws before the first MoveNext, after Reset, and once the end has been passed.
        /// </summary>
        internal BaseNode Current
        {
            get
            {
                if (_isReset || _currentNode == null)
                    throw new InvalidOperationException(ChloeMsg.EnumOperationCantHappen);
                return _currentNode;
            }
        }
    }
}
