/*
 * Splits template text into alternating text and code nodes marked off by caller-set open and
 * close tags, then rebuilds a script from them. A Load overload reads the whole input, keeps the
 * reader's encoding when it is a StreamReader, empties the three node collections and calls Parse.
 * Parse walks the source one character at a time, switching between a text state and a code state
 * and recording each node's start, length, line and column. Each node adds itself to its parser's
 * collections when constructed and slices its text lazily from the parser's source, and Output
 * then emits code bodies and numbered text placeholders in node order. The other types check
 * unrestricted registry or DNS permission against the current AppDomain and copy files over
 * read-only destinations.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Net;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    class PermissionChecker : newzrf
    {
        /// <summary>
        /// Builds a set holding only the unrestricted registry permission and reports whether the
        /// current AppDomain's granted set contains it; a fully trusted domain has an unrestricted
        /// set, so the result there is true.
        /// </summary>
        public Boolean HasRegistryPermission()
        {
            PermissionSet permissionSet = (new System.Security.PermissionSet(System.Security.Permissions.PermissionState.None));
            RegistryPermission registryPermission = (new System.Security.Permissions.RegistryPermission(System.Security.Permissions.PermissionState.Unrestricted));
            permissionSet.AddPermission(registryPermission);
            return permissionSet.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }

        /// <summary>
        /// Same subset test as HasRegistryPermission, applied to unrestricted DNS permission.
        /// </summary>
        public Boolean HasDnsPermission()
        {
            PermissionSet permissionSet = (new System.Security.PermissionSet(System.Security.Permissions.PermissionState.None));
            DnsPermission dnsPermission = (new System.Net.DnsPermission(System.Security.Permissions.PermissionState.Unrestricted));
            permissionSet.AddPermission(dnsPermission);
            return permissionSet.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }
    }

    class TemplateException : System.Exception
    {
        public TemplateException(String message)
            : base(message)
        {
        }
    }

    struct FileUtility
    {
        /// <summary>
        /// Returns without copying or throwing when the source file does not exist.
        /// </summary>
        internal static void CopyFile(String source, String destination)
        {
            if (!File.Exists(source))
            {
                return;
            }

            // The destination folder is created first and its read-only flag cleared, because
            // File.Copy with overwrite fails on a missing folder or a read-only target.
            Directory.CreateDirectory(Path.GetDirectoryName(destination));
            ClearReadOnly(destination);
            File.Copy(source, destination, true);
        }

        internal static void ClearReadOnly(String path)
        {
            if (!File.Exists(path))
            {
                return;
            }

            // Masks out only the ReadOnly bit, so every other attribute on the file is kept.
            File.SetAttributes(path, File.GetAttributes(path) & ~FileAttributes.ReadOnly);
        }
    }

    /// <summary>
    /// OpenTag and CloseTag must be set before any Load call, because Parse reads their lengths,
    /// and codeNodes, textNodes and allNodes must be non-null, because Load resets them.
    /// </summary>
    class TemplateParser
    {
        /// <summary>
        /// The character most recently taken by Parse; Advance uses it to decide whether to start a
        /// new line.
        /// </summary>
        private int currentChar;
        internal NodeCollection codeNodes;
        private TemplateNode currentNode;
        internal NodeCollection allNodes;
        /// <summary>
        /// Index of the next character to read, so the character being examined sits at position -
        /// 1.
        /// </summary>
        private int position;
        private int line;
        private int column;
        private ParseState state;
        private Encoding encoding;
        internal String source;
        internal NodeCollection textNodes;
        public String CloseTag;
        public String OpenTag;
        public String Option;
        public String OutputPrefix;
        private String textFormat;

        /// <summary>
        /// Walks allNodes in source order; each code node adds its trimmed body and each text node
        /// adds OutputPrefix plus textFormat filled with a running index, so the Nth placeholder
        /// (counting from 0) refers to the Nth entry of TextNodes.
        /// </summary>
        public String Output
        {
            get
            {
                String output = "";
                Int32 index = 0;
                foreach (TemplateNode node in allNodes)
                {
                    if (node.Kind == newzrm.xmccua)
                    {
                        output += ((CodeNode)node).Code + "\r\n";
                        continue;
                    }

                    if (node.Kind == newzrm.dwjgky)
                    {
                        output += OutputPrefix + string.Format(textFormat, index) + "\r\n";
                        ++index;
                    }
                }

                return output;
            }
        }

        public NodeCollection CodeNodes
        {
            get
            {
                return codeNodes;
            }
        }

        public NodeCollection Nodes
        {
            get
            {
                return allNodes;
            }
        }

        public Encoding CurrentEncoding
        {
            get
            {
                return encoding;
            }
        }

        public NodeCollection TextNodes
        {
            get
            {
                return textNodes;
            }
        }

        /// <summary>
        /// Constructing a node appends it to CodeNodes and Nodes, so a node made here, with start
        /// and length 0, also appears in Output.
        /// </summary>
        public CodeNode CreateCodeNode()
        {
            return (CodeNode)CreateNode(newzrm.xmccua);
        }

        public TextNode CreateTextNode()
        {
            return (TextNode)CreateNode(newzrm.dwjgky);
        }

        public void Load(Stream stream)
        {
            Load(new StreamReader(stream));
        }

        public void Load(Stream stream, Boolean detectEncoding)
        {
            Load(new StreamReader(stream, detectEncoding));
        }

        public void Load(Stream stream, Encoding textEncoding)
        {
            Load(new StreamReader(stream, textEncoding));
        }

        public void Load(Stream stream, Encoding textEncoding, Boolean detectEncoding)
        {
            Load(new StreamReader(stream, textEncoding, detectEncoding));
        }

        public void Load(Stream stream, Encoding textEncoding, Boolean detectEncoding, Int32 bufferSize)
        {
            Load(new StreamReader(stream, textEncoding, detectEncoding, bufferSize));
        }

        public void Load(String path)
        {
            Load(new StreamReader(path));
        }

        public void Load(String path, Boolean detectEncoding)
        {
            Load(new StreamReader(path, detectEncoding));
        }

        public void Load(String path, Encoding textEncoding)
        {
            Load(new StreamReader(path, textEncoding));
        }

        public void Load(String path, Encoding textEncoding, Boolean detectEncoding)
        {
            Load(new StreamReader(path, textEncoding, detectEncoding));
        }

        public void Load(String path, Encoding textEncoding, Boolean detectEncoding, Int32 bufferSize)
        {
            Load(new StreamReader(path, textEncoding, detectEncoding, bufferSize));
        }

        /// <summary>
        /// All Load overloads end here; the collections are emptied before the read so that each
        /// load replaces, not extends, the nodes.
        /// </summary>
        public void Load(TextReader reader)
        {
            codeNodes.Reset();
            textNodes.Reset();
            allNodes.Reset();

            StreamReader streamReader = reader as StreamReader;
            try
            {
                if (streamReader != null)
                {
                    // Only a StreamReader reports an encoding, so other readers leave the previous
                    // value in place.
                    encoding = streamReader.CurrentEncoding;
                }

                source = reader.ReadToEnd();
            }
            finally
            {
                // Disposing the StreamReader also closes the stream or file it wraps, so
                // Load(Stream) overloads consume the caller's stream.
                if (streamReader != null)
                {
                    ((IDisposable)streamReader).Dispose();
                }
            }

            Parse();
        }

        /// <summary>
        /// A StringReader is not a StreamReader, so the encoding from any earlier stream load is
        /// kept.
        /// </summary>
        public void LoadString(String text)
        {
            Load(new StringReader(text));
        }

        /// <summary>
        /// Uses the encoding of the last stream-based load, or UTF-8 when none was recorded.
        /// </summary>
        public void Save(Stream stream)
        {
            StreamWriter writer = new StreamWriter(stream, GetEncoding());
            Save(writer);
        }

        public void Save(Stream stream, Encoding textEncoding)
        {
            StreamWriter writer = new StreamWriter(stream, textEncoding);
            Save(writer);
        }

        public void Save(String path)
        {
            StreamWriter writer = new StreamWriter(path, false, GetEncoding());
            Save(writer);
        }

        public void Save(String path, Encoding textEncoding)
        {
            StreamWriter writer = new StreamWriter(path, false, textEncoding);
            Save(writer);
        }

        public void Save(StreamWriter writer)
        {
            Save((TextWriter)writer);
        }

        public void Save(TextWriter writer)
        {
            writer.Flush();
        }

        /// <summary>
        /// Any kind other than the two node kinds throws NotSupportedException.
        /// </summary>
        internal TemplateNode CreateNode(newzrm kind)
        {
            if (kind == newzrm.xmccua)
            {
                return new CodeNode(this);
            }
            else if (kind == newzrm.dwjgky)
            {
                return new TextNode(this);
            }

            throw new NotSupportedException();
        }

        internal Encoding GetEncoding()
        {
            return (encoding != null) ? encoding : Encoding.UTF8;
        }

        /// <summary>
        /// Moves past currentChar; after a newline the next character is counted as column 1 of the
        /// following line.
        /// </summary>
        private void Advance()
        {
            ++position;
            if (currentChar == '\n')
            {
                column = 1;
                ++line;
            }
            else
            {
                ++column;
            }
        }

        /// <summary>
        /// With OpenTag "&lt;%" and CloseTag "%&gt;", the source "a&lt;%x%&gt;bc" gives text "a"
        /// (start 0, length 1), code "&lt;%x%&gt;b" (start 1, length 6) and text "bc" (start 6,
        /// length 2).
        /// </summary>
        private void Parse()
        {
            state = ParseState.Text;
            position = 0;
            // The first text node is never passed to BeginNode, so it starts at 0 and keeps Line
            // and Column at 0.
            currentNode = CreateNode(newzrm.dwjgky);

            while (position < source.Length)
            {
                currentChar = source[position];
                Advance();
                switch (state)
                {
                    case ParseState.Text:
                        // A tag is matched only while position plus the tag length is less than
                        // the source length, so a tag must be followed by more characters; the
                        // comparison starts at position - 1, the character just read.
                        if (position + OpenTag.Length < source.Length &&
                            source.Substring(position - 1, OpenTag.Length) == OpenTag)
                        {
                            state = ParseState.Code;
                            // Ends the text node just before the first character of the open tag,
                            // which becomes the start of the code node.
                            currentNode.length = position - 1 - currentNode.start;
                            currentNode = CreateNode(newzrm.xmccua);
                            BeginNode();
                        }
                        break;
                    case ParseState.Code:
                        if (position + CloseTag.Length < source.Length &&
                            source.Substring(position - 1, CloseTag.Length) == CloseTag)
                        {
                            state = ParseState.Text;
                            // The code node's length reaches one character past the close tag,
                            // which is why Code subtracts an extra 1.
                            currentNode.length = position + CloseTag.Length - currentNode.start;
                            // Skips the rest of the close tag; column is moved by the same amount,
                            // since the tag is taken to hold no newline.
                            position += CloseTag.Length;
                            column += CloseTag.Length;
                            currentNode = CreateNode(newzrm.dwjgky);
                            BeginNode();
                        }
                        break;
                }
            }

            // Whichever node is open when the source ends runs to the end of the source.
            currentNode.length = position - currentNode.start;
        }

        /// <summary>
        /// Sets start to position - 1, which after an open tag is the tag's first character and
        /// after a close tag is the first character past it, because position has already been
        /// moved by CloseTag.Length.
        /// </summary>
        private void BeginNode()
        {
            currentNode.Line = line;
            currentNode.column = column;
            currentNode.start = position - 1;
            currentNode.length = 0;
        }

        /// <summary>
        /// Text means Parse is looking for OpenTag, Code means it is looking for CloseTag.
        /// </summary>
        enum ParseState
        {
            Text,
            Code,
        }
    }

    class CodeNode : TemplateNode
    {
        private String code;

        internal CodeNode(TemplateParser owner)
            : base(owner, newzrm.xmccua)
        {
        }

        /// <summary>
        /// Parsed once and cached; an assigned value replaces the cached body.
        /// </summary>
        public String Code
        {
            get
            {
                if (code == null)
                {
                    // Strips the open tag from the front and the close tag plus the trailing
                    // character from the back, then trims; for "<%x%>b" that is Substring(2, 6 - 2
                    // - 2 - 1), giving "x".
                    code = Text.Substring(parser.OpenTag.Length, Text.Length - parser.CloseTag.Length - parser.OpenTag.Length - 1).Trim();
                    // A body starting with "%PDF" has its first character replaced by
                    // OutputPrefix, so "%PDFx" becomes OutputPrefix + "PDFx".
                    if (code.StartsWith("%PDF"))
                    {
                        code = parser.OutputPrefix + code.Substring(1, code.Length - 1);
                    }
                }

                return code;
            }
            set
            {
                code = value;
            }
        }
    }

    abstract class TemplateNode
    {
        internal TemplateParser parser;
        private String text;
        internal Int32 start;
        internal Int32 length;
        private Int32 line;
        internal Int32 column;
        internal newzrm kind;

        /// <summary>
        /// Registration happens here, so every node built for a parser is already in allNodes and
        /// in the collection for its kind.
        /// </summary>
        internal TemplateNode(TemplateParser owner, newzrm nodeKind)
        {
            parser = owner;
            kind = nodeKind;
            if (nodeKind == newzrm.xmccua)
            {
                parser.codeNodes.Add(this);
            }
            else if (nodeKind == newzrm.dwjgky)
            {
                parser.textNodes.Add(this);
            }

            parser.allNodes.Add(this);
        }

        /// <summary>
        /// Sliced from the parser's source on first read and cached; setting Text (for example
        /// through Content) overrides the slice.
        /// </summary>
        public String Text
        {
            get
            {
                if (text == null)
                {
                    text = parser.source.Substring(start, length);
                }

                return text;
            }

            internal set
            {
                text = value;
            }
        }

        public newzrm Kind
        {
            get
            {
                return kind;
            }
        }

        public Int32 Line
        {
            get
            {
                return line;
            }

            internal set
            {
                line = value;
            }
        }

        public Int32 Column
        {
            get
            {
                return column;
            }
        }

        public Int32 Start
        {
            get
            {
                return start;
            }
        }
    }

    class TextNode : TemplateNode
    {
        internal TextNode(TemplateParser owner)
            : base(owner, newzrm.dwjgky)
        {
        }

        public String Content
        {
            get
            {
                return Text;
            }

            set
            {
                Text = value;
            }
        }
    }

    /// <summary>
    /// Wraps a list of nodes with reference-based lookup; Reset and Clear both empty it.
    /// </summary>
    class NodeCollection : IEnumerable
    {
        private TemplateParser owner;
        private IList<TemplateNode> nodes = new List<TemplateNode>();

        internal NodeCollection(TemplateParser parser)
        {
            owner = parser;
        }

        public TemplateParser Parser
        {
            get
            {
                return owner;
            }
        }

        public Int32 Count
        {
            get
            {
                return nodes.Count;
            }
        }

        public TemplateNode this[Int32 index]
        {
            get
            {
                return nodes[index];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(TemplateNode node)
        {
            if (node == null)
            {
                throw new ArgumentNullException("value");
            }

            nodes.Add(node);
        }

        /// <summary>
        /// Returning the typed enumerator lets foreach yield TemplateNode directly, as Output's
        /// loop does.
        /// </summary>
        public NodeEnumerator GetEnumerator()
        {
            return new NodeEnumerator(nodes);
        }

        public void AddFirst(TemplateNode node)
        {
            if (node == null)
            {
                throw new ArgumentNullException("value");
            }

            nodes.Insert(0, node);
        }

        /// <summary>
        /// Throws IndexOutOfRangeException when the node is not in the collection.
        /// </summary>
        public void Remove(TemplateNode node)
        {
            if (node == null)
            {
                throw new ArgumentNullException("value");
            }

            int index = IndexOf(node);
            if (index == -1)
            {
                throw new IndexOutOfRangeException();
            }

            RemoveAt(index);
        }

        public void Clear()
        {
            nodes.Clear();
        }

        public void RemoveAt(Int32 index)
        {
            nodes.RemoveAt(index);
        }

        internal void Reset()
        {
            nodes.Clear();
        }

        /// <summary>
        /// Compares by reference and returns the first matching index, or -1 when the node is
        /// absent.
        /// </summary>
        internal Int32 IndexOf(TemplateNode node)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }

            for (Int32 index = 0; index < nodes.Count; ++index)
            {
                if (nodes[index] == node)
                {
                    return index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Reads the live list, so changing the collection during enumeration is not detected.
        /// </summary>
        public class NodeEnumerator : IEnumerator
        {
            private Int32 index;
            private IList<TemplateNode> items;

            internal NodeEnumerator(IList<TemplateNode> nodes)
            {
                items = nodes;
                index = -1;
            }

            /// <summary>
            /// Before the first MoveNext the index is -1, so reading Current there throws from the
            /// list indexer.
            /// </summary>
            public TemplateNode Current
            {
                get
                {
                    return items[index];
                }
            }

            Object IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }

            public Boolean MoveNext()
            {
                ++index;
                return (index < items.Count);
            }

            public void Reset()
            {
                index = -1;
            }
        }
    }
}
