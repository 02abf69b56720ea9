/*
 * Base for document nodes: construction registers the node with its owning TemplateDocument's
 * _tags and with _elements or _attributes by type, and Text is cut lazily from the owner's _output
 * using _index and _length.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a node of a document.
    /// </summary>
    internal abstract class TemplateNode
    {
        #region ===== fields =====
        internal TemplateDocument _owner;
        string _text;
        internal int _index;
        internal int _length;
        int _recordedLength;
        internal int _endIndex;
        internal seytlj _nodeType;
        #endregion

        #region ===== constructors =====
        internal TemplateNode(TemplateDocument owner, seytlj nodeType)
        {
            _owner = owner;
            _nodeType = nodeType;

            if (nodeType == seytlj.Element)
            {
                _owner._elements.Add(this);
            }
            else if (nodeType == seytlj.Attribute)
            {
                _owner._attributes.Add(this);
            }

            // Every node goes into _tags whatever its type, keeping document order for
            // ElementPrefix.
            _owner._tags.Add(this);
        }
        #endregion

        #region ===== properties =====
        /// <summary>
        /// Get or set the node text.
        /// </summary>
        public string Text
        {
            get
            {
                if (_text == null)
                {
                    // Cached on first read, so later changes to _index, _length or _output do not
                    // alter it; a read before _length is set caches an empty string.
                    _text = _owner._output.Substring(_index, _length);
                }
                return _text;
            }
            internal set
            {
                _text = value;
            }
        }

        public seytlj NodeType
        {
            get
            {
                return _nodeType;
            }
        }

        /// <summary>
        /// Returns _recordedLength, which is separate from the _length that the parser sets and
        /// Text uses.
        /// </summary>
        public int Length
        {
            get
            {
                return _recordedLength;
            }
            internal set
            {
                _recordedLength = value;
            }
        }

        public int EndIndex
        {
            get
            {
                return _endIndex;
            }
        }

        public int Index
        {
            get
            {
                return _index;
            }
        }
        #endregion
    }
}
