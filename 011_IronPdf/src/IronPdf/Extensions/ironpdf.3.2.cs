/*
 * Parses a template into alternating text and code nodes and can rebuild a script from them; it
 * also checks code-access permissions and copies files. TemplateParser.Load reads the whole input
 * into text, clears the three node collections, then Parse walks the characters with a two-state
 * machine, switching at OpenDelimiter and CloseDelimiter. Each Node adds itself to the parser's
 * collections when constructed, so nodes holds every node in creation order. Script then joins
 * code nodes verbatim and replaces each text node with WriteStatement plus a numbered placeholder.
 * Node.Text and CodeNode.Code are sliced from the loaded text on first read and cached.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal sealed class PermissionChecker : xmuxfo
    {
        /// <summary>
        /// Builds a one-permission set and tests it against the current AppDomain's grant set, so
        /// the result is true only when the domain already holds registry permission in the
        /// requested state.
        /// </summary>
        public bool HasRegistryPermission()
        {
            System.Security.PermissionSet permissions = new System.Security.PermissionSet((System.Security.Permissions.PermissionState)xmuzqi.dmgoao(0));
            System.Security.Permissions.RegistryPermission permission = new System.Security.Permissions.RegistryPermission((System.Security.Permissions.PermissionState)xmuzqi.dmgoao(1));
            permissions.AddPermission(permission);
            return permissions.IsSubsetOf(System.AppDomain.CurrentDomain.PermissionSet);
        }

        /// <summary>
        /// Same subset test as HasRegistryPermission, but for DNS permission.
        /// </summary>
        public bool HasDnsPermission()
        {
            System.Security.PermissionSet permissions = new System.Security.PermissionSet((System.Security.Permissions.PermissionState)xmuzqi.dmgoao(0));
            System.Net.DnsPermission permission = new System.Net.DnsPermission((System.Security.Permissions.PermissionState)xmuzqi.dmgoao(1));
            permissions.AddPermission(permission);
            return permissions.IsSubsetOf(System.AppDomain.CurrentDomain.PermissionSet);
        }
    }

    internal sealed class ParserException : System.Exception
    {
        public ParserException(string message)
            : base(message)
        {
        }
    }

    internal struct FileUtility
    {
        /// <summary>
        /// Copies sourcePath over destinationPath. A missing source is not an error: the method
        /// returns without touching the destination.
        /// </summary>
        internal static void RestoreFile(string sourcePath, string destinationPath)
        {
            if (!System.IO.File.Exists(sourcePath))
            {
                return;
            }
            // Creates the destination folder chain first; Directory.CreateDirectory does nothing
            // if it already exists. GetDirectoryName returns null for a root path, and
            // CreateDirectory then throws.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(destinationPath));
            // Attributes on an existing destination are masked before the copy, because File.Copy
            // can refuse to overwrite a file whose attributes forbid it.
            ResetAttributes(destinationPath);
            System.IO.File.Copy(sourcePath, destinationPath, xmuzqi.dmgoao(1) != 0);
        }

        /// <summary>
        /// Does nothing when the file is absent, so it is safe to call before the destination has
        /// ever been written.
        /// </summary>
        internal static void ResetAttributes(string path)
        {
            if (!System.IO.File.Exists(path))
            {
                return;
            }
            // ANDs the current attribute bits with a mask, so this can only clear attributes,
            // never add them.
            System.IO.File.SetAttributes(path, (System.IO.FileAttributes)((int)System.IO.File.GetAttributes(path) & xmuzqi.dmgoao(29)));
        }
    }
}

namespace IronPdf.Extensions
{
    internal sealed partial class TemplateParser
    {
        /// <summary>
        /// The character at position, refreshed at the top of every Parse iteration.
        /// </summary>
        private int currentChar;
        /// <summary>
        /// Code nodes only, in creation order; a subset of nodes.
        /// </summary>
        internal NodeCollection codeNodes;
        /// <summary>
        /// The node Parse is currently extending; its length is fixed when the next delimiter is
        /// found.
        /// </summary>
        private Node currentNode;
        /// <summary>
        /// Every node, text and code alike, in creation order. Script depends on this order.
        /// </summary>
        internal NodeCollection nodes;
        private int position;
        private int lineNumber;
        /// <summary>
        /// Running total of CloseDelimiter lengths skipped so far, stamped onto each node as its
        /// Offset.
        /// </summary>
        private int delimiterOffset;
        private ParserState state;
        private System.Text.Encoding encoding;
        /// <summary>
        /// The complete loaded template. Node.Text slices it using each node's start and length.
        /// </summary>
        internal string text;
        internal NodeCollection textNodes;
        public string CloseDelimiter;
        public string OpenDelimiter;
        public string ExtraText;
        public string WriteStatement;
        /// <summary>
        /// Composite format string taking one argument, the running text-node index used by Script.
        /// </summary>
        private string placeholderFormat;

        /// <summary>
        /// Rebuilds the template as a script by walking nodes in order. A code node contributes its
        /// Code. A text node contributes WriteStatement followed by placeholderFormat filled with a
        /// counter that is advanced before use, so the Nth text node gets the Nth counter value.
        /// Each piece is followed by the same separator string. Other node kinds are skipped.
        /// </summary>
        public string Script
        {
            get
            {
                string message = "";
                int index = xmuzqi.dmgoao(0);
                foreach (Node node in nodes)
                {
                    xmuxfv kind = node.kind;
                    if (kind == xmuxfv.acnmi)
                    {
                        message = message + ((CodeNode)node).Code + xmuzql.dmgoay("", 63105);
                    }
                    else if (kind == xmuxfv.acnml)
                    {
                        index += xmuzqi.dmgoao(1);
                        message = message + WriteStatement + string.Format(placeholderFormat, (object)index) + xmuzql.dmgoay("", 63105);
                    }
                }
                return message;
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
                return nodes;
            }
        }
        public System.Text.Encoding Encoding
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
        /// Creating a node registers it in the parser's collections through the Node constructor,
        /// so nodes made here also appear in Nodes and Script.
        /// </summary>
        public CodeNode CreateCodeNode()
        {
            return (CodeNode)CreateNode(xmuxfv.acnmi);
        }
        public TextNode CreateTextNode()
        {
            return (TextNode)CreateNode(xmuxfv.acnml);
        }
        public void Load(System.IO.Stream stream)
        {
            Load(new System.IO.StreamReader(stream));
        }
        public void Load(System.IO.Stream stream, bool detectEncodingFromByteOrderMarks)
        {
            Load(new System.IO.StreamReader(stream, detectEncodingFromByteOrderMarks));
        }
        public void Load(System.IO.Stream stream, System.Text.Encoding encoding)
        {
            Load(new System.IO.StreamReader(stream, encoding));
        }
        public void Load(System.IO.Stream stream, System.Text.Encoding encoding, bool detectEncodingFromByteOrderMarks)
        {
            Load(new System.IO.StreamReader(stream, encoding, detectEncodingFromByteOrderMarks));
        }
        public void Load(System.IO.Stream stream, System.Text.Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize)
        {
            Load(new System.IO.StreamReader(stream, encoding, detectEncodingFromByteOrderMarks, bufferSize));
        }
        public void Load(string path)
        {
            Load(new System.IO.StreamReader(path));
        }
        public void Load(string path, bool detectEncodingFromByteOrderMarks)
        {
            Load(new System.IO.StreamReader(path, detectEncodingFromByteOrderMarks));
        }
        public void Load(string path, System.Text.Encoding encoding)
        {
            Load(new System.IO.StreamReader(path, encoding));
        }
        public void Load(string path, System.Text.Encoding encoding, bool detectEncodingFromByteOrderMarks)
        {
            Load(new System.IO.StreamReader(path, encoding, detectEncodingFromByteOrderMarks));
        }
        public void Load(string path, System.Text.Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize)
        {
            Load(new System.IO.StreamReader(path, encoding, detectEncodingFromByteOrderMarks, bufferSize));
        }
        /// <summary>
        /// All overloads above end here. A StreamReader they create is disposed below, which also
        /// closes the caller's stream.
        /// </summary>
        public void Load(System.IO.TextReader reader)
        {
            // Collections are emptied before reading, so a reload never mixes nodes from two
            // inputs.
            codeNodes.ClearAll();
            textNodes.ClearAll();
            nodes.ClearAll();
            System.IO.StreamReader fileReader = reader as System.IO.StreamReader;
            try
            {
                // Encoding is recorded only for StreamReader input. For a StringReader or other
                // reader, the field keeps whatever an earlier load set, and GetEncoding falls back
                // to UTF-8 if it was never set.
                if (fileReader != null)
                {
                    encoding = fileReader.CurrentEncoding;
                }
                text = reader.ReadToEnd();
            }
            finally
            {
                // Only a StreamReader is disposed here; any other TextReader stays owned by the
                // caller.
                if (fileReader != null)
                {
                    ((System.IDisposable)fileReader).Dispose();
                }
            }
            // Parse runs after the reader is released, working purely on the in-memory text.
            Parse();
        }
        public void LoadText(string content)
        {
            Load(new System.IO.StringReader(content));
        }
        public void Save(System.IO.Stream stream)
        {
            // Uses the encoding recorded by Load, or UTF-8 if none was recorded.
            System.IO.StreamWriter writer = new System.IO.StreamWriter(stream, GetEncoding());
            Save(writer);
        }
        public void Save(System.IO.Stream stream, System.Text.Encoding encoding)
        {
            System.IO.StreamWriter writer = new System.IO.StreamWriter(stream, encoding);
            Save(writer);
        }
        public void Save(string path)
        {
            System.IO.StreamWriter writer = new System.IO.StreamWriter(path, xmuzqi.dmgoao(0) != 0, GetEncoding());
            Save(writer);
        }
        public void Save(string path, System.Text.Encoding encoding)
        {
            System.IO.StreamWriter writer = new System.IO.StreamWriter(path, xmuzqi.dmgoao(0) != 0, encoding);
            Save(writer);
        }
        public void Save(System.IO.StreamWriter writer)
        {
            WriteTo(writer);
        }
        /// <summary>
        /// Only flushes the given writer; every Save overload funnels into this call.
        /// </summary>
        public void WriteTo(System.IO.TextWriter writer)
        {
            writer.Flush();
        }
        /// <summary>
        /// Maps a node kind to its concrete class and throws NotSupportedException for any other
        /// kind. The constructor call also registers the node with this parser.
        /// </summary>
        internal Node CreateNode(xmuxfv kind)
        {
            if (kind == xmuxfv.acnmi)
            {
                return new CodeNode(this);
            }
            if (kind == xmuxfv.acnml)
            {
                return new TextNode(this);
            }
            throw new System.NotSupportedException();
        }
        internal System.Text.Encoding GetEncoding()
        {
            if (encoding != null)
            {
                return encoding;
            }
            return System.Text.Encoding.UTF8;
        }
        /// <summary>
        /// The first text node is created without BeginNode, so its start, line and offset keep
        /// their default of zero.
        /// </summary>
        private void Parse()
        {
            state = ParserState.Text;
            position = xmuzqi.dmgoao(0);
            currentNode = CreateNode(xmuxfv.acnml);
            while (position < text.Length)
            {
                currentChar = text[position];
                // Called once per iteration before the delimiter tests, which compare text at
                // position minus one.
                vhncdy();
                if (state == ParserState.Text)
                {
                    // A delimiter is considered only while position plus its length is still below
                    // text.Length. With a two-character delimiter and text of length 10, matches
                    // are tested only while position is below 8, so a delimiter touching the end
                    // of the text stays inside the current node.
                    if (position + OpenDelimiter.Length < text.Length && text.Substring(position - xmuzqi.dmgoao(1), OpenDelimiter.Length) == OpenDelimiter)
                    {
                        state = ParserState.Code;
                        // The text node ends just before the open delimiter; the delimiter itself
                        // belongs to the new code node.
                        currentNode.length = position - xmuzqi.dmgoao(1) - currentNode.start;
                        currentNode = CreateNode(xmuxfv.acnmi);
                        BeginNode();
                    }
                }
                else if (state == ParserState.Code)
                {
                    if (position + CloseDelimiter.Length < text.Length && text.Substring(position - xmuzqi.dmgoao(1), CloseDelimiter.Length) == CloseDelimiter)
                    {
                        state = ParserState.Text;
                        // A code node's length includes the close delimiter, which CodeNode.Code
                        // later strips along with the open delimiter.
                        currentNode.length = position + CloseDelimiter.Length - currentNode.start;
                        currentNode = CreateNode(xmuxfv.acnml);
                        delimiterOffset += CloseDelimiter.Length;
                        // Skips past the close delimiter so its characters are not scanned again
                        // as text.
                        position += CloseDelimiter.Length;
                        BeginNode();
                    }
                }
            }
            // Closes whichever node was open when the input ran out, so trailing text, or a code
            // block that was never closed, still gets a length.
            currentNode.length = position - currentNode.start;
        }
        /// <summary>
        /// Starts the new current node one character back, at the delimiter found by the test that
        /// used position minus one. It copies the running line and offset counters onto it.
        /// </summary>
        private void BeginNode()
        {
            currentNode.Line = lineNumber;
            currentNode.offset = delimiterOffset;
            currentNode.start = position - xmuzqi.dmgoao(1);
            currentNode.length = xmuzqi.dmgoao(0);
        }
        private enum ParserState : int
        {
            Text = 0,
            Code = 1,
        }
    }

    internal sealed class CodeNode : Node
    {
        private string code;

        internal CodeNode(TemplateParser parser) : base(parser, xmuxfv.acnmi)
        {
        }

        /// <summary>
        /// Computed on first read and cached; assigning a value replaces the cached code. The
        /// result has the delimiters removed and is trimmed.
        /// </summary>
        public string Code
        {
            get
            {
                if (code == null)
                {
                    code = Text.Substring(parser.OpenDelimiter.Length, Text.Length - parser.CloseDelimiter.Length - parser.OpenDelimiter.Length - xmuzqi.dmgoao(1)).Trim();
                    // A marked block is rewritten as a write call: part of its start is dropped
                    // and WriteStatement is put in front.
                    if (code.StartsWith(xmuzql.dmgoay("", 57429)))
                    {
                        code = parser.WriteStatement + code.Substring(xmuzqi.dmgoao(1), code.Length - xmuzqi.dmgoao(1));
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

    internal abstract class Node
    {
        internal TemplateParser parser;
        private string text;
        internal int start;
        internal int length;
        private int line;
        internal int offset;
        internal xmuxfv kind;

        /// <summary>
        /// Self-registration happens here. A code-kind node goes into codeNodes, a text-kind node
        /// into textNodes, and every node into nodes. A parser whose collections are missing
        /// therefore cannot build nodes.
        /// </summary>
        internal Node(TemplateParser parser, xmuxfv kind)
        {
            this.parser = parser;
            this.kind = kind;
            if (kind == xmuxfv.acnmi)
            {
                this.parser.codeNodes.Add(this);
            }
            else if (kind == xmuxfv.acnml)
            {
                this.parser.textNodes.Add(this);
            }
            this.parser.nodes.Add(this);
        }

        /// <summary>
        /// Sliced from the parser's text on first read and cached. Changing start or length
        /// afterwards, or reloading the parser, does not update a value already read.
        /// </summary>
        public string Text
        {
            get
            {
                if (text == null)
                {
                    text = parser.text.Substring(start, length);
                }
                return text;
            }
            internal set
            {
                text = value;
            }
        }
        public xmuxfv Kind
        {
            get
            {
                return kind;
            }
        }
        public int Line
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
        public int Offset
        {
            get
            {
                return offset;
            }
        }
        public int Start
        {
            get
            {
                return start;
            }
        }
    }

    /// <summary>
    /// A list wrapper that rejects null on Add, AddFirst, Remove and IndexOf.
    /// </summary>
    internal sealed class NodeCollection : System.Collections.IEnumerable
    {
        private TemplateParser parser;
        private System.Collections.Generic.IList<Node> items = new System.Collections.Generic.List<Node>();

        internal NodeCollection(TemplateParser parser)
        {
            this.parser = parser;
        }
        public TemplateParser Parser
        {
            get
            {
                return parser;
            }
        }
        public int Count
        {
            get
            {
                return items.Count;
            }
        }
        public Node this[int index]
        {
            get
            {
                return items[index];
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        public void Add(Node item)
        {
            if (item == null)
            {
                throw new System.ArgumentNullException(xmuzql.dmgoay("", 59494));
            }
            items.Add(item);
        }
        public NodeCollection.Enumerator GetEnumerator()
        {
            return new NodeCollection.Enumerator(items);
        }
        public void AddFirst(Node item)
        {
            if (item == null)
            {
                throw new System.ArgumentNullException(xmuzql.dmgoay("", 63298));
            }
            items.Insert(xmuzqi.dmgoao(0), item);
        }
        /// <summary>
        /// Looks the node up by reference and throws IndexOutOfRangeException when the node is not
        /// in this collection.
        /// </summary>
        public void Remove(Node item)
        {
            if (item == null)
            {
                throw new System.ArgumentNullException(xmuzql.dmgoay("", 61417));
            }
            int index = IndexOf(item);
            if (index == -1)
            {
                throw new System.IndexOutOfRangeException();
            }
            RemoveAt(index);
        }
        public void Clear()
        {
            items.Clear();
        }
        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }
        /// <summary>
        /// Same effect as Clear; Load uses this one.
        /// </summary>
        internal void ClearAll()
        {
            items.Clear();
        }
        /// <summary>
        /// Uses reference identity, not Equals, so only this exact node object matches; returns -1
        /// when absent.
        /// </summary>
        internal int IndexOf(Node node)
        {
            if (node == null)
            {
                throw new System.ArgumentNullException(xmuzql.dmgoay("", 62465));
            }
            for (int i = xmuzqi.dmgoao(0); i < items.Count; i += xmuzqi.dmgoao(1))
            {
                if ((object)items[i] == (object)node)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Reads the live list with no change check, so adding or removing nodes while enumerating
        /// shifts what is returned.
        /// </summary>
        public class Enumerator : System.Collections.IEnumerator
        {
            private int index;
            private System.Collections.Generic.IList<Node> items;

            internal Enumerator(System.Collections.Generic.IList<Node> list)
            {
                items = list;
                index = -1;
            }
            /// <summary>
            /// Reading this before the first MoveNext, or after MoveNext returns false, hits the
            /// list indexer out of range.
            /// </summary>
            public Node Current
            {
                get
                {
                    return items[index];
                }
            }
            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }
            public bool MoveNext()
            {
                index += xmuzqi.dmgoao(1);
                return index < items.Count;
            }
            public void Reset()
            {
                index = -1;
            }
        }
    }

    internal sealed class TextNode : Node
    {
        internal TextNode(TemplateParser parser) : base(parser, xmuxfv.acnml)
        {
        }

        /// <summary>
        /// Alias for Node.Text. Setting it replaces the cached text but leaves start and length
        /// unchanged.
        /// </summary>
        public string Content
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
}
