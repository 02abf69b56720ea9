/*
 * Splits script text into an ordered list of comment and code segments and rebuilds it as output
 * text, and also provides small file, key/value and dictionary helpers. ScriptDocument.Load reads
 * all the text into source, records the reader's encoding and then calls Parse. Each Segment
 * registers itself with its document's collections in its constructor and later slices its Text
 * out of source. Output walks segments in order, emitting comment content and a numbered
 * placeholder for each code segment. ParameterList separately parses '@'-separated "key|value"
 * text into entries that can be looked up by key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;


namespace IronPdf.Extensions
{

    /// <summary>
    /// Exception carrying only a message, with no inner exception or extra data.
    /// </summary>
    internal sealed class ParserException : Exception
    {

        public ParserException(string message): base(message)
        {
        }
    }

    internal struct FileUtility
    {
        /// <summary>
        /// Does nothing when the source file is missing, so callers get no error for an absent
        /// source.
        /// </summary>
        internal static void CopyFile(string source, string destination)
        {
            if(!File.Exists(source))
            {
                return;
            }
            // Creates the destination folder first so File.Copy has somewhere to write, and clears
            // the read-only flag because File.Copy cannot overwrite a read-only file even with
            // overwrite set to true.
            Directory.CreateDirectory(Path.GetDirectoryName(destination));
            ClearReadOnly(destination);
            File.Copy(source, destination, true);
        }

        internal static void ClearReadOnly(string path)
        {
            if(!File.Exists(path))
            {
                return;
            }
            // Masks out only the ReadOnly bit, so hidden, archive and other attributes are kept as
            // they were.
            File.SetAttributes(path, File.GetAttributes(path) & ~FileAttributes.ReadOnly);
        }
    }

    internal sealed partial class ScriptDocument
    {
        /// <summary>
        /// Scanner cursor state; ResetCurrentSegment copies line, column and position into the
        /// segment being built.
        /// </summary>
        private int index;
        /// <summary>
        /// Each created segment is added to segments, and also to comments or to codeSegments
        /// according to its kind.
        /// </summary>
        internal SegmentCollection comments;
        private Segment current;
        internal SegmentCollection segments;
        private int position;
        private int line;
        private int column;
        private ParseState state;
        private Encoding encoding;
        /// <summary>
        /// Full text read by Load; every segment's Text is a substring of it taken by offset and
        /// length.
        /// </summary>
        internal string source;
        internal SegmentCollection codeSegments;
        /// <summary>
        /// CommentStart and CommentEnd must be set before CommentSegment.Content is read, because
        /// their lengths decide what gets cut off.
        /// </summary>
        public string CommentEnd;
        public string CommentStart;
        public string LineCommentStart;
        public string OutputPrefix;
        /// <summary>
        /// Composite format string that receives the running code-segment number as {0}.
        /// </summary>
        public string PlaceholderFormat;

        public string Output
        {
            get
            {
                // Code segments are numbered from 0 in document order, and comments do not advance
                // the number. With PlaceholderFormat "X{0}", a comment, code, code sequence yields
                // the content line, then prefix+"X0", then prefix+"X1", each ending in CRLF.
                var result = "";
                var number = 0;
                SegmentCollection.Enumerator enumerator = segments.GetEnumerator();
                try
                {
                    while(enumerator.MoveNext())
                    {
                        var segment = enumerator.Current;
                        switch(segment.Kind)
                        {
                            case SegmentKind.Comment:
                                result = result + ((CommentSegment)segment).Content + "\r\n";
                                break;
                            case SegmentKind.Code:
                                result = result + OutputPrefix + string.Format(PlaceholderFormat, number) + "\r\n";
                                number++;
                                break;
                        }
                    }
                }
                finally
                {
                    var disposable = enumerator as IDisposable;
                    if(disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                return result;
            }
        }

        public SegmentCollection Comments
        {
            get
            {
                return comments;
            }
        }

        public SegmentCollection Segments
        {
            get
            {
                return segments;
            }
        }

        public Encoding CurrentEncoding
        {
            get
            {
                return encoding;
            }
        }

        public SegmentCollection CodeSegments
        {
            get
            {
                return codeSegments;
            }
        }

        /// <summary>
        /// CreateComment and CreateCode both go through CreateSegment, whose segment constructor
        /// already appends the new segment to the document's lists, so it appears at the end of
        /// Output.
        /// </summary>
        public CommentSegment CreateComment()
        {
            return (CommentSegment)CreateSegment(SegmentKind.Comment);
        }

        public CodeSegment CreateCode()
        {
            return (CodeSegment)CreateSegment(SegmentKind.Code);
        }

        /// <summary>
        /// Each stream and path overload wraps its input in a StreamReader and delegates to
        /// Load(TextReader). That method disposes the reader, which also closes the passed stream.
        /// </summary>
        public void Load(Stream stream)
        {
            Load(new StreamReader(stream));
        }

        public void Load(Stream stream, bool detectEncoding)
        {
            Load(new StreamReader(stream, detectEncoding));
        }

        public void Load(Stream stream, Encoding encoding)
        {
            Load(new StreamReader(stream, encoding));
        }

        public void Load(Stream stream, Encoding encoding, bool detectEncoding)
        {
            Load(new StreamReader(stream, encoding, detectEncoding));
        }

        public void Load(Stream stream, Encoding encoding, bool detectEncoding, int bufferSize)
        {
            Load(new StreamReader(stream, encoding, detectEncoding, bufferSize));
        }

        public void Load(string path)
        {
            Load(new StreamReader(path));
        }

        public void Load(string path, bool detectEncoding)
        {
            Load(new StreamReader(path, detectEncoding));
        }

        public void Load(string path, Encoding encoding)
        {
            Load(new StreamReader(path, encoding));
        }

        public void Load(string path, Encoding encoding, bool detectEncoding)
        {
            Load(new StreamReader(path, encoding, detectEncoding));
        }

        public void Load(string path, Encoding encoding, bool detectEncoding, int bufferSize)
        {
            Load(new StreamReader(path, encoding, detectEncoding, bufferSize));
        }

        public void Load(TextReader reader)
        {
            // Only comments and codeSegments are emptied here; segments is left as it is.
            SegmentCollection commentList = comments;
            commentList.Reset();
            codeSegments.Reset();
            var streamReader = reader as StreamReader;
            try
            {
                // Encoding is only captured from a StreamReader. After loading through LoadText or
                // another reader, encoding keeps its previous value, and GetEncoding falls back to
                // UTF-8 if none was ever set.
                if(streamReader != null)
                {
                    encoding = streamReader.CurrentEncoding;
                }
                source = reader.ReadToEnd();
            }
            finally
            {
                if(streamReader != null)
                {
                    ((IDisposable)streamReader).Dispose();
                }
            }
            // Parse runs after the reader is disposed and works only on the source string.
            Parse();
        }

        public void LoadText(string text)
        {
            Load(new StringReader(text));
        }

        public void Save(Stream stream)
        {
            // Uses the encoding captured at load time, or UTF-8 when there is none.
            var writer = new StreamWriter(stream, GetEncoding());
            Save(writer);
        }

        public void Save(Stream stream, Encoding encoding)
        {
            var writer = new StreamWriter(stream, encoding);
            Save(writer);
        }

        public void Save(string path)
        {
            // Passing false for append means an existing file at path is overwritten.
            var writer = new StreamWriter(path, false, GetEncoding());
            Save(writer);
        }

        public void Save(string path, Encoding encoding)
        {
            var writer = new StreamWriter(path, false, encoding);
            Save(writer);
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
        /// Only Comment and Code are supported; any other kind throws NotSupportedException.
        /// </summary>
        internal Segment CreateSegment(SegmentKind kind)
        {
            switch(kind)
            {
                case SegmentKind.Comment:
                    return new CommentSegment(this);
                case SegmentKind.Code:
                    return new CodeSegment(this);
                default:
                    throw new NotSupportedException();
            }
        }

        internal Encoding GetEncoding()
        {
            if(encoding != null)
            {
                return encoding;
            }
            return Encoding.UTF8;
        }

        /// <summary>
        /// Starts the current segment at the cursor with zero length. The offset is position - 1,
        /// so position is taken to be one past the segment's first character.
        /// </summary>
        private void ResetCurrentSegment()
        {
            current.Line = line;
            current.offset = position - 1;
            current.length = 0;
            current.column = column;
        }

        /// <summary>
        /// The two scanner modes held in the state field.
        /// </summary>
        private enum ParseState
        {
            Text = 0,
            Comment = 1,
        }
    }

    internal sealed class CommentSegment : Segment
    {
        private string content;
        internal CommentSegment(ScriptDocument document): base(document, SegmentKind.Comment)
        {
        }

        public string Content
        {
            get
            {
                if(content == null)
                {
                    // Skips CommentStart.Length characters and drops CommentEnd.Length plus one
                    // more character from the end, then trims. For a Text of length 20 with a
                    // 2-character start and a 2-character end, Substring(2, 15) keeps indexes 2 to
                    // 16. The result is cached until the setter replaces it.
                    content = Text.Substring(document.CommentStart.Length, Text.Length - document.CommentEnd.Length - document.CommentStart.Length - 1).Trim();
                    // A content that starts with a backslash and a quote has the backslash
                    // replaced by OutputPrefix. For example, \"hi" becomes OutputPrefix followed
                    // by "hi" in quotes.
                    if(content.StartsWith("\\\""))
                    {
                        content = document.OutputPrefix + content.Substring(1, content.Length - 1);
                    }
                }
                return content;
            }
            set
            {
                content = value;
            }
        }
    }

    internal abstract class Segment
    {
        internal ScriptDocument document;
        private string text;
        internal int offset;
        internal int length;
        private int line;
        internal int column;
        internal SegmentKind kind;
        /// <summary>
        /// Registration happens during construction, so every segment belongs to its document's
        /// lists as soon as it exists, in the order it was created.
        /// </summary>
        internal Segment(ScriptDocument document, SegmentKind kind)
        {
            this.document = document;
            this.kind = kind;
            if(kind == SegmentKind.Comment)
            {
                document.comments.Add(this);
            }
            else if(kind == SegmentKind.Code)
            {
                document.codeSegments.Add(this);
            }
            document.segments.Add(this);
        }

        public string Text
        {
            get
            {
                // Text is sliced lazily on first read and then cached. The offset and length set
                // by the scanner must lie within source by that time, or Substring throws.
                if(text == null)
                {
                    text = document.source.Substring(offset, length);
                }
                return text;
            }
            internal set
            {
                text = value;
            }
        }

        public SegmentKind Kind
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

        public int Column
        {
            get
            {
                return column;
            }
        }

        public int Offset
        {
            get
            {
                return offset;
            }
        }
    }

    /// <summary>
    /// Ordered segment list that compares items by reference. It holds a back-reference to its
    /// owning document.
    /// </summary>
    internal sealed class SegmentCollection : IEnumerable
    {
        private ScriptDocument document;
        private IList<Segment> items = new List<Segment>();

        internal SegmentCollection(ScriptDocument document)
        {
            this.document = document;
        }

        public ScriptDocument Document
        {
            get
            {
                return document;
            }
        }

        public int Count
        {
            get
            {
                return items.Count;
            }
        }

        public Segment this[int index]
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
        /// Add, InsertFirst, Remove and IndexOf reject null with ArgumentNullException before
        /// touching the list.
        /// </summary>
        public void Add(Segment item)
        {
            if(item == null)
            {
                throw new ArgumentNullException("item");
            }
            items.Add(item);
        }

        public Enumerator GetEnumerator()
        {
            return new Enumerator(items);
        }

        /// <summary>
        /// Inserting at index 0 into a document's segments list moves that segment ahead of all
        /// others in Output and renumbers the code placeholders that follow.
        /// </summary>
        public void InsertFirst(Segment item)
        {
            if(item == null)
            {
                throw new ArgumentNullException("item");
            }
            items.Insert(0, item);
        }

        public void Remove(Segment item)
        {
            if(item == null)
            {
                throw new ArgumentNullException("item");
            }
            var index = IndexOf(item);
            if(index == -1)
            {
                // A segment that is not in the list causes IndexOutOfRangeException, not a silent
                // no-op.
                throw new IndexOutOfRangeException();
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

        internal void Reset()
        {
            items.Clear();
        }

        /// <summary>
        /// Linear scan returning the first matching index, or -1 when the segment is absent.
        /// </summary>
        internal int IndexOf(Segment item)
        {
            if(item == null)
            {
                throw new ArgumentNullException("item");
            }
            var index = 0;
            for(;;)
            {
                if(index >= items.Count)
                {
                    break;
                }
                var candidate = items[index];
                if(candidate == item)
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        /// <summary>
        /// Walks the live list, not a snapshot, so adding or removing items during enumeration
        /// changes what is visited. Reading Current before the first MoveNext, or after MoveNext
        /// returns false, indexes outside the list.
        /// </summary>
        public class Enumerator : IEnumerator
        {
            private int position;
            private IList<Segment> items;
            internal Enumerator(IList<Segment> items)
            {
                this.items = items;
                position = -1;
            }

            public Segment Current
            {
                get
                {
                    return items[position];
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
                position++;
                return position < items.Count;
            }

            public void Reset()
            {
                position = -1;
            }
        }
    }

    internal sealed class CodeSegment : Segment
    {
        internal CodeSegment(ScriptDocument document): base(document, SegmentKind.Code)
        {
        }

        /// <summary>
        /// Getting and setting Code go through Text, so a set value replaces the slice of source
        /// for this segment.
        /// </summary>
        public string Code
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

    internal sealed class ParameterList
    {
        /// <summary>
        /// Source keeps the raw text unchanged; entries holds every pair in input order and lookup
        /// groups pairs by key.
        /// </summary>
        internal readonly string Source;
        private List<KeyValuePair<string, string>> entries;
        private Dictionary<string, List<KeyValuePair<string, string>>> lookup;

        internal ParameterList(): this(null)
        {
        }

        internal ParameterList(string text)
        {
            Source = text;
            entries = new List<KeyValuePair<string, string>>();
            lookup = new Dictionary<string, List<KeyValuePair<string, string>>>();
            Parse(text);
        }

        internal static string ReadValue(string text, string key)
        {
            var parameters = new ParameterList(text);
            return parameters.GetValue(key);
        }

        /// <summary>
        /// A null key returns the internal entries list itself, so changes by the caller affect
        /// this instance. An unknown key returns a new empty list.
        /// </summary>
        internal List<KeyValuePair<string, string>> GetEntries(string key)
        {
            if(key == null)
            {
                return entries;
            }
            if(!lookup.ContainsKey(key))
            {
                return new List<KeyValuePair<string, string>>();
            }
            return lookup[key];
        }

        /// <summary>
        /// Keys are stored lowercased but the lookup here is exact, so key must already be
        /// lowercase to match. Only the first entry for a repeated key is used, trimmed. A missing
        /// key gives an empty string.
        /// </summary>
        internal string GetValue(string key)
        {
            if(key == null)
            {
                throw new ArgumentNullException();
            }
            var list = GetEntries(key);
            if(list.Count == 0)
            {
                return string.Empty;
            }
            var first = list[0];
            return first.Value.Trim();
        }

        private void Parse(string text)
        {
            entries.Clear();
            lookup.Clear();
            if(text == null)
            {
                return;
            }
            // For example, "@Name|Foo@size|10@name|Bar" gives the entries (name, Foo), (size, 10)
            // and (name, Bar), so GetValue("name") returns "Foo". Empty parts from a leading or
            // doubled '@' are skipped.
            var parts = text.Split(new[] { '@' });
            var index = 0;
            for(;;)
            {
                if(index >= parts.Length)
                {
                    break;
                }
                var part = parts[index];
                if(part.Length == 0)
                {
                    goto next;
                }
                // A limit of 2 splits only at the first '|', so any later '|' stays in the value.
                // A part with no '|' becomes a key with an empty value.
                var pieces = part.Split(new[] { '|' }, 2);
                if(pieces.Length == 0)
                {
                    goto next;
                }
                var pair = new KeyValuePair<string, string>(pieces[0].Trim().ToLowerInvariant(), pieces.Length < 2 ? "" : pieces[1]);
                entries.Add(pair);
                List<KeyValuePair<string, string>> list;
                if(!lookup.TryGetValue(pair.Key, out list))
                {
                    list = new List<KeyValuePair<string, string>>();
                    lookup.Add(pair.Key, list);
                }
                list.Add(pair);
                next:
                index++;
            }
        }
    }

    internal static class DictionaryHelper
    {
        /// <summary>
        /// Returns defaultValue, or the type's default, when the key is absent. A null key still
        /// throws ArgumentNullException from TryGetValue.
        /// </summary>
        public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue)) where TKey : class
        {
            TValue value;
            if(!dictionary.TryGetValue(key, out value))
            {
                return defaultValue;
            }
            return value;
        }
    }
}
