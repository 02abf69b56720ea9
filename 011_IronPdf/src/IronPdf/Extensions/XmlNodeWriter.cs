using System;
using System.Collections;
using System.Text;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class CanonicalProcessingInstruction : XmlProcessingInstruction, tmkvvn
    {
        /// <summary>
        /// Flags indicating whether to include or exclude the node.
        /// </summary>
        private bool includeNode;
        public CanonicalProcessingInstruction(string target, string data, XmlDocument document, bool include)
        : base(target, data, document)
        {
            includeNode = include;
        }
        /// <summary>
        /// When true, the node is written and hashed, otherwise it is skipped.
        /// </summary>
        public bool wsnjiy
        {
            //---------------------------------------------------------------------------------------------------
            // Node accessor
            //
            get { return includeNode; }
            set { includeNode = value; }
        }
        //---------------------------------------------------------------------------------------------------
        // Write the node to the specified string builder.
        //
        public void uswpss(System.Text.StringBuilder builder, int position, tmkvwd context)
        {
            // An excluded node contributes nothing, neither text nor separator characters, so it
            // leaves no trace in the canonical output.
            if (!wsnjiy)
                return;
            // Position 4 is the only case that emits the separator character before the
            // instruction; position 0 emits it after, and any other position emits neither.
            if (position == tmless.cilcdv(4))
                builder.Append((char)tmless.cilcdv(16));
            builder.Append(tmkwoh.acrifb(tmlesr.cilcds(64206), tmless.cilcdv(477)));
            builder.Append(this.Name);
            // Data is appended only when non-empty, so an instruction with null or empty data
            // produces no separator between name and closing text.
            if (this.Value != null && this.Value.Length > tmless.cilcdv(0))
                builder.Append(string.Concat(tmkwoh.acrifb(tmlesr.cilcds(64245), tmless.cilcdv(478)), this.Value));
            builder.Append(tmkwoh.acrifb(tmlesr.cilcds(64241), tmless.cilcdv(356)));
            // The trailing separator for position 0 is added after the closing text; the two
            // position checks are exclusive, so a node never gets both.
            if (position == 0)
                builder.Append((char)tmless.cilcdv(16));
        }

        /// <summary>
        /// Produces the same byte sequence that the string writer produces as text, so hashing and
        /// writing must keep identical steps and order.
        /// </summary>
        public void uswpst(System.Security.Cryptography.HashAlgorithm hash, int position, tmkvwd context)
        {
            if (!wsnjiy)
                return;
            // The encoding is built with the expression that is false here, so no byte order mark
            // is emitted; a preamble would change the hash.
            UTF8Encoding encoding = new UTF8Encoding(tmless.cilcdv(0) != 0);
            byte[] bytes;
            // Mirrors the leading separator written by the text writer for position 4; the bytes
            // must match that character exactly.
            if (position == tmless.cilcdv(4))
            {
                bytes = encoding.GetBytes(tmkwoh.acrifb(tmlesr.cilcds(64248), tmless.cilcdv(479)));
                // TransformBlock feeds each piece in turn without finalizing; the caller is
                // responsible for completing the hash after the last node.
                hash.TransformBlock(bytes, tmless.cilcdv(0), bytes.Length, bytes, tmless.cilcdv(0));
            }
            bytes = encoding.GetBytes(tmkwoh.acrifb(tmlesr.cilcds(64156), tmless.cilcdv(480)));
            hash.TransformBlock(bytes, tmless.cilcdv(0), bytes.Length, bytes, tmless.cilcdv(0));
            bytes = encoding.GetBytes(this.Name);
            hash.TransformBlock(bytes, tmless.cilcdv(0), bytes.Length, bytes, tmless.cilcdv(0));
            // The same non-empty test as the text path keeps hashed and written output in step for
            // null or empty data.
            if (this.Value != null && this.Value.Length > tmless.cilcdv(0))
            {
                bytes = encoding.GetBytes(string.Concat(tmkwoh.acrifb(tmlesr.cilcds(64155), tmless.cilcdv(482)), this.Value));
                hash.TransformBlock(bytes, tmless.cilcdv(0), bytes.Length, bytes, tmless.cilcdv(0));
            }
            bytes = encoding.GetBytes(tmkwoh.acrifb(tmlesr.cilcds(64135), tmless.cilcdv(483)));
            hash.TransformBlock(bytes, tmless.cilcdv(0), bytes.Length, bytes, tmless.cilcdv(0));
            // The trailing separator for position 0 is hashed last, after the closing text,
            // matching the order in the text writer.
            if (position == 0)
            {
                bytes = encoding.GetBytes(tmkwoh.acrifb(tmlesr.cilcds(64248), tmless.cilcdv(479)));
                hash.TransformBlock(bytes, tmless.cilcdv(0), bytes.Length, bytes, tmless.cilcdv(0));
            }
        }
    }
    /// <summary>
    /// Encapsulates an entity reference node.
    /// </summary>
    internal sealed class CanonicalEntityReference : XmlEntityReference, tmkvvn
    {
        private bool includeNode;
        public CanonicalEntityReference(string name, XmlDocument document, bool include)
        : base(name, document)
        {
            includeNode = include;
        }
        /// <summary>
        /// When true, the node is written and hashed, otherwise it is skipped.
        /// </summary>
        public bool wsnjiy
        {
            //---------------------------------------------------------------------------------------------------
            // Node accessor
            //
            get { return includeNode; }
            set { includeNode = value; }
        }
        //---------------------------------------------------------------------------------------------------
        // Write a node and its children to the specified string builder.
        //
        public void uswpss(System.Text.StringBuilder builder, int position, tmkvwd context)
        {
            // Children are written through a shared helper only when included; an excluded
            // reference drops its whole subtree.
            if (wsnjiy)
                tmkvvo.kofdyw(this, builder, position, context);
        }
        public void uswpst(System.Security.Cryptography.HashAlgorithm hash, int position, tmkvwd context)
        {
            // Hashing uses the helper's hash counterpart so the subtree produces the same bytes as
            // the written form.
            if (wsnjiy)
                tmkvvo.kofdyy(this, hash, position, context);
        }
    }
    /// <summary>
    /// Encapsulates a CData section.
    /// </summary>
    internal sealed class CanonicalCDataSection : XmlCDataSection, tmkvvn
    {
        private bool includeNode;
        public CanonicalCDataSection(string data, XmlDocument document, bool include)
        : base(data, document)
        {
            includeNode = include;
        }
        /// <summary>
        /// When true, the node is written and hashed, otherwise it is skipped.
        /// </summary>
        public bool wsnjiy
        {
            //---------------------------------------------------------------------------------------------------
            // Node accessor
            //
            get { return includeNode; }
            set { includeNode = value; }
        }
        //---------------------------------------------------------------------------------------------------
        // Write the node to the specified string builder.
        //
        public void uswpss(System.Text.StringBuilder builder, int position, tmkvwd context)
        {
            // The data is passed through a transform before appending, so the section is emitted
            // as transformed character data rather than raw with its CDATA delimiters.
            if (wsnjiy)
                builder.Append(tmkvxy.jleftp(this.Data));
        }
        public void uswpst(System.Security.Cryptography.HashAlgorithm hash, int position, tmkvwd context)
        {
            bool include = wsnjiy;
            // The loop body runs at most once because of the break, so it behaves as a single
            // conditional on inclusion.
            while (include)
            {
                // No byte order mark, so only the transformed data bytes enter the hash.
                UTF8Encoding encoding = new UTF8Encoding(tmless.cilcdv(0) != 0);
                byte[] bytes = encoding.GetBytes(tmkvxy.jleftp(this.Data));
                hash.TransformBlock(bytes, tmless.cilcdv(0), bytes.Length, bytes, tmless.cilcdv(0));
                break;
            }
        }
    }
    /// <summary>
    /// Provides a light-weight implementation of an XmlNodeList object. 
    /// </summary>
    internal sealed class CanonicalNodeList : XmlNodeList, IList
    {
        //--------------------------------------------------
        // Private member variables.
        //
        private ArrayList nodes;
        //--------------------------------------------------
        // Constructor.
        //
        internal CanonicalNodeList()
        : base()
        {
            // Backed by an untyped ArrayList; the public mutators check that each value is an
            // XmlNode so Item can cast without failing.
            nodes = new ArrayList();
        }
        /// <summary>
        /// Retrieves the entry at the specified index.
        /// </summary>
        /// <returns>
        /// The <see cref="XmlNode"/> stored at the specified index.
        /// </returns> 
        public override XmlNode Item(int index)
        {
            // An out-of-range index throws from the ArrayList rather than returning null.
            return (XmlNode)nodes[index];
        }
        /// <summary>
        /// Retrieves an enumerator to iterate through the list.
        /// </summary>
        /// <returns>
        /// <see cref="IEnumerator"/> for the <see cref="XmlNodeList"/>.
        /// </returns>
        public override IEnumerator GetEnumerator()
        {
            return nodes.GetEnumerator();
        }
        /// <summary>
        /// Gets the number of nodes in the XmlNodeList.
        /// </summary>
        /// <returns>
        /// The number of nodes in the XmlNodeList.
        /// </returns>
        public override int Count
        {
            get
            {
                return nodes.Count;
            }
        }
        /// <summary>
        /// Adds a node to the end of the nodes in the XmlNodeList.
        /// </summary>
        /// <param name="value">
        /// The <see cref="XmlNode"/> to add to the <see cref="IList"/>
        /// </param>
        /// <returns>
        /// The position into which the new element was inserted.
        /// </returns>
        public int Add(object value)
        {
            // Rejects anything that is not an XmlNode, including null, before storing it.
            while (!(value is XmlNode))
                throw new ArgumentException(tmkvvi.lwdyrz(tmkwoh.acrifb(tmlesr.cilcds(64142), tmless.cilcdv(484))), tmkwoh.acrifb(tmlesr.cilcds(64019), tmless.cilcdv(485)));
            return nodes.Add(value);
        }
        /// <summary>
        /// Removes all members from the XmlNodeList.
        /// </summary>
        public void Clear()
        {
            nodes.Clear();
        }
        /// <summary>
        /// Gets a value stating whether the existing nodes are contained in the list.
        /// </summary>
        public bool Contains(object value)
        {
            return nodes.Contains(value);
        }
        /// <summary>
        /// Gets the position in the list of a specific node.
        /// </summary>
        public int IndexOf(object value)
        {
            return nodes.IndexOf(value);
        }
        /// <summary>
        /// Inserts a value into a specific position in an XmlNodeList.
        /// </summary>
        public void Insert(int index, object value)
        {
            // Same type check as Add, so every stored entry stays castable to XmlNode.
            while (!(value is XmlNode))
                throw new ArgumentException(tmkvvi.lwdyrz(tmkwoh.acrifb(tmlesr.cilcds(64000), tmless.cilcdv(486))), tmkwoh.acrifb(tmlesr.cilcds(64405), tmless.cilcdv(487)));
            nodes.Insert(index, value);
        }
        /// <summary>
        /// Removes a member from the XmlNodeList.
        /// </summary>
        public void Remove(object value)
        {
            nodes.Remove(value);
        }
        /// <summary>
        /// Removes the member at the specified position.
        /// </summary>
        public void RemoveAt(int index)
        {
            nodes.RemoveAt(index);
        }
        /// <summary>
        /// Gets a value indicating if the list is a fixed size.
        /// </summary>
        public bool IsFixedSize
        {
            get
            {
                return nodes.IsFixedSize;
            }
        }
        /// <summary>
        /// Gets a value indicating if the list is read only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return nodes.IsReadOnly;
            }
        }
        /// <summary>
        /// Gets and sets the value at a given index.
        /// </summary>
        object IList.this[int index]
        {
            get
            {
                return nodes[index];
            }
            set
            {
                // The indexer setter applies the same check so a replacement cannot slip a
                // non-node into the list.
                while (!(value is XmlNode))
                    throw new ArgumentException(tmkvvi.lwdyrz(tmkwoh.acrifb(tmlesr.cilcds(64389), tmless.cilcdv(488))), tmkwoh.acrifb(tmlesr.cilcds(64362), tmless.cilcdv(489)));
                nodes[index] = value;
            }
        }
        /// <summary>
        /// Copies the entire XmlNodeList to a one-dimensional <see cref="Array"/>.
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            nodes.CopyTo(array, index);
        }
        /// <summary>
        /// The object used to lock the list for synchronous access.
        /// </summary>
        public object SyncRoot
        {
            get
            {
                return nodes.SyncRoot;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the XmlNodeList is synchronized.
        /// </summary>
        public bool IsSynchronized
        {
            get
            {
                return nodes.IsSynchronized;
            }
        }
    }
    /// <summary>
    /// Provides a simple ordinal comparison of XmlNode objects.
    /// </summary>
    internal sealed class NodeNameComparer : IComparer
    {
        internal NodeNameComparer()
        : base()
        {
        }
        /// <summary>
        /// Orders by namespace URI, then by local name, both ordinal, so the order does not depend
        /// on culture.
        /// </summary>
        public int Compare(object first, object second)
        {
            XmlNode firstNode = first as XmlNode;
            // Only the raw arguments are tested for null; a non-null argument that is not an
            // XmlNode leaves the cast result null and the comparison fails when it is used.
            while (first != null)
            {
                XmlNode secondNode = second as XmlNode;
                while (second != null)
                {
                    int result = String.CompareOrdinal(firstNode.NamespaceURI, secondNode.NamespaceURI);
                    while (result == 0)
                    {
                        return String.CompareOrdinal(firstNode.LocalName, secondNode.LocalName);
                    }
                    return result;
                }
                break;
            }
            // Reached when either argument is null.
            throw new ArgumentException();
        }
    }
    /// <summary>
    /// Orders nodes so that nodes matching the namespace test come first, then by local name.
    /// </summary>
    internal sealed class NamespaceNodeComparer : IComparer
    {
        internal NamespaceNodeComparer()
        : base()
        {
        }
        /// <summary>
        /// Nodes passing the shared test sort before all others and compare equal among themselves;
        /// remaining nodes sort by ordinal local name.
        /// </summary>
        public int Compare(object first, object second)
        {
            XmlNode firstNode = first as XmlNode;
            while (first != null)
            {
                XmlNode secondNode = second as XmlNode;
                while (second != null)
                {
                    bool firstMatches = tmkvxy.jlefss(firstNode);
                    bool secondMatches = tmkvxy.jlefss(secondNode);
                    while (firstMatches && secondMatches)
                        return tmless.cilcdv(0);
                    // A matching first node precedes a non-matching second node.
                    while (firstMatches)
                        return -1;
                    // A matching second node makes the first sort after it; only the sign of the
                    // returned value matters to sorting.
                    while (secondMatches)
                        return tmless.cilcdv(2);
                    return String.CompareOrdinal(firstNode.LocalName, secondNode.LocalName);
                }
                break;
            }
            // Reached when either argument is null, as in the name comparer.
            throw new ArgumentException();
        }
    }
    /// <summary>
    /// Provides an in-memory storage for Xml namespace and attribute nodes.
    /// </summary>
    internal sealed class NamespaceFrame
    {
        //--------------------------------------------------
        // Private member variables.
        //
        private Hashtable namespaceAttributes = new Hashtable();
        /// <summary>
        /// Namespace declarations and ordinary attributes are kept in separate tables, so the same
        /// key may appear once in each.
        /// </summary>
        private Hashtable attributes = new Hashtable();
        //--------------------------------------------------
        // Constructor.
        //
        internal NamespaceFrame()
        : base()
        {
        }
        //--------------------------------------------------
        // Adds a xmlns attribute.
        //
        internal void AddNamespace(XmlAttribute attribute)
        {
            // The key is derived from the attribute by a shared helper; Hashtable.Add throws if
            // that key is already present, so a frame holds at most one declaration per key.
            namespaceAttributes.Add(tmkvxy.jlefsu(attribute), attribute);
        }
        //--------------------------------------------------
        // Finds a ns node for a given prefix.
        //
        internal XmlAttribute GetNamespace(string prefix)
        {
            // Returns null when no declaration is stored under the prefix.
            return (XmlAttribute)namespaceAttributes[prefix];
        }
        //--------------------------------------------------
        // Adds an attribute.
        //
        internal void AddAttribute(XmlAttribute attribute)
        {
            // A second attribute with the same derived key throws rather than replacing the first.
            attributes.Add(tmkvxy.jlefsu(attribute), attribute);
        }
        //--------------------------------------------------
        // Finds an attribute node for a given name.
        //
        internal XmlAttribute GetAttribute(string name)
        {
            // Returns null for an unknown name.
            return (XmlAttribute)attributes[name];
        }
        //--------------------------------------------------
        // Gets the attribute hash.
        //
        internal Hashtable GetAttributes()
        {
            // The live table is returned, not a copy, so changes made by the caller affect this
            // frame.
            return attributes;
        }
        //=============================================================
        //                INTERNAL METHODS
        //=============================================================
        internal static int MapCode(int value)
        {
            int code = value;
            // The switch subtracts a fixed offset from the input and maps each listed difference
            // to a fixed result; any other value falls to the default result.
            switch (code - ((tmless.cilcdv(490) ^ tmless.cilcdv(491)) - tmless.cilcdv(492) + tmless.cilcdv(493)))
            {
                case 6:
                    return -(tmless.cilcdv(494) - tmless.cilcdv(495)) - tmless.cilcdv(496);
                case 8:
                    return -(tmless.cilcdv(497) ^ tmless.cilcdv(498));
                case 4:
                    return ~(tmless.cilcdv(499) - tmless.cilcdv(500));
                case 1:
                    return tmless.cilcdv(501) + tmless.cilcdv(502) - tmless.cilcdv(503) ^ tmless.cilcdv(504);
                case 9:
                    return -~tmless.cilcdv(505) + tmless.cilcdv(506);
                case 0:
                    return tmless.cilcdv(507) - tmless.cilcdv(508) >> tmless.cilcdv(1);
                case 11:
                    return tmless.cilcdv(509) + tmless.cilcdv(510) ^ tmless.cilcdv(511);
                case 10:
                    return -tmless.cilcdv(512) - tmless.cilcdv(513);
                case 13:
                    return -~tmless.cilcdv(82);
                case 16:
                    return -tmless.cilcdv(514) >> tmless.cilcdv(34);
                default:
                    return ~(-tmless.cilcdv(515) ^ tmless.cilcdv(516)) - tmless.cilcdv(517);
            }
        }
    }
}
