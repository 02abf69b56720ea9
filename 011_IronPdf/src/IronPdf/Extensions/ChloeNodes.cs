/*
 * Node types for an in-memory XML-style tree built on BaseNode. ChildNodeList presents a
 * container's children as an indexable list by walking the FirstChild/NextSibling chain on each
 * call, so it keeps no copy and reflects the tree as it is at that moment. DeclarationNode stores
 * its version, encoding and standalone parts separately. It rebuilds its Value text from them on
 * read, and on write it parses the text through DocumentLoader and restores all three parts if any
 * is rejected. FragmentNode is a container that reports no parent but keeps its owning document in
 * parentNode, and it limits which node types it takes and where a declaration may go.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Live view over a container's children with nothing cached, so each index lookup or Length
    /// read walks the sibling chain again.
    /// </summary>
    internal class ChildNodeList : BaseNodeList
    {
        private BaseNode _container;
        public ChildNodeList(BaseNode container) => _container = container;

        /// <summary>
        /// Counts pindex down while stepping through siblings, e.g. pindex 2 returns
        /// FirstChild.NextSibling.NextSibling; a negative index or one at or past the end returns
        /// null instead of throwing.
        /// </summary>
        public override BaseNode GetNodeAt(int pindex)
        {
            if (pindex >= 0)
            {
                BaseNode nextNode = _container.FirstChild;
                while (nextNode != null)
                {
                    if (pindex == 0)
                        return nextNode;
                    nextNode = nextNode.NextSibling;
                    --pindex;
                }
            }
            return null;
        }

        /// <summary>
        /// Recounted by a full walk on every read, so a loop that uses Length as its bound walks
        /// the chain each time it checks.
        /// </summary>
        public override int Length
        {
            get
            {
                int length = 0;
                BaseNode nextNode = _container.FirstChild;
                while (nextNode != null)
                {
                    ++length;
                    nextNode = nextNode.NextSibling;
                }
                return length;
            }
        }

        public override IEnumerator GetEnumerator()
        {
            // An empty container gets the shared empty enumerator instead of a new
            // BaseNodeEnumerator.
            if (_container.FirstChild == null)
                return BaseDocument.EmptyEnumerator;
            return new BaseNodeEnumerator(_container);
        }
    }

    internal class DeclarationNode : LinkedNode
    {
        private const string YES = "yes";
        private const string NO = "no";
        private string _version;
        private string _encoding;
        private string _standalone;

        /// <summary>
        /// The version is checked first and must pass IsValidXmlVersion; a non-empty standalone
        /// must equal one of two fixed strings, or the constructor throws. A null encoding or
        /// standalone becomes an empty string through the setters.
        /// </summary>
        protected internal DeclarationNode(string version, string encoding, string standalone, BaseDocument document) :
            base(document)
        {
            if (!IsValidXmlVersion(version))
                throw new ArgumentException(ChloeMsg.InvalidVersion);
            if (standalone != null && standalone.Length > 0)
            {
                if (standalone != EncryptedStrings.Get(488719) && standalone != EncryptedStrings.Get(488715))
                    throw new ArgumentException(ChloeMsg.Format(ChloeMsg.InvalidStandalone, standalone));
            }
            Encoding = encoding;
            Standalone = standalone;
            Version = version;
        }

        public string Version
        {
            get => _version;
            internal set => _version = value;
        }

        public string Encoding
        {
            get => _encoding;
            // Null is stored as empty so Value can test Encoding.Length without a null check.
            set => _encoding = value == null ? string.Empty : value;
        }

        public string Standalone
        {
            get => _standalone;

            // Null becomes empty; an empty string or one of two fixed strings is kept; anything
            // else throws and leaves the previous value in place.
            set
            {
                if (value == null)
                {
                    _standalone = string.Empty;
                    return;
                }
                if (value.Length == 0 || value == EncryptedStrings.Get(488708) || value == EncryptedStrings.Get(488704))
                {
                    _standalone = value;
                    return;
                }
                throw new ArgumentException(ChloeMsg.Format(ChloeMsg.InvalidStandalone, value));
            }
        }

        public override string InnerText
        {
            get => Value;
            set => Value = value;
        }

        public override string Value
        {
            // Builds a fixed prefix, the version and a closing double quote, then adds the
            // encoding and standalone parts, each only when non-empty and each closed with a
            // double quote.
            get
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(EncryptedStrings.Get(488733));
                builder.Append(Version);
                builder.Append('"');
                if (Encoding.Length > 0)
                {
                    builder.Append(EncryptedStrings.Get(488727));
                    builder.Append(Encoding);
                    builder.Append('"');
                }
                if (Standalone.Length > 0)
                {
                    builder.Append(EncryptedStrings.Get(488939));
                    builder.Append(Standalone);
                    builder.Append('"');
                }
                return builder.ToString();
            }

            // Parses the text into up to three parts; Encoding and Standalone change only when the
            // parser returns a non-null part for them, while Version is assigned whatever was
            // parsed.
            set
            {
                string oldVersion = Version;
                string oldEncoding = Encoding;
                string oldStandalone = Standalone;
                string version = null;
                string encoding = null;
                string standalone = null;
                DocumentLoader.ParseDeclarationValue(value, out version, out encoding, out standalone);
                // If validation or a setter throws, the old values are restored before rethrowing,
                // so rejected text leaves the node as it was.
                try
                {
                    if (version != null && !IsValidXmlVersion(version))
                        throw new ArgumentException(ChloeMsg.InvalidVersion);
                    Version = version;
                    if (encoding != null)
                        Encoding = encoding;
                    if (standalone != null)
                        Standalone = standalone;
                }
                catch
                {
                    Encoding = oldEncoding;
                    Version = oldVersion;
                    Standalone = oldStandalone;
                    throw;
                }
            }
        }

        public override string Name => EncryptedStrings.Get(488953);

        public override string NodeName => Name;

        public override XmlNodeType NodeType => XmlNodeType.XmlDeclaration;

        /// <summary>
        /// Cloning goes through the document's factory, so the clone passes the same constructor
        /// checks; deep has no effect here.
        /// </summary>
        public override BaseNode CloneNode(bool deep) => Document.CreateDeclaration(Version, Encoding, Standalone);

        /// <summary>
        /// The declaration is written through the writer as a processing instruction carrying the whole
        /// Value text.
        /// </summary>
        public override void RetrieveSource(DocumentWriter writer) => writer.WriteProcessingInstruction(Name, Value);

        /// <summary>
        /// Writes nothing, because the declaration has no child content and RetrieveSource writes
        /// the whole node.
        /// </summary>
        public override void RetrieveValue(DocumentWriter serializer)
        {
        }

        /// <summary>
        /// Needs at least three characters, a '1' first and a '.' second, with the rest passing
        /// XmlCharType.IsOnlyDigits; e.g. "2.0" fails on its first character and "1." fails the
        /// length check.
        /// </summary>
        private bool IsValidXmlVersion(string version)
        {
            if (version.Length >= 3)
            {
                if (version[0] != '1')
                    return false;
                if (version[1] != '.')
                    return false;
                return XmlCharType.IsOnlyDigits(version, 2, version.Length - 2);
            }
            return false;
        }
    }

    /// <summary>
    /// Parentless container for grouping nodes. The document reference sits in the inherited
    /// parentNode field, which is why ParentNode is overridden to return null and Document casts
    /// parentNode back.
    /// </summary>
    internal class FragmentNode : BaseNode
    {
        private LinkedNode _lastChild;

        protected internal FragmentNode(BaseDocument document)
        {
            // A fragment needs an owning document, since Name, NodeName and CloneNode all read
            // from it.
            if (document == null)
                throw new ArgumentException(ChloeMsg.NullDocument);
            parentNode = document;
        }

        public override string Name => Document.DocumentFragmentName;

        public override string NodeName => Document.DocumentFragmentName;

        public override XmlNodeType NodeType => XmlNodeType.DocumentFragment;

        public override BaseNode ParentNode => null;

        public override BaseDocument Document => (BaseDocument)parentNode;

        public override string InnerXml => base.InnerXml;

        /// <summary>
        /// The clone is created by the same document, and children are copied only when deep is
        /// true, so a shallow clone is an empty fragment.
        /// </summary>
        public override BaseNode CloneNode(bool deep)
        {
            BaseDocument document = Document;
            FragmentNode clone = document.CreateDocumentFragment();
            if (deep)
                clone.CopyChildren(document, this, deep);
            return clone;
        }

        internal override bool IsContainer => true;

        internal override LinkedNode LastNode
        {
            get => _lastChild;
            set => _lastChild = value;
        }

        internal override bool IsValidChildType(XmlNodeType type)
        {
            switch (type)
            {
                case XmlNodeType.Element:
                case XmlNodeType.Text:
                case XmlNodeType.CDATA:
                case XmlNodeType.EntityReference:
                case XmlNodeType.ProcessingInstruction:
                case XmlNodeType.Comment:
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                    return true;
                // A declaration is accepted only while the first child isn't already one, so a
                // second declaration is refused once one leads the list.
                case XmlNodeType.XmlDeclaration:
                    BaseNode firstNode = FirstChild;
                    if (firstNode == null || firstNode.NodeType != XmlNodeType.XmlDeclaration)
                        return true;
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Any non-declaration may go anywhere; a declaration may be inserted after a node only
        /// when refChild is null and the fragment has no last child, i.e. is empty.
        /// </summary>
        internal override bool CanInsertAfter(BaseNode newChild, BaseNode refChild)
        {
            if (newChild.NodeType != XmlNodeType.XmlDeclaration)
                return true;
            if (refChild == null)
                return LastNode == null;
            return false;
        }

        /// <summary>
        /// A declaration may go before a node only when refChild is null or is the current first
        /// child, which keeps it at the front.
        /// </summary>
        internal override bool CanInsertBefore(BaseNode newChild, BaseNode refChild)
        {
            if (newChild.NodeType != XmlNodeType.XmlDeclaration)
                return true;
            if (refChild == null)
                return true;
            return refChild == FirstChild;
        }

        public override void RetrieveSource(DocumentWriter writer) => RetrieveValue(writer);

        /// <summary>
        /// Writes each child's full source in order with no markup of its own, so RetrieveSource
        /// and RetrieveValue produce the same output.
        /// </summary>
        public override void RetrieveValue(DocumentWriter writer)
        {
            foreach (BaseNode node in this)
                node.RetrieveSource(writer);
        }
    }
}
