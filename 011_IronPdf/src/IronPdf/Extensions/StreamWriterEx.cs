/*
 * Wraps a TextWriter to emit escaped markup text and whitespace. When doIndent is set, it tracks
 * the output line, column and whether only whitespace has been written since the last line break,
 * and it records a HeadState snapshot each time a line break is written. IndentTo can rewind the
 * underlying stream to that snapshot and truncate it, so a line holding only indentation can be
 * re-indented. Every write returns the number of characters it reports as written, and callers add
 * these counts up.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal sealed partial class StreamWriterEx
    {
        /// <summary>
        /// Snapshot of the tracked counters plus the stream's position and length. The constructor
        /// flushes the writer and then the stream so that Position and Length include all text
        /// written so far.
        /// </summary>
        private sealed class HeadState
        {
            internal readonly bool AtStartOfLine;
            internal readonly int Line;
            internal readonly int Column;
            internal readonly long Length;
            internal readonly long Position;

            internal HeadState(StreamWriterEx writer)
            {
                writer.Flush();

                Line = writer.Line;
                Column = writer.Column;
                AtStartOfLine = writer.AtStartOfLine;

                writer.stream.Flush();
                Position = writer.stream.Position;
                Length = writer.stream.Length;
            }
        }

        const char space = ' ';
        const string endln = "\r\n";
        static readonly string spaces8 = new string(space, 8);
        static readonly string spaces4 = new string(space, 4);
        static readonly string spaces2 = new string(space, 2);
        static readonly int maxPlainChar = esyylg.vnctql(2943);

        /// <summary>
        /// Set only when doIndent is true, and the writer must then be a StreamWriter; GetState,
        /// RestoreHead and Restore rely on it.
        /// </summary>
        private readonly Stream stream;
        /// <summary>
        /// Snapshot taken when the writer is created and again after each '\n'; it marks the start
        /// of the current line.
        /// </summary>
        private object head;
        readonly TextWriter writer;
        readonly bool doIndent;
        private int line;
        private int column;
        private bool atStartOfLine;

        internal StreamWriterEx(TextWriter writer, bool doIndent)
        {
            this.writer = writer;
            this.doIndent = doIndent;
            Line = 1;
            Column = 1;
            AtStartOfLine = true;

            if (doIndent)
            {
                stream = ((StreamWriter)writer).BaseStream;
                head = GetState();
            }
        }

        internal TextWriter TextWriter { get { return writer; } }
        internal bool DoIndent { get { return doIndent; } }

        internal int Line
        {
            get { return line; }
            private set { line = value; }
        }

        internal int Column
        {
            get { return column; }
            private set { column = value; }
        }

        internal bool AtStartOfLine
        {
            get { return atStartOfLine; }
            private set { atStartOfLine = value; }
        }

        /// <summary>
        /// Updates the tracked position for one character. A tab counts as one column. '\r'
        /// advances Line and resets Column to 1, and the '\n' that follows in endln captures head,
        /// so the snapshot falls just after the full line break. Spaces and tabs leave
        /// AtStartOfLine as it is.
        /// </summary>
        void Add(char ch)
        {
            switch (ch)
            {
                case '\t':
                case space:
                    Column = Column + 1;
                    break;
                case '\n':
                    head = GetState();
                    break;
                case '\r':
                    Line = Line + 1;
                    Column = 1;
                    AtStartOfLine = true;
                    break;
                default:
                    AtStartOfLine = false;
                    Column = Column + 1;
                    break;
            }
        }

        internal int WriteString(string str)
        {
            // Writes one character at a time so that Add sees every character; otherwise the
            // string goes out in a single Write call. Both paths return str.Length.
            if (DoIndent)
            {
                for (int i = 0; i < str.Length; i++)
                {
                    char ch = str[i];
                    TextWriter.Write(ch);
                    Add(ch);
                }
            }
            else
            {
                TextWriter.Write(str);
            }

            return str.Length;
        }

        internal int WriteChar(char ch)
        {
            TextWriter.Write(ch);
            if (DoIndent)
                Add(ch);
            return 1;
        }

        internal void Flush()
        {
            TextWriter.Flush();
        }

        internal int WriteEncoded(string str)
        {
            return WriteEncoded(str, false, '"');
        }

        /// <summary>
        /// Chooses one output form per character. Control characters below space other than tab, CR
        /// and LF, and characters above maxPlainChar, go to fierxm. CR and LF take that path only
        /// inside attributes. A quote character becomes an entity only when it matches the
        /// attribute's quote. '&amp;', '&lt;' and '&gt;' always become entities. The returned count
        /// is the sum of each write's own count.
        /// </summary>
        internal int WriteEncoded(string str, bool inAttribute, char quote)
        {
            int count = 0;
            for (int i = 0; i < str.Length; i++)
            {
                char ch = str[i];
                bool asReference = false;
                string entity = null;

                if (ch < space && ch != '\t' && ch != '\r' && ch != '\n')
                {
                    asReference = true;
                }
                else if (ch > maxPlainChar)
                {
                    asReference = true;
                }
                else
                {
                    switch (ch)
                    {
                        case '\n':
                        case '\r':
                            asReference = inAttribute;
                            break;
                        case '"':
                            if (inAttribute && quote == ch)
                                entity = esyylf.vnctqi(657026);
                            break;
                        case '&':
                            entity = esyylf.vnctqi(657049);
                            break;
                        case '\'':
                            if (inAttribute && quote == ch)
                                entity = esyylf.vnctqi(657029);
                            break;
                        case '<':
                            entity = esyylf.vnctqi(657043);
                            break;
                        case '>':
                            entity = esyylf.vnctqi(657054);
                            break;
                    }
                }

                if (asReference)
                    count += fierxm(ch);
                else if (entity != null)
                    count += WriteEntity(entity);
                else
                    count += WriteChar(ch);
            }
            return count;
        }

        /// <summary>
        /// The count covers the name plus the leading '&amp;' and the closing ';'.
        /// </summary>
        internal int WriteEntity(string name)
        {
            WriteChar('&');
            WriteString(name);
            WriteChar(';');
            return name.Length + 2;
        }

        internal int WriteMarkupSection(string text)
        {
            int count = WriteString(esyylf.vnctqi(657033));
            count += WriteString(text);
            count += WriteString(esyylf.vnctqi(657075));
            return count;
        }

        internal int WriteMarkupDirective(string name, string value)
        {
            int count = WriteString(esyylf.vnctqi(657087));
            count += WriteString(name);
            count += WriteSpace();
            count += WriteString(value);
            count += WriteString(esyylf.vnctqi(657082));
            return count;
        }

        internal int WriteMarkupNote(string text)
        {
            int count = WriteString(esyylf.vnctqi(657061));
            count += WriteString(text);
            count += WriteString(esyylf.vnctqi(657058));
            return count;
        }

        /// <summary>
        /// If MoveTo writes nothing, for example when the target is on the same line and not to the
        /// right, one space is written so that the two tokens stay separated.
        /// </summary>
        internal int MoveToSeparated(int fromLine, int fromColumn, int toLine, int toColumn)
        {
            int count = MoveTo(fromLine, fromColumn, toLine, toColumn);
            if (count == 0)
                count += WriteSpace();
            return count;
        }

        /// <summary>
        /// The loop compares fromLine before incrementing it. Moving from (2,5) to (4,3) writes two
        /// newlines, sets fromColumn to 1 and then writes 2 spaces. A target column left of
        /// fromColumn on the same line writes nothing.
        /// </summary>
        internal int MoveTo(int fromLine, int fromColumn, int toLine, int toColumn)
        {
            int count = 0;
            while (fromLine++ < toLine)
            {
                count += WriteNewLine();
                fromColumn = 1;
            }
            count += WriteSpaces(toColumn - fromColumn);
            return count;
        }

        /// <summary>
        /// For example, startColumn 1, level 2 and indentSize 4 write 8 spaces, so the next text
        /// starts at column 9.
        /// </summary>
        internal int WriteIndent(int startColumn, int level, int indentSize, bool newLine)
        {
            int count = 0;
            if (newLine)
                count += WriteNewLine();
            count += WriteSpaces(startColumn - 1 + level * indentSize);
            return count;
        }

        internal int IndentTo(int targetColumn)
        {
            if (targetColumn <= 0)
                return 0;

            // Moving left is possible only while the line holds nothing but whitespace. Restoring
            // head truncates the stream back to the line start, where Column is 1. For example,
            // with Column 9 and target 5, the line is cleared and 4 spaces are written.
            if (targetColumn - Column < 0 && AtStartOfLine)
                RestoreHead();

            return WriteSpaces(targetColumn - Column);
        }

        internal int WriteNewLine()
        {
            return WriteString(endln);
        }

        /// <summary>
        /// Writes in chunks of 8, 4, 2 and then 1; 13 becomes 8 + 4 + 1. Zero or a negative count
        /// writes nothing and returns 0.
        /// </summary>
        internal int WriteSpaces(int count)
        {
            int left = count;
            while (left > 0)
            {
                if (left >= 8)
                {
                    WriteString(spaces8);
                    left -= 8;
                }
                else if (left >= 4)
                {
                    WriteString(spaces4);
                    left -= 4;
                }
                else if (left >= 2)
                {
                    WriteString(spaces2);
                    left -= 2;
                }
                else
                {
                    WriteChar(space);
                    break;
                }
            }

            return count <= 0 ? 0 : count;
        }

        internal int WriteSpace()
        {
            return WriteChar(space);
        }

        internal void RestoreHead()
        {
            Restore(head);
        }

        internal object GetState()
        {
            return new HeadState(this);
        }

        /// <summary>
        /// The writer is flushed first so that buffered text reaches the stream before the seek.
        /// SetLength then drops everything written after the snapshot, and the counters return to
        /// their saved values.
        /// </summary>
        internal void Restore(object state)
        {
            var saved = (HeadState)state;
            Flush();

            Line = saved.Line;
            Column = saved.Column;
            AtStartOfLine = saved.AtStartOfLine;

            stream.Seek(saved.Position, SeekOrigin.Begin);
            stream.SetLength(saved.Length);
            stream.Flush();
        }
    }
}
