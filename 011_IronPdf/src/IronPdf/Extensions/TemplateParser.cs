/*
 * Splits template content into alternating text and code blocks and rebuilds them as a script.
 * Load reads the whole input into content, clears the code and text collections, and runs Parse.
 * Parse walks the characters once, switching state at BlockStart and BlockEnd and recording each
 * block's start, length, line and column. Blocks register themselves in the parser's collections
 * when CreateBlock builds them, and Script joins them in document order. BlockStart, BlockEnd and
 * WritePrefix must be set before they are used, since Parse, CodeBlock.Code and Script read them.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class TemplateParser
    {
        private enum ParseState
        {
            Text,
            Code,
        }
        
        /// <summary>
        /// Holds the last character consumed; Advance checks it for a newline (10) to move to the
        /// next line.
        /// </summary>
        private int currentChar;
        internal BlockCollection codeBlocks;
        private Block currentBlock;
        internal BlockCollection blocks;
        /// <summary>
        /// Index of the next character to read. Because Advance runs before the marker checks,
        /// position - 1 is the character just read.
        /// </summary>
        private int position;
        private int line;
        private int column;
        private ParseState state;
        private Encoding encoding;
        internal string content;
        internal BlockCollection textBlocks;
        public string BlockEnd;
        public string BlockStart;
        public string Marker;
        public string WritePrefix;
        private string placeholderFormat;

        /// <summary>
        /// Joins the blocks in order, one per line. Each code block contributes its Code, and each
        /// text block is replaced by WritePrefix plus placeholderFormat filled with a running index
        /// that starts at 0. For text, code, text, the output is placeholder 0, then the code, then
        /// placeholder 1.
        /// </summary>
        public string Script
        {
            get
            {
                string str = "";
                string str1 = str;
                int index = 0;
                BlockCollection.Enumerator enumerator = blocks.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        Block block = enumerator.Current;
                        cuqzxx mode = block.mode;
                        if (mode == cuqzxx.ksquah)
                        {
                            str1 = str1 + ((CodeBlock)block).Code + Environment.NewLine;
                        }
                        else
                        {
                            // Blocks of any other mode are skipped and do not use up a placeholder
                            // index.
                            if (mode != cuqzxx.ksquai)
                            {
                                continue;
                            }
                            str1 = str1 + this.WritePrefix + string.Format(this.placeholderFormat, index) + Environment.NewLine;
                            index++;
                        }
                    }
                }
                finally
                {
                    (enumerator as IDisposable)?.Dispose();
                }
                return str1;
            }
        }

        public BlockCollection CodeBlocks
        {
            get
            {
                return this.codeBlocks;
            }
        }

        public BlockCollection Blocks
        {
            get
            {
                return this.blocks;
            }
        }

        public Encoding CurrentEncoding
        {
            get
            {
                return this.encoding;
            }
        }

        public BlockCollection TextBlocks
        {
            get
            {
                return this.textBlocks;
            }
        }

        public CodeBlock CreateCodeBlock()
        {
            return (CodeBlock)this.CreateBlock(cuqzxx.ksquah);
        }

        public TextBlock CreateTextBlock()
        {
            return (TextBlock)this.CreateBlock(cuqzxx.ksquai);
        }

        public void Load(Stream stream)
        {
            this.Load(new StreamReader(stream));
        }

        public void Load(Stream stream, bool detectEncodingFromByteOrderMarks)
        {
            this.Load(new StreamReader(stream, detectEncodingFromByteOrderMarks));
        }

        public void Load(Stream stream, Encoding encoding)
        {
            this.Load(new StreamReader(stream, encoding));
        }

        public void Load(Stream stream, Encoding encoding, bool detectEncodingFromByteOrderMarks)
        {
            this.Load(new StreamReader(stream, encoding, detectEncodingFromByteOrderMarks));
        }

        public void Load(Stream stream, Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize)
        {
            this.Load(new StreamReader(stream, encoding, detectEncodingFromByteOrderMarks, bufferSize));
        }

        public void Load(string path)
        {
            this.Load(new StreamReader(path));
        }

        public void Load(string path, bool detectEncodingFromByteOrderMarks)
        {
            this.Load(new StreamReader(path, detectEncodingFromByteOrderMarks));
        }

        public void Load(string path, Encoding encoding)
        {
            this.Load(new StreamReader(path, encoding));
        }

        public void Load(string path, Encoding encoding, bool detectEncodingFromByteOrderMarks)
        {
            this.Load(new StreamReader(path, encoding, detectEncodingFromByteOrderMarks));
        }

        public void Load(string path, Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize)
        {
            this.Load(new StreamReader(path, encoding, detectEncodingFromByteOrderMarks, bufferSize));
        }

        /// <summary>
        /// Clears codeBlocks and textBlocks, reads all input into content, and parses it. The
        /// encoding is captured only from a StreamReader, so text loaded from a string keeps
        /// whatever encoding an earlier load set.
        /// </summary>
        public void Load(TextReader textReader)
        {
            this.codeBlocks.Reset();
            this.textBlocks.Reset();
            StreamReader streamReader = textReader as StreamReader;
            try
            {
                if (streamReader != null)
                {
                    this.encoding = streamReader.CurrentEncoding;
                }
                this.content = textReader.ReadToEnd();
            }
            finally
            {
                // Only a StreamReader is disposed here; other reader types are left to the caller.
                streamReader?.Dispose();
            }
            this.Parse();
        }

        public void LoadText(string text)
        {
            this.Load(new StringReader(text));
        }

        public void Save(Stream stream)
        {
            StreamWriter streamWriter = new StreamWriter(stream, this.GetEncoding());
            this.Save(streamWriter);
        }

        public void Save(Stream stream, Encoding encoding)
        {
            StreamWriter streamWriter = new StreamWriter(stream, encoding);
            this.Save(streamWriter);
        }

        public void Save(string path)
        {
            StreamWriter streamWriter = new StreamWriter(path, false, this.GetEncoding());
            this.Save(streamWriter);
        }

        public void Save(string path, Encoding encoding)
        {
            StreamWriter streamWriter = new StreamWriter(path, false, encoding);
            this.Save(streamWriter);
        }

        public void Save(StreamWriter streamWriter)
        {
            this.Write(streamWriter);
        }

        public void Write(TextWriter textWriter)
        {
            textWriter.Flush();
        }

        /// <summary>
        /// ksquah builds a CodeBlock and ksquai builds a TextBlock; any other mode throws
        /// NotSupportedException. The block's constructor adds the new block to the parser's
        /// collections.
        /// </summary>
        internal Block CreateBlock(cuqzxx mode)
        {
            if (mode == cuqzxx.ksquah)
            {
                return new CodeBlock(this);
            }
            if (mode != cuqzxx.ksquai)
            {
                throw new NotSupportedException();
            }
            return new TextBlock(this);
        }

        /// <summary>
        /// Falls back to UTF-8 when no StreamReader has supplied an encoding. The Save overloads
        /// without an explicit encoding use this.
        /// </summary>
        internal Encoding GetEncoding()
        {
            if (this.encoding != null)
            {
                return this.encoding;
            }
            return Encoding.UTF8;
        }

        /// <summary>
        /// Moves past currentChar and updates line and column. A newline starts the next line at
        /// column 1; any other character moves one column right.
        /// </summary>
        private void Advance()
        {
            this.position++;
            if (this.currentChar == 10)
            {
                this.line++;
                this.column = 1;
            }
            else
            {
                this.column++;
            }
        }

        /// <summary>
        /// Starts with a text block at offset 0 and scans once, switching to Code when BlockStart
        /// is found and back to Text when BlockEnd is found. A marker is recognised only when
        /// position plus the marker's length is below content.Length, so a marker too close to the
        /// end stays inside the current block.
        /// </summary>
        private void Parse()
        {
            this.state = ParseState.Text;
            this.position = 0;
            this.currentBlock = this.CreateBlock(cuqzxx.ksquai);
            while (this.position < this.content.Length)
            {
                this.currentChar = this.content[this.position];
                this.Advance();
                ParseState parseState = this.state;
                if (parseState == ParseState.Text)
                {
                    if (this.position + this.BlockStart.Length >= this.content.Length)
                    {
                        continue;
                    }
                    // After Advance, position - 1 is the current character, so this compares the
                    // text starting there with BlockStart.
                    if (this.content.Substring(this.position - 1, this.BlockStart.Length) != this.BlockStart)
                    {
                        continue;
                    }
                    this.state = ParseState.Code;
                    // The text block ends just before the first character of BlockStart.
                    this.currentBlock.length = this.position - 1 - this.currentBlock.start;
                    this.currentBlock = this.CreateBlock(cuqzxx.ksquah);
                    this.BeginBlock();
                }
                else if (parseState == ParseState.Code)
                {
                    if (this.position + this.BlockEnd.Length >= this.content.Length)
                    {
                        continue;
                    }
                    if (this.content.Substring(this.position - 1, this.BlockEnd.Length) != this.BlockEnd)
                    {
                        continue;
                    }
                    this.state = ParseState.Text;
                    // Sets the code block's end at BlockEnd.Length past the current position. For
                    // example, with markers "<%" and "%>" in "ab<%x%>cd", the code block starts at
                    // 2 and the match comes at position 6. That gives length 6 + 2 - 2 = 6, and
                    // CodeBlock.Code then takes the single character x.
                    this.currentBlock.length = this.position + this.BlockEnd.Length - this.currentBlock.start;
                    // Skips ahead by the end marker's length so those characters are not scanned
                    // again in Text state; column is moved by the same amount to stay in step.
                    this.position += this.BlockEnd.Length;
                    this.column += this.BlockEnd.Length;
                    this.currentBlock = this.CreateBlock(cuqzxx.ksquai);
                    this.BeginBlock();
                }
            }
            // Closes whichever block is still open at the end of content, whether text or code.
            this.currentBlock.length = this.position - this.currentBlock.start;
        }

        /// <summary>
        /// Stamps the new current block with the line and column, and with the start offset of the
        /// character just read at position - 1. Its length stays 0 until the block is closed.
        /// </summary>
        private void BeginBlock()
        {
            this.currentBlock.Line = this.line;
            this.currentBlock.start = this.position - 1;
            this.currentBlock.column = this.column;
            this.currentBlock.length = 0;
        }
    }
}
