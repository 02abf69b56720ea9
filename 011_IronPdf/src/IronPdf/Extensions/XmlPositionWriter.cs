using System.Globalization;
using System.IO;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Writes XML output to a TextWriter and optionally keeps track of the current line and column.
    /// </summary>
    internal sealed class XmlPositionWriter
    {
        /// <summary>
        /// Constructs a new writer for the given TextWriter.
        /// </summary>
        /// <param name="writer">Output is written to this TextWriter.</param>
        /// <param name="trackPosition">Set to true to track line and column; the writer must then be a StreamWriter.</param>
        internal XmlPositionWriter(TextWriter writer, bool trackPosition)
        {
            _writer = writer;
            _trackPosition = trackPosition;
            LineNumber = 1;
            LinePosition = 1;
            LineIsBlank = true;

            if (TrackPosition)
            {
                // Position tracking needs a seekable base stream for rollback; a writer that is
                // not a StreamWriter fails this cast.
                _stream = ((StreamWriter)Writer).BaseStream;
                // An initial saved state lets RestoreLineStart work on the first line, before any
                // line break has been written.
                _savedState = SaveState();
            }
        }
        private readonly Stream _stream;
        private object _savedState;
        private readonly TextWriter _writer;
        private readonly bool _trackPosition;
        private int _lineNumber;
        private int _linePosition;
        private bool _lineIsBlank;
        private const char Space = ' ';
        private const string NewLine = "\r\n";
        private static readonly string LongIndent = new string(Space, 8);
        private static readonly string MediumIndent = new string(Space, 4);
        private static readonly string ShortIndent = new string(Space, 2);
        internal System.IO.TextWriter Writer
        {
            get { return _writer; }
        }
        internal bool TrackPosition
        {
            get { return _trackPosition; }
        }
        internal int LineNumber
        {
            get { return _lineNumber; }
            private set { _lineNumber = value; }
        }
        internal int LinePosition
        {
            get { return _linePosition; }
            private set { _linePosition = value; }
        }
        internal bool LineIsBlank
        {
            get { return _lineIsBlank; }
            private set { _lineIsBlank = value; }
        }
        /// <summary>
        /// Updates line and column for a char that has just been written.
        /// </summary>
        private void UpdatePosition(char ch)
        {
            switch (ch)
            {
                // Line counting keys on '\r' only, so a lone '\n' written by a caller does not
                // advance LineNumber or reset LinePosition.
                case '\r':
                    LineNumber++;
                    LinePosition = 1;
                    LineIsBlank = true;
                    break;
                case '\n':
                    // Saving the state after the '\n' of a "\r\n" pair means RestoreLineStart
                    // rolls back to just past the line break; the '\r' case has already advanced
                    // the line, so '\n' alone changes no counter.
                    _savedState = SaveState();
                    break;
                // Tab counts as one column and, like space, leaves LineIsBlank set, so a line of
                // tabs and spaces can still be rolled back.
                case '\t':
                case Space:
                    LinePosition++;
                    break;
                default:
                    LinePosition++;
                    LineIsBlank = false;
                    break;
            }
        }
        /// <summary>
        /// Writes a string without masking.
        /// </summary>
        internal int WriteString(string str)
        {
            if (TrackPosition)
            {
                // Tracking writes char by char so each char updates line and column.
                foreach (char ch in str)
                {
                    Writer.Write(ch);
                    UpdatePosition(ch);
                }
            }
            else
            {
                // Without tracking, the counters stay at their initial values.
                Writer.Write(str);
            }
            return str.Length;
        }
        /// <summary>
        /// Writes a char without masking.
        /// </summary>
        internal int WriteChar(char ch)
        {
            Writer.Write(ch);
            if (TrackPosition)
            {
                UpdatePosition(ch);
            }
            return (1);
        }
        /// <summary>
        /// Flushes the underlying TextWriter.
        /// </summary>
        internal void Flush()
        {
            Writer.Flush();
        }
        /// <summary>
        /// Writes text content with masking.
        /// </summary>
        internal int WriteEscaped(string str)
        {
            return (WriteEscaped(str, false, '"'));
        }
        /// <summary>
        /// Writes text with masking; inside an attribute the given quoteChar and line breaks are masked too.
        /// </summary>
        internal int WriteEscaped(string s, bool inAttribute, char quoteChar)
        {
            int n = 0;

            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                string entity = null;
                bool useCharEntity = false;

                // Control chars other than tab, CR and LF always become hex char references; they
                // are not written raw.
                if (ch < ' ' && ch != '\t' && ch != '\n' && ch != '\r')
                {
                    useCharEntity = true;
                }
                else
                {
                    switch (ch)
                    {
                        case '\r':
                        case '\n':
                            // Inside an attribute CR and LF become char references so they survive
                            // attribute-value normalization; in text content they stay literal.
                            useCharEntity = inAttribute;
                            break;
                        case '"':
                            // A quote is masked only when it matches the attribute's delimiter;
                            // the other quote kind is written as is.
                            if (inAttribute && quoteChar == ch)
                                entity = "quot";
                            break;
                        case '\'':
                            if (inAttribute && quoteChar == ch)
                                entity = "apos";
                            break;
                        case '&':
                            entity = "amp";
                            break;
                        case '<':
                            entity = "lt";
                            break;
                        case '>':
                            entity = "gt";
                            break;
                    }
                }

                if (useCharEntity)
                {
                    n += WriteCharEntity(ch);
                }
                else if (entity != null)
                {
                    n += WriteEntityReference(entity);
                }
                else
                {
                    n += WriteChar(ch);
                }
            }
            return (n);
        }
        /// <summary>
        /// Writes an entity reference for the given entity name.
        /// </summary>
        internal int WriteEntityReference(string name)
        {
            WriteChar('&');
            WriteString(name);
            WriteChar(';');
            // The 2 extra chars are '&' and ';'.
            return name.Length + 2;
        }
        /// <summary>
        /// Writes the char as a hexadecimal character reference.
        /// </summary>
        internal int WriteCharEntity(char ch)
        {
            WriteChar('&');
            WriteChar('#');
            WriteChar('x');
            // Upper-case hex without padding, so a char of value 1 gives "1" and the reference
            // "&#x1;", 5 chars in all.
            string str = ((int)ch).ToString("X", CultureInfo.InvariantCulture);
            WriteString(str);
            WriteChar(';');
            // The 4 extra chars are "&#x" and ";".
            return (str.Length + 4);
        }
        /// <summary>
        /// Writes a string as a CDATA section.
        /// </summary>
        internal int WriteCData(string str)
        {
            WriteString("<![CDATA[");
            WriteString(str);
            WriteString("]]>");
            // 12 is the 9 chars of "<![CDATA[" plus the 3 of "]]>".
            return str.Length + 12;
        }
        /// <summary>
        /// Writes a processing instruction.
        /// </summary>
        internal int WriteProcessingInstruction(string text, string name)
        {
            WriteString("<?");
            WriteString(name);
            WriteSpace();
            WriteString(text);
            WriteString("?>");

            // 5 is "<?" plus the separating space plus "?>".
            return text.Length + name.Length + 5;
        }
        /// <summary>
        /// Writes the value of the current attribute of the reader, quoted and with masking.
        /// </summary>
        internal int WriteAttributeValue(XmlTextReader reader)
        {
            int n = 0;
            char quoteChar = reader.QuoteChar;
            // A reader that reports no quote char falls back to a double quote.
            if (quoteChar != '"' && quoteChar != '\'')
            {
                quoteChar = '"';
            }

            n += WriteChar(quoteChar);

            while (reader.ReadAttributeValue())
            {
                if (reader.NodeType == XmlNodeType.Text)
                {
                    n += WriteEscaped(reader.Value, true, quoteChar);
                }
                else
                {
                    // Non-text parts of the attribute value are treated as entity references and
                    // written by name, not expanded.
                    n += WriteEntityReference(reader.Name);
                }
            }

            n += WriteChar(quoteChar);
            return (n);
        }

        /// <summary>
        /// Moves to the target line and column like MoveTo, but writes a space if nothing was written.
        /// </summary>
        internal int MoveToSeparated(int line, int column, int targetLine, int targetColumn)
        {
            int num = MoveTo(line, column, targetLine, targetColumn);
            // Guarantees at least one separator char when the position is already at or past the
            // target.
            if (num == 0)
            {
                num += WriteSpace();
            }

            return (num);
        }
        /// <summary>
        /// Writes line breaks until the target line is reached and then spaces up to the target column.
        /// </summary>
        internal int MoveTo(int line, int column, int targetLine, int targetColumn)
        {
            int num = 0;
            // Each line break resets the column to 1; if the target line is not ahead, only spaces
            // are written, and none when the target column is not past the current column.
            while (line++ < targetLine)
            {
                num += WriteNewLine();
                column = 1;
            }

            num += WriteSpaces(targetColumn - column);
            return (num);
        }
        /// <summary>
        /// Writes the indentation for the given nesting level, optionally preceded by a line break.
        /// </summary>
        internal int WriteIndent(int column, int level, int indentSize, bool newLine)
        {
            int num = 0;
            if (newLine)
            {
                num += WriteNewLine();
            }

            // Columns are 1-based: column 1, level 2, size 4 gives 8 spaces.
            int padding = column - 1 + level * indentSize;
            num += WriteSpaces(padding);
            return (num);
        }
        /// <summary>
        /// Pads the current line with spaces up to the given column. If the line is already
        /// past that column but holds only whitespace, output is first rolled back to the line start.
        /// </summary>
        internal int MoveToColumn(int column)
        {
            // Zero or negative columns mean no target, so nothing is written or rolled back.
            if (column <= 0)
            {
                return 0;
            }

            int padding = column - LinePosition;
            // Only a line holding nothing but whitespace can be rolled back; otherwise padding
            // stays negative and WriteSpaces writes nothing.
            if ((padding < 0) && LineIsBlank)
            {
                RestoreLineStart();
            }

            // Recomputed because RestoreLineStart resets LinePosition; for example, column 5 after
            // a rollback to position 1 writes 4 spaces.
            return (WriteSpaces(column - LinePosition));
        }
        /// <summary>
        /// Writes a line break.
        /// </summary>
        internal int WriteNewLine()
        {
            return WriteString(NewLine);
        }
        /// <summary>
        /// Writes the given number of spaces.
        /// </summary>
        /// <param name="count">The number of spaces to write.</param>
        internal int WriteSpaces(int count)
        {
            int value = count;

            while (0 < value)
            {
                // Spaces are written in chunks of 8, 4, 2 and 1; 11 gives 8 + 2 + 1.
                if (value >= LongIndent.Length)
                {
                    WriteString(LongIndent);
                    value -= LongIndent.Length;
                }
                else if (value >= MediumIndent.Length)
                {
                    WriteString(MediumIndent);
                    value -= MediumIndent.Length;
                }
                else if (value >= ShortIndent.Length)
                {
                    WriteString(ShortIndent);
                    value -= ShortIndent.Length;
                }
                else
                {
                    // A single remaining space can only be the last one, so the loop ends here.
                    WriteChar(Space);
                    break;
                }
            }

            // A negative or zero count is reported as 0 chars written, not as the raw count.
            if (count <= 0)
            {
                return (0);
            }

            return count;
        }
        /// <summary>
        /// Writes a single space.
        /// </summary>
        internal int WriteSpace()
        {
            return WriteChar(Space);
        }
        /// <summary>
        /// Rolls the output back to the state saved at the start of the current line.
        /// </summary>
        internal void RestoreLineStart()
        {
            RestoreState(_savedState);
        }
        /// <summary>
        /// Captures the current output position and line state.
        /// </summary>
        internal object SaveState()
        {
            return new State(this);
        }

        /// <summary>
        /// Restores a state captured by SaveState, truncating any output written since.
        /// </summary>
        internal void RestoreState(object stateToBeRestored)
        {
            State state = (State)stateToBeRestored;

            // The TextWriter buffer must reach the stream before seeking, or buffered text would
            // be written after the truncation point.
            Flush();
            _stream.Seek(state.Position, SeekOrigin.Begin);
            // Truncation drops everything written since the state was saved, including the blank
            // padding on the current line.
            _stream.SetLength(state.Length);
            _stream.Flush();
            LineIsBlank = state.LineIsBlank;
            LineNumber = state.LineNumber;
            LinePosition = state.LinePosition;
        }
        private class State
        {
            internal readonly bool LineIsBlank;
            internal readonly int LineNumber;
            internal readonly int LinePosition;
            internal readonly long Length;
            internal readonly long Position;

            internal State(XmlPositionWriter writer)
            {
                // Both flushes come first so Position and Length reflect every char written so
                // far.
                writer.Flush();
                writer._stream.Flush();
                Position = writer._stream.Position;
                Length = writer._stream.Length;
                LineIsBlank = writer.LineIsBlank;
                LineNumber = writer.LineNumber;
                LinePosition = writer.LinePosition;
            }
        }
    }
}
