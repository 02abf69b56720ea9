/*
 * Provides internal helpers for three jobs: checking whether the current AppDomain grants
 * unrestricted registry and DNS code-access permissions, copying a file over a destination that
 * may be read-only, and splitting text into comment and text elements. CommentParser is the core
 * of it. Every Load overload reads the whole input into text and calls ParseText, which walks it
 * character by character and creates elements through CreateElement. Each ParsedElement registers
 * itself in its parser's elements list, and in either comments or textBlocks, when it is
 * constructed, so the three ElementCollection instances stay in document order. Element positions
 * are stored as a start and a length into the parser's text, and Content and CommentText are cut
 * from it lazily.
 */
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.Text;
using System.Security.Permissions;
using Microsoft.Win32;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Utility functions to check if the runtime environment has certain permissions
    /// </summary>
    internal sealed class EnvironmentPermissions : vswofl
    {

        /// <summary>
        /// Does the application have unrestricted Registry Permission
        /// </summary>
        /// <returns></returns>
        public bool HasRegistryPermission()
        {
            // Builds a set holding only unrestricted registry permission. IsSubsetOf returns true
            // only when the current AppDomain's set grants at least that much, so a partially
            // granted registry permission yields false.
            var permissionSet = new PermissionSet(PermissionState.None);
            var writePermission = new RegistryPermission(PermissionState.Unrestricted);
            permissionSet.AddPermission(writePermission);
            return permissionSet.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }

        /// <summary>
        /// Does the application have unrestricted DNS Permission
        /// </summary>
        /// <returns></returns>
        public bool HasDnsPermission()
        {
            // Same subset test as the registry check, but for unrestricted DNS permission.
            var permissionSet = new PermissionSet(PermissionState.None);
            var writePermission = new DnsPermission(PermissionState.Unrestricted);
            permissionSet.AddPermission(writePermission);
            return permissionSet.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
        }

    }


    /// <Summary>
    /// Internal Use Only
    /// </Summary>
    internal sealed class InternalOperationException : Exception
    {

        /// <summary>
        /// Initializes a new instance of the exception class with the specified 
        /// error message.
        /// </summary>
        /// <param name="message">
        /// The message that indicates the reason this exception was thrown.
        /// </param>

        public InternalOperationException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Provides static helper methods for copying single files.
    /// </summary>
    internal struct FileHelper
    {
        /// <summary>
        /// Copies an existing file to a new file. Overwriting a file of the same name is allowed.
        /// </summary>
        /// <param name="sourceFileName">The file to copy.</param>
        /// <param name="destFileName">The name of the destination file. This cannot be a directory.</param>
        internal static void CopyFile(string sourceFileName, string destFileName)
        {
            // A missing source is ignored silently rather than raising, so callers cannot tell
            // from this method whether a copy happened.
            if (!File.Exists(sourceFileName))
            {
                return;
            }

            // Create the destination directory if it does not exist
            Directory.CreateDirectory(Path.GetDirectoryName(destFileName));
            // Clearing the read-only flag first matters because File.Copy with overwrite refuses
            // to replace a read-only destination.
            RemoveReadOnlyAttribute(destFileName);
            File.Copy(sourceFileName, destFileName, true);
        }

        /// <summary>
        /// Removes the read-only attribute from an existing file.
        /// </summary>
        /// <param name="path"></param>
        internal static void RemoveReadOnlyAttribute(string path)
        {
            // A path that does not exist is ignored, which lets CopyFile call this before the
            // destination file exists.
            if (!File.Exists(path))
            {
                return;
            }

            // The mask clears only the ReadOnly bit and keeps every other attribute, such as
            // Hidden or Archive, as it was.
            FileAttributes attributes = File.GetAttributes(path) & ~FileAttributes.ReadOnly;
            File.SetAttributes(path, attributes);
        }
    }
}
namespace IronPdf.Extensions
{
    /// <summary>
    /// Splits a text into comment elements and text elements.
    /// </summary>
    internal sealed class CommentParser
    {
        /// <summary>
        /// Character most recently read by ParseText; Advance inspects it to decide whether to move
        /// to a new line.
        /// </summary>
        private int currentChar;
        internal ElementCollection comments;
        private ParsedElement currentElement;
        internal ElementCollection elements;
        /// <summary>
        /// Index of the next character to read. After Advance it is one past currentChar, which is
        /// why element starts use position - 1.
        /// </summary>
        private int position;
        /// <summary>
        /// Line and column counters updated by Advance; column resets to 1 after each newline.
        /// </summary>
        private int line;
        private int column;
        private ParserState state;
        private Encoding encoding;
        internal string text;
        internal ElementCollection textBlocks;
        /// <summary>
        /// These markers are matched literally with Substring comparisons, and ParseText and
        /// CommentText read their Length, so they must be set before any Load call.
        /// </summary>
        public string CommentEnd;
        public string CommentStart;
        public string CommentMarker;
        public string LinePrefix;
        private string placeholderFormat;

        /// <summary>
        /// Rebuilds a listing in element order. Each comment contributes its CommentText, and each
        /// text block becomes LinePrefix plus placeholderFormat filled with a running index that
        /// counts text blocks only. For the elements text, comment, text, the lines are the
        /// placeholder for 0, the comment text, then the placeholder for 1, each ended by
        /// Environment.NewLine.
        /// </summary>
        public string Output
        {
            get
            {
                string ops = "";
                int index = 0;
                foreach (ParsedElement a in elements)
                {
                    if (a.ElementType == vswofs.pnppqu)
                    {
                        ops = ops + ((CommentElement)a).CommentText + Environment.NewLine;
                    }
                    else if (a.ElementType == vswofs.ffeaei)
                    {
                        ops = ops + LinePrefix + string.Format(placeholderFormat, index) + Environment.NewLine;
                        index++;
                    }
                }
                return ops;
            }
        }

        public ElementCollection Comments
        {
            get
            {
                return comments;
            }
        }

        public ElementCollection Elements
        {
            get
            {
                return elements;
            }
        }

        public Encoding CurrentEncoding
        {
            get
            {
                return encoding;
            }
        }

        public ElementCollection TextBlocks
        {
            get
            {
                return textBlocks;
            }
        }

        /// <summary>
        /// Because ParsedElement's constructor registers the element, the new comment is already
        /// appended to Comments and Elements when this returns; CreateTextBlock likewise appends to
        /// TextBlocks.
        /// </summary>
        public CommentElement CreateComment()
        {
            return (CommentElement)CreateElement(vswofs.pnppqu);
        }

        public TextElement CreateTextBlock()
        {
            return (TextElement)CreateElement(vswofs.ffeaei);
        }

        /// <summary>
        /// Every Stream and path overload wraps its input in a StreamReader and delegates to
        /// Load(TextReader), which disposes that reader and with it the underlying stream or file
        /// handle.
        /// </summary>
        public void Load(Stream stream)
        {
            Load(new StreamReader(stream));
        }

        public void Load(Stream stream, bool detectEncoding)
        {
            Load(new StreamReader(stream, detectEncoding));
        }

        public void Load(Stream stream, Encoding streamEncoding)
        {
            Load(new StreamReader(stream, streamEncoding));
        }

        public void Load(Stream stream, Encoding streamEncoding, bool detectEncoding)
        {
            Load(new StreamReader(stream, streamEncoding, detectEncoding));
        }

        public void Load(Stream stream, Encoding streamEncoding, bool detectEncoding, int bufferSize)
        {
            Load(new StreamReader(stream, streamEncoding, detectEncoding, bufferSize));
        }

        public void Load(string path)
        {
            Load(new StreamReader(path));
        }

        public void Load(string path, bool detectEncoding)
        {
            Load(new StreamReader(path, detectEncoding));
        }

        public void Load(string path, Encoding fileEncoding)
        {
            Load(new StreamReader(path, fileEncoding));
        }

        public void Load(string path, Encoding fileEncoding, bool detectEncoding)
        {
            Load(new StreamReader(path, fileEncoding, detectEncoding));
        }

        public void Load(string path, Encoding fileEncoding, bool detectEncoding, int bufferSize)
        {
            Load(new StreamReader(path, fileEncoding, detectEncoding, bufferSize));
        }

        public void Load(TextReader reader)
        {
            // Clearing all three collections first keeps elements from a previous load from mixing
            // with the new ones.
            comments.ClearInternal();
            textBlocks.ClearInternal();
            elements.ClearInternal();
            // Only a StreamReader supplies an encoding. For other readers, such as the
            // StringReader from LoadText, encoding keeps whatever value it already had.
            StreamReader b = reader as StreamReader;
            try
            {
                if (b != null)
                {
                    encoding = b.CurrentEncoding;
                }
                text = reader.ReadToEnd();
            }
            finally
            {
                // A reader that is a StreamReader is disposed here even when the caller supplied
                // it; other TextReader types are left open.
                if (b != null)
                {
                    ((IDisposable)b).Dispose();
                }
            }
            // Parsing starts only after the whole input is in memory, because ParseText indexes
            // text directly.
            ParseText();
        }

        public void LoadText(string content)
        {
            Load(new StringReader(content));
        }

        /// <summary>
        /// Saves without an explicit encoding reuse the encoding captured at load, falling back to
        /// UTF8 through GetEncoding.
        /// </summary>
        public void Save(Stream stream)
        {
            StreamWriter a = new StreamWriter(stream, GetEncoding());
            Save(a);
        }

        public void Save(Stream stream, Encoding streamEncoding)
        {
            StreamWriter a = new StreamWriter(stream, streamEncoding);
            Save(a);
        }

        public void Save(string path)
        {
            // Passing false makes StreamWriter overwrite an existing file instead of appending to
            // it.
            StreamWriter a = new StreamWriter(path, false, GetEncoding());
            Save(a);
        }

        public void Save(string path, Encoding fileEncoding)
        {
            StreamWriter a = new StreamWriter(path, false, fileEncoding);
            Save(a);
        }

        public void Save(StreamWriter writer)
        {
            Write(writer);
        }

        public void Write(TextWriter writer)
        {
            writer.Flush();
        }

        /// <summary>
        /// This is the single factory for elements. The element constructor adds the result to the
        /// parser's collections, so calling this always has that side effect, and any type value
        /// other than the two handled throws NotSupportedException.
        /// </summary>
        internal ParsedElement CreateElement(vswofs type)
        {
            switch (type)
            {
                case vswofs.pnppqu:
                    return new CommentElement(this);
                case vswofs.ffeaei:
                    return new TextElement(this);
            }
            throw new NotSupportedException();
        }

        internal Encoding GetEncoding()
        {
            if (encoding != null)
            {
                return encoding;
            }

            return System.Text.Encoding.UTF8;
        }

        /// <summary>
        /// Called after currentChar is set; it moves position past that character. A newline bumps
        /// line and resets column to 1, and any other character advances column.
        /// </summary>
        private void Advance()
        {
            position++;
            switch (currentChar)
            {
                case '\n':
                    column = 1;
                    line++;
                    break;
                default:
                    column++;
                    break;
            }
        }

        private void ParseText()
        {
            state = ParserState.Text;
            position = 0;
            // The first text block is never passed to StartElement, so it keeps start 0 and
            // default line and column values. Empty text leaves it with length 0.
            currentElement = CreateElement(vswofs.ffeaei);
            while (position < text.Length)
            {
                currentChar = text[position];
                Advance();
                switch (state)
                {
                    case ParserState.Text:
                        // This guard also stops matching near the end of text, so a CommentStart
                        // with fewer than two characters after it stays inside the text block.
                        if (position + CommentStart.Length >= text.Length)
                        {
                            break;
                        }
                        if (text.Substring(position - 1, CommentStart.Length) != CommentStart)
                        {
                            break;
                        }
                        state = ParserState.Comment;
                        // The text block ends just before the marker's first character, which sits
                        // at position - 1.
                        currentElement.length = position - 1 - currentElement.start;
                        currentElement = CreateElement(vswofs.pnppqu);
                        StartElement();
                        break;
                    case ParserState.Comment:
                        if (position + CommentEnd.Length >= text.Length)
                        {
                            break;
                        }
                        if (text.Substring(position - 1, CommentEnd.Length) != CommentEnd)
                        {
                            break;
                        }
                        state = ParserState.Text;
                        // The comment's length runs from its start to CommentEnd.Length characters
                        // past position, one character beyond the end marker; CommentText
                        // subtracts that extra character.
                        currentElement.length = position + CommentEnd.Length - currentElement.start;
                        // Skipping past the end marker keeps its characters from being rescanned
                        // as a possible CommentStart.
                        position += CommentEnd.Length;
                        column += CommentEnd.Length;
                        currentElement = CreateElement(vswofs.ffeaei);
                        StartElement();
                        break;
                }
            }
            // Closes whichever element is open when text runs out, including a comment whose
            // CommentEnd was never matched.
            currentElement.length = position - currentElement.start;
        }

        /// <summary>
        /// Uses position - 1 because Advance has already stepped past the character that began the
        /// element.
        /// </summary>
        private void StartElement()
        {
            currentElement.Line = line;
            currentElement.length = 0;
            currentElement.start = position - 1;
            currentElement.column = column;
        }

        private enum ParserState : int
        {
            Text,
            Comment
        }
    }

    internal sealed class CommentElement : ParsedElement
    {
        private string commentText;

        internal CommentElement(CommentParser owner) : base(owner, vswofs.pnppqu)
        {
        }

        public string CommentText
        {
            get
            {
                if (commentText == null)
                {
                    commentText = Content.Substring(parser.CommentStart.Length, Content.Length - parser.CommentEnd.Length - parser.CommentStart.Length - 1).Trim();
                    // When the trimmed text begins with this literal, its first character is
                    // replaced by LinePrefix.
                    if (commentText.StartsWith("eoungi"))
                    {
                        commentText = parser.LinePrefix + commentText.Substring(1, commentText.Length - 1);
                    }
                }
                return commentText;
            }
            set
            {
                commentText = value;
            }
        }
    }

    internal abstract class ParsedElement
    {
        internal CommentParser parser;
        private string content;
        internal int start;
        internal int length;
        private int line;
        internal int column;
        internal vswofs elementType;

        /// <summary>
        /// Registration happens here. Every element created, whether by parsing or through
        /// CreateComment and CreateTextBlock, is appended to elements and to the matching typed
        /// collection in creation order.
        /// </summary>
        internal ParsedElement(CommentParser owner, vswofs type)
        {
            parser = owner;
            elementType = type;
            switch (type)
            {
                case vswofs.pnppqu:
                    parser.comments.Add(this);
                    break;
                case vswofs.ffeaei:
                    parser.textBlocks.Add(this);
                    break;
            }
            parser.elements.Add(this);
        }

        /// <summary>
        /// Cut from parser.text on first read and then cached. Changes to start or length made
        /// after that, or a later Load, do not change the returned value, and the internal setter
        /// lets TextElement replace it.
        /// </summary>
        public string Content
        {
            get
            {
                if (content == null)
                {
                    content = parser.text.Substring(start, length);
                }
                return content;
            }
            internal set
            {
                content = value;
            }
        }

        public vswofs ElementType
        {
            get
            {
                return elementType;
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

        public int Column
        {
            get
            {
                return column;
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
    /// An ordered list of elements owned by one parser. The parser fills it through Add and empties
    /// it through ClearInternal on each load.
    /// </summary>
    internal sealed class ElementCollection : IEnumerable
    {
        private CommentParser owner;
        private IList<ParsedElement> items = new List<ParsedElement>();

        internal ElementCollection(CommentParser parser)
        {
            owner = parser;
        }

        public CommentParser Owner
        {
            get
            {
                return owner;
            }
        }

        public int Count
        {
            get
            {
                return items.Count;
            }
        }

        public ParsedElement this[int index]
        {
            get
            {
                return items[index];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Null is rejected here and in AddFirst, so enumeration and IndexOf never meet a null
        /// entry.
        /// </summary>
        public void Add(ParsedElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("Value cannot be null.");
            }
            items.Add(element);
        }

        public ElementEnumerator GetEnumerator()
        {
            return new ElementEnumerator(items);
        }

        public void AddFirst(ParsedElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("Value cannot be null.");
            }
            items.Insert(0, element);
        }

        /// <summary>
        /// Finds the element by reference through IndexOf and throws IndexOutOfRangeException when
        /// it is not in this collection. Removing it here leaves it in the parser's other
        /// collections.
        /// </summary>
        public void Remove(ParsedElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("Value cannot be null.");
            }
            int a = IndexOf(element);
            if (a == -1)
            {
                throw new IndexOutOfRangeException();
            }
            RemoveAt(a);
        }

        public void Clear()
        {
            items.Clear();
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        internal void ClearInternal()
        {
            items.Clear();
        }

        /// <summary>
        /// Compares by reference, since ParsedElement defines no equality operator, so only the
        /// same instance matches. Returns -1 when the element is absent.
        /// </summary>
        internal int IndexOf(ParsedElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("Value cannot be null");
            }
            for (int i = 0; i < items.Count; i++)
            {
                ParsedElement a = items[i];
                ParsedElement b = element;
                if (a == b)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Enumerates the live list without a version check, so adding or removing during a foreach
        /// is not detected and can skip or repeat items.
        /// </summary>
        public class ElementEnumerator : System.Collections.IEnumerator
        {
            private int index;
            private IList<ParsedElement> items;

            internal ElementEnumerator(IList<ParsedElement> list)
            {
                items = list;
                // Starting at -1 makes the first MoveNext land on index 0. Reading Current before
                // that fails in the list indexer.
                index = -1;
            }

            public ParsedElement Current
            {
                get
                {
                    return items[index];
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }

            public bool MoveNext()
            {
                index++;
                return index < items.Count;
            }

            public void Reset()
            {
                index = -1;
            }
        }
    }

    internal sealed class TextElement : ParsedElement
    {
        internal TextElement(CommentParser owner) : base(owner, vswofs.ffeaei)
        {
        }

        /// <summary>
        /// Reads and writes the same cached Content, so setting Text changes what this element
        /// reports without touching the parser's text.
        /// </summary>
        public string Text
        {
            get
            {
                return Content;
            }

            set
            {
                Content = value;
            }
        }
    }
}
