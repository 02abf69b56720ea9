/*
 * Parses template text into an ordered list of blocks that alternate between plain text and code
 * set off by OpenTag and CloseTag, then joins those blocks into a script. Load reads the whole
 * source from a stream, file, string or reader, clears the three shared collections and runs
 * Parse. Parse walks the source one character at a time and switches between text and code states
 * at each tag. Each block adds itself to the owner's blocks list and to codeBlocks or textBlocks
 * from its constructor, so creation order is list order. Block text is cut lazily from source by
 * start and length, and Script replaces each text block with an indexed output call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Splits a template into text blocks and code blocks and builds a script from them.
    /// </summary>
    internal sealed partial class Template
    {
        private int currentChar;
        /// <summary>
        /// Internal so the TemplateBlock constructor can append each new block here; Load clears it
        /// before every parse.
        /// </summary>
        internal TemplateBlockCollection codeBlocks;
        /// <summary>
        /// The block being measured; its length is fixed when the next tag switches state or when
        /// Parse reaches the end.
        /// </summary>
        private TemplateBlock current;
        internal TemplateBlockCollection blocks;
        private int position;
        /// <summary>
        /// Line and column are copied into each block by BeginBlock, giving it its position in the
        /// source.
        /// </summary>
        private int line;
        private int column;
        private ParseState state;
        private Encoding encoding;
        internal string source;
        internal TemplateBlockCollection textBlocks;
        public string CloseTag;
        public string OpenTag;
        public string OutputSuffix;
        public string OutputPrefix;
        /// <summary>
        /// Used with string.Format, with the running text block index as its only argument.
        /// </summary>
        private string textBlockFormat;

        /// <summary>
        /// Gets the script built from all blocks; text blocks are referenced by their index.
        /// </summary>
        public string Script
        {
            get
            {
                // Built by concatenation in blocks order, so code blocks and text references
                // appear exactly as they were parsed.
                string script = "";
                int textIndex = 0;
                foreach (TemplateBlock block in blocks)
                {
                    switch (block.Type)
                    {
                        case BlockType.Code:
                            script = string.Concat(script, ((CodeBlock)block).Code, "");
                            break;
                        case BlockType.Text:
                            // textIndex counts text blocks in blocks order, and textBlocks is
                            // filled in the same creation order, so the index matches the block's
                            // position in TextBlocks unless either list is reordered by
                            // InsertFirst or Remove; for blocks Text, Code, Text the indices are 0
                            // and 1.
                            script = string.Concat(script, OutputPrefix, string.Format(textBlockFormat, (object)textIndex), "");
                            textIndex++;
                            break;
                    }
                }
                return script;
            }
        }

        /// <summary>
        /// Gets the code blocks.
        /// </summary>
        public TemplateBlockCollection CodeBlocks
        {
            get
            {
                return codeBlocks;
            }
        }

        /// <summary>
        /// Gets all blocks in order.
        /// </summary>
        public TemplateBlockCollection Blocks
        {
            get
            {
                return blocks;
            }
        }

        /// <summary>
        /// Gets the encoding of the loaded template.
        /// </summary>
        public Encoding Encoding
        {
            get
            {
                return encoding;
            }
        }

        /// <summary>
        /// Gets the text blocks.
        /// </summary>
        public TemplateBlockCollection TextBlocks
        {
            get
            {
                return textBlocks;
            }
        }

        /// <summary>
        /// Creates a new code block.
        /// </summary>
        public CodeBlock CreateCodeBlock()
        {
            // CreateBlock registers the new block in the owner's collections, so it shows up in
            // Blocks, CodeBlocks and Script at once.
            return (CodeBlock)CreateBlock(BlockType.Code);
        }

        /// <summary>
        /// Creates a new text block.
        /// </summary>
        public TextBlock CreateTextBlock()
        {
            return (TextBlock)CreateBlock(BlockType.Text);
        }

        public void Load(Stream stream)
        {
            // Each stream and path overload wraps its input in a StreamReader and delegates; that
            // reader is disposed after reading, which also closes the underlying stream or file.
            Load((TextReader)new StreamReader(stream));
        }

        public void Load(Stream stream, bool detectEncodingFromByteOrderMarks)
        {
            Load((TextReader)new StreamReader(stream, detectEncodingFromByteOrderMarks));
        }

        public void Load(Stream stream, Encoding encoding)
        {
            Load((TextReader)new StreamReader(stream, encoding));
        }

        public void Load(Stream stream, Encoding encoding, bool detectEncodingFromByteOrderMarks)
        {
            Load((TextReader)new StreamReader(stream, encoding, detectEncodingFromByteOrderMarks));
        }

        public void Load(Stream stream, Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize)
        {
            Load((TextReader)new StreamReader(stream, encoding, detectEncodingFromByteOrderMarks, bufferSize));
        }

        public void Load(string path)
        {
            Load((TextReader)new StreamReader(path));
        }

        public void Load(string path, bool detectEncodingFromByteOrderMarks)
        {
            Load((TextReader)new StreamReader(path, detectEncodingFromByteOrderMarks));
        }

        public void Load(string path, Encoding encoding)
        {
            Load((TextReader)new StreamReader(path, encoding));
        }

        public void Load(string path, Encoding encoding, bool detectEncodingFromByteOrderMarks)
        {
            Load((TextReader)new StreamReader(path, encoding, detectEncodingFromByteOrderMarks));
        }

        public void Load(string path, Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize)
        {
            Load((TextReader)new StreamReader(path, encoding, detectEncodingFromByteOrderMarks, bufferSize));
        }

        /// <summary>
        /// Reads the whole template from the reader and parses it into blocks.
        /// </summary>
        public void Load(TextReader reader)
        {
            // If reading then throws, the collections stay empty while source keeps the previous
            // template's text.
            codeBlocks.Reset();
            textBlocks.Reset();
            blocks.Reset();
            StreamReader streamReader = reader as StreamReader;
            try
            {
                if (streamReader != null)
                {
                    // The encoding is only updated for StreamReader input; for any other reader
                    // the field keeps its previous value.
                    encoding = streamReader.CurrentEncoding;
                }
                source = reader.ReadToEnd();
            }
            finally
            {
                // Only a StreamReader is disposed here; a reader of any other type stays open for
                // the caller.
                if (streamReader != null)
                {
                    ((IDisposable)streamReader).Dispose();
                }
            }
            Parse();
        }

        /// <summary>
        /// Parses the given template text.
        /// </summary>
        public void LoadText(string text)
        {
            // A StringReader is not a StreamReader, so this leaves the stored encoding unchanged.
            Load((TextReader)new StringReader(text));
        }

        public void Save(Stream stream)
        {
            // GetEncoding returns the encoding of the last StreamReader load, or UTF-8.
            StreamWriter writer = new StreamWriter(stream, GetEncoding());
            Save(writer);
        }

        public void Save(Stream stream, Encoding encoding)
        {
            StreamWriter writer = new StreamWriter(stream, encoding);
            Save(writer);
        }

        public void Save(string path)
        {
            StreamWriter writer = new StreamWriter(path, false, GetEncoding());
            Save(writer);
        }

        public void Save(string path, Encoding encoding)
        {
            StreamWriter writer = new StreamWriter(path, false, encoding);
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

        internal TemplateBlock CreateBlock(BlockType type)
        {
            if (type == BlockType.Code)
            {
                return new CodeBlock(this);
            }
            if (type == BlockType.Text)
            {
                return new TextBlock(this);
            }
            // Any BlockType value other than Code or Text is rejected.
            throw new NotSupportedException();
        }

        internal Encoding GetEncoding()
        {
            if (encoding != null)
            {
                return encoding;
            }
            // Reached when no StreamReader load has set an encoding, for example when only
            // LoadText has been used.
            return Encoding.UTF8;
        }

        private void Parse()
        {
            // The first text block is not passed through BeginBlock, so its start, line and column
            // keep their default of zero.
            state = ParseState.Text;
            position = 0;
            current = CreateBlock(BlockType.Text);
            while (position < source.Length)
            {
                currentChar = source[position];
                // The tag checks below compare the source from position - 1 onward.
                Advance();
                switch (state)
                {
                    case ParseState.Text:
                        // No tag is matched once position plus the tag length reaches the source
                        // length; this also keeps the Substring call within the source.
                        if (position + OpenTag.Length >= source.Length)
                        {
                            break;
                        }
                        if (source.Substring(position - 1, OpenTag.Length) != OpenTag)
                        {
                            break;
                        }
                        state = ParseState.Code;
                        // The text block ends just before the open tag: if the tag's first
                        // character is at index 5 and the block started at 0, its length is 5 - 0
                        // = 5.
                        current.length = position - 1 - current.start;
                        // The code block starts at the open tag itself, so its Text includes both
                        // tags, which CodeBlock.Code later strips.
                        current = CreateBlock(BlockType.Code);
                        BeginBlock();
                        break;
                    case ParseState.Code:
                        if (position + CloseTag.Length >= source.Length)
                        {
                            break;
                        }
                        if (source.Substring(position - 1, CloseTag.Length) != CloseTag)
                        {
                            break;
                        }
                        state = ParseState.Text;
                        // Worked example: a code block that started at 5, with position 9 and a
                        // two-character CloseTag, gets length 9 + 2 - 5 = 6.
                        current.length = position + CloseTag.Length - current.start;
                        // Position and column move ahead by the tag length together, so the next
                        // block's column stays in step with its start.
                        position += CloseTag.Length;
                        column += CloseTag.Length;
                        current = CreateBlock(BlockType.Text);
                        BeginBlock();
                        break;
                }
            }
            // The last open block takes the rest of the source; for an empty source the loop never
            // runs and the single text block has length 0.
            current.length = position - current.start;
        }

        private void BeginBlock()
        {
            current.Line = line;
            // The block starts at the character that triggered the state switch, the one taken
            // just before the current position.
            current.start = position - 1;
            current.length = 0;
            current.column = column;
        }

        private enum ParseState : int
        {
            Text = 0,
            Code = 1,
        }
    }

    /// <summary>
    /// A block of code between the open and close tags of a template.
    /// </summary>
    internal sealed class CodeBlock : TemplateBlock
    {
        private string code;

        internal CodeBlock(Template owner)
            : base(owner, BlockType.Code)
        {
        }

        /// <summary>
        /// Gets or sets the code of the block without its tags.
        /// </summary>
        public string Code
        {
            get
            {
                if (code == null)
                {
                    // Cuts out the text between the tags: with OpenTag "<%", CloseTag "%>" and a
                    // Text of length 9, this takes 9 - 2 - 2 - 1 = 4 characters from index 2, then
                    // trims whitespace. The result is cached in code.
                    code = Text.Substring(owner.OpenTag.Length, Text.Length - owner.CloseTag.Length - owner.OpenTag.Length - 1).Trim();
                    if (code.StartsWith(""))
                    {
                        code = string.Concat(owner.OutputPrefix, code.Substring(1, code.Length - 1));
                    }
                }
                return code;
            }
            set
            {
                // Setting Code changes only what Script emits; Text and the source are left as
                // they were.
                code = value;
            }
        }
    }

    /// <summary>
    /// A block of a template.
    /// </summary>
    internal abstract class TemplateBlock
    {
        internal Template owner;
        private string text;
        internal int start;
        internal int length;
        private int line;
        internal int column;
        internal BlockType type;

        internal TemplateBlock(Template owner, BlockType type)
        {
            this.owner = owner;
            this.type = type;
            // Registration happens in the constructor, so creating a block through CreateBlock is
            // enough to place it in every list the owner keeps.
            if (type == BlockType.Code)
            {
                owner.codeBlocks.Add(this);
            }
            else if (type == BlockType.Text)
            {
                owner.textBlocks.Add(this);
            }
            owner.blocks.Add(this);
        }

        /// <summary>
        /// Gets the text of the block in the template.
        /// </summary>
        public string Text
        {
            get
            {
                if (text == null)
                {
                    // Cut from the owner's source on first read and cached, so later changes to
                    // start, length or source do not affect a block that has already been read.
                    text = owner.source.Substring(start, length);
                }
                return text;
            }
            internal set
            {
                text = value;
            }
        }

        public BlockType Type
        {
            get
            {
                return type;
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
    /// A list of template blocks.
    /// </summary>
    internal sealed class TemplateBlockCollection : IEnumerable
    {
        private Template owner;
        private IList<TemplateBlock> items = new List<TemplateBlock>();

        internal TemplateBlockCollection(Template owner)
        {
            this.owner = owner;
        }

        public Template Owner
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

        public TemplateBlock this[int index]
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

        public void Add(TemplateBlock block)
        {
            if (block == null)
            {
                throw new ArgumentNullException("");
            }
            items.Add(block);
        }

        public Enumerator GetEnumerator()
        {
            return new Enumerator(items);
        }

        public void InsertFirst(TemplateBlock block)
        {
            if (block == null)
            {
                throw new ArgumentNullException("");
            }
            // Inserting at the front shifts every later item, which also shifts the index Script
            // gives each text block.
            items.Insert(0, block);
        }

        public void Remove(TemplateBlock block)
        {
            if (block == null)
            {
                throw new ArgumentNullException("");
            }
            // IndexOf compares by reference, so only this exact instance is found, and only its
            // first occurrence is removed.
            int index = IndexOf(block);
            if (index == -1)
            {
                // A block that is not in the list raises an exception instead of being ignored.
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
            // Same effect as Clear, but internal so Load can empty the lists before parsing.
            items.Clear();
        }

        internal int IndexOf(TemplateBlock block)
        {
            if (block == null)
            {
                throw new ArgumentNullException("");
            }
            for (int index = 0; index < items.Count; index++)
            {
                // The object casts force reference comparison, so any Equals override on a block
                // plays no part.
                if ((object)items[index] == (object)block)
                {
                    return index;
                }
            }
            return -1;
        }

        public class Enumerator : IEnumerator
        {
            private int index;
            private IList<TemplateBlock> items;

            internal Enumerator(IList<TemplateBlock> items)
            {
                // Holds the live list rather than a copy, so items added or removed during
                // enumeration show up directly with no version check.
                this.items = items;
                // The index starts before the first item; reading Current before MoveNext would
                // index -1 and throw from the list.
                index = -1;
            }

            public TemplateBlock Current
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
                index += 1;
                // Returns false once the index passes the last item; for an empty list the first
                // call already returns false.
                return index < items.Count;
            }

            public void Reset()
            {
                index = -1;
            }
        }
    }

    /// <summary>
    /// A block of plain text of a template.
    /// </summary>
    internal sealed class TextBlock : TemplateBlock
    {
        internal TextBlock(Template owner)
            : base(owner, BlockType.Text)
        {
        }

        public string Content
        {
            get
            {
                return Text;
            }
            set
            {
                // Replacing Content overrides the cached Text but leaves the source unchanged, and
                // Script is unaffected because it refers to text blocks only by index.
                Text = value;
            }
        }
    }
}
