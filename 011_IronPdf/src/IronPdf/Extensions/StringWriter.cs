namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    /// <summary>
    ///     Writes text to an underlying writer and optionally keeps track of the
    ///     current line number and column number.
    /// </summary>
    internal sealed partial class StringWriter
    {
        #region textual elements

        private const char Space = ' ';
        private const string NewLine = "\r\n";
        private static readonly string LongSpaces;
        private static readonly string MediumSpaces;
        private static readonly string ShortSpaces;

        #endregion

        #region fields

        private readonly Stream _baseStream;

        /// <value>
        ///     The state saved at the start of the current line.
        /// </value>
        private object _state;

        #endregion

        #region properties

        /// <summary>
        ///     The underlying text writer
        /// </summary>
        internal TextWriter Writer { get; }

        /// <summary>
        ///     Whether the writer keeps track of the line number and column number.
        /// </summary>
        internal bool TrackPosition { get; }

        /// <summary>
        ///     The current line number. The value is increased by one
        ///     everytime a line-break is written.
        /// </summary>
        internal int LineNumber { get; private set; }

        /// <value>
        ///     The current column number.
        /// </value>
        internal int ColumnNumber { get; private set; }

        /// <value>
        ///     Whether only whitespace has been written since the last line-break.
        /// </value>
        internal bool IsLineBlank { get; private set; }

        #endregion

        /// <summary>
        ///     Creates an instance of the StringWriter class.
        /// </summary>
        /// <param name="writer">The underlying text writer.</param>
        /// <param name="trackPosition">Whether the writer keeps track of the line and column.</param>
        internal StringWriter(TextWriter writer, bool trackPosition)
        {
            Writer = writer;
            TrackPosition = trackPosition;
            LineNumber = 1;
            ColumnNumber = 1;
            IsLineBlank = true;
            if (TrackPosition)
            {
                // Tracking needs the writer to be a StreamWriter, or this cast throws. Its base
                // stream must also support Seek and SetLength, because Restore rewinds and
                // truncates it.
                _baseStream = ((StreamWriter)Writer).BaseStream;
                // This saves the state for line 1, so RestoreLineStart works before any line break
                // has been written.
                _state = SaveState();
            }
        }

        /// <summary>
        ///     Keeps track of the LineNumber and ColumnNumber
        /// </summary>
        /// <param name="value"></param>
        private void HandleSpecialChar(char value)
        {
            switch (value)
            {
                // A tab counts as one column, and like a space it keeps the line blank.
                case '\t':
                case ' ':
                    ColumnNumber++;
                    break;
                case '\n':
                    // The state is saved after '\n'. For "\r\n", the '\r' has already raised
                    // LineNumber and reset ColumnNumber to 1, so the saved state is the start of
                    // the new line. RestoreLineStart returns here.
                    _state = SaveState();
                    break;
                // '\r' alone ends a line for counting purposes. '\n' only records where the new
                // line starts.
                case '\r':
                    LineNumber++;
                    ColumnNumber = 1;
                    IsLineBlank = true;
                    break;
                default:
                    ColumnNumber++;
                    IsLineBlank = false;
                    break;
            }
        }

        #region writing

        /// <summary>
        ///     Returns the total number of characters written.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal int Write(string value)
        {
            if (TrackPosition)
            {
                // Characters are written one at a time so every one passes through
                // HandleSpecialChar and the position stays exact.
                for (var i = 0; i < value.Length; i++)
                {
                    var ch = value[i];
                    Writer.Write(ch);
                    HandleSpecialChar(ch);
                }
            }
            else
            {
                Writer.Write(value);
            }
            // This returns the input length, which equals the characters written, since nothing is
            // escaped here.
            return value.Length;
        }

        internal int Write(char value)
        {
            Writer.Write(value);
            if (TrackPosition)
            {
                HandleSpecialChar(value);
            }
            return 1;
        }
        internal void Flush()
        {
            Writer.Flush();
        }

        internal int WriteText(string value)
        {
            return Write(value, false, '"');
        }

        /// <summary>
        /// This returns the number of characters written. That can exceed value.Length when
        /// characters are escaped.
        /// </summary>
        internal int Write(string value, bool isAttributeValue, char quoteChar)
        {
            var charCount = 0;
            for (var i = 0; i < value.Length; i++)
            {
                var ch = value[i];
                var useCharEntity = false;
                string String = null;

                // Control characters below space, except tab, LF and CR, are always written as
                // character entities.
                if (ch < ' ' && ch != '\t' && ch != '\n' && ch != '\r')
                {
                    useCharEntity = true;
                }
                else
                {
                    switch (ch)
                    {
                        case '\n':
                        case '\r':
                            // In attribute values, line breaks become character entities so they
                            // are kept as written. In text they pass through unchanged.
                            useCharEntity = isAttributeValue;
                            break;
                        case '"':
                            // A double quote is escaped only inside an attribute delimited by
                            // double quotes. The single quote below follows the same rule.
                            if (isAttributeValue && quoteChar == ch)
                            {
                                String = "&quot;";
                            }
                            break;
                        case '&':
                            String = "";
                            break;
                        case '\'':
                            if (isAttributeValue && quoteChar == ch)
                            {
                                String = "&apos;";
                            }
                            break;
                        case '<':
                            String = "";
                            break;
                        case '>':
                            String = "";
                            break;
                    }
                }

                if (useCharEntity)
                {
                    charCount += WriteCharEntity(ch);
                }
                else
                {
                    // The count adds up the characters actually emitted, including whole entities,
                    // not input characters.
                    charCount += (String != null) ? WriteEntity(String) : Write(ch);
                }
            }
            return charCount;
        }

        internal int WriteComment(string text)
        {
            var charCount = Write("<!--");
            charCount += Write(text);
            charCount += Write("-->");
            return charCount;
        }

        internal int WriteProcessingInstruction(string name, string text)
        {
            var charCount = Write("<?");
            charCount += Write(name);
            // A single space separates the instruction name from its text.
            charCount += Write(Space);
            charCount += Write(text);
            charCount += Write("?>");
            return charCount;
        }

        internal int WriteCData(string text)
        {
            var charCount = Write("");
            charCount += Write(text);
            charCount += Write("");
            return charCount;
        }

        /// <summary>
        ///     Moves to the given position and makes sure that at least a space was written.
        /// </summary>
        internal int MoveToSeparated(int line, int column, int targetLine, int targetColumn)
        {
            var charCount = MoveTo(line, column, targetLine, targetColumn);
            // Zero characters means the writer was already at the target. The single space keeps
            // the adjacent output separated.
            if (charCount == 0)
            {
                charCount += WriteSpace();
            }
            return charCount;
        }

        internal int MoveTo(int line, int column, int targetLine, int targetColumn)
        {
            var charCount = 0;
            // This uses a post-increment. For example, line 2 to targetLine 4 writes two line
            // breaks and resets the column to 1.
            while (line++ < targetLine)
            {
                charCount += WriteNewLine();
                column = 1;
            }
            // With targetColumn 5 from column 1, this writes 4 spaces. A target left of the
            // current column writes nothing.
            charCount += WriteSpaces(targetColumn - column);
            return charCount;
        }

        internal int WriteIndent(int column, int level, int indentSize, bool newLine)
        {
            var charCount = 0;
            if (newLine)
            {
                charCount += WriteNewLine();
            }
            // Columns are 1-based. For example, column 1, level 2 and indentSize 4 give 8 spaces.
            charCount += WriteSpaces(column - 1 + level * indentSize);
            return charCount;
        }

        /// <summary>
        ///     Indents to the given column. When the column was already passed on a
        ///     line that holds only whitespace, the line is rewound to its start first.
        /// </summary>
        internal int IndentToColumn(int column)
        {
            // A column of zero or less asks for no indentation.
            if (column <= 0)
            {
                return 0;
            }
            // The line is rewound only when it holds nothing but whitespace. Otherwise text would
            // be lost, and the negative count below just writes nothing.
            if (column - ColumnNumber < 0 && IsLineBlank)
            {
                // After the rewind, ColumnNumber is 1, so the spaces below reach the requested
                // column from the line start.
                RestoreLineStart();
            }
            return WriteSpaces(column - ColumnNumber);
        }

        internal int WriteNewLine()
        {
            return Write(NewLine);
        }

        internal int WriteSpaces(int count)
        {
            // The largest space blocks are used first to keep the number of writes small.
            var remaining = count;
            while (remaining > 0)
            {
                if (remaining >= LongSpaces.Length)
                {
                    Write(LongSpaces);
                    remaining -= LongSpaces.Length;
                }
                else if (remaining >= MediumSpaces.Length)
                {
                    Write(MediumSpaces);
                    remaining -= MediumSpaces.Length;
                }
                else if (remaining >= ShortSpaces.Length)
                {
                    Write(ShortSpaces);
                    remaining -= ShortSpaces.Length;
                }
                else
                {
                    Write(Space);
                    break;
                }
            }
            // A negative or zero count reports 0 characters.
            return count <= 0 ? 0 : count;
        }

        internal int WriteSpace()
        {
            return Write(Space);
        }

        internal void RestoreLineStart()
        {
            Restore(_state);
        }

        /// <summary>
        ///     Saves the current state of the StringWriter.
        ///     The following properties are maintained: Position, Length, ColumnNumber, LineNumber, IsLineBlank
        /// </summary>
        /// <returns></returns>
        internal object SaveState()
        {
            return new State(this);
        }

        /// <summary>
        ///     Restores a previously saved state of the String writer.
        /// </summary>
        /// <param name="state"></param>
        internal void Restore(object state)
        {
            var savedState = (State)state;
            // Buffered characters must reach the stream before it is repositioned, or they would
            // land after the seek.
            Flush();

            _baseStream.Seek(savedState.BaseStreamPosition, SeekOrigin.Begin);
            // Truncating drops everything written since the state was saved.
            _baseStream.SetLength(savedState.BaseStreamLength);
            LineNumber = savedState.LineNumber;
            ColumnNumber = savedState.ColumnNumber;
            IsLineBlank = savedState.IsLineBlank;
            // The truncated stream is flushed here.
            _baseStream.Flush();
        }

        #endregion

        /// <summary>
        ///     Provides the ability to store information about the current state of
        ///     the writer.
        /// </summary>
        private class State
        {
            internal readonly bool IsLineBlank;

            internal readonly int LineNumber;

            internal readonly int ColumnNumber;

            internal readonly long BaseStreamLength;

            internal readonly long BaseStreamPosition;

            internal State(StringWriter writer)
            {
                // Both the writer and the stream are flushed so Length and Position include every
                // character written so far.
                writer.Flush();
                LineNumber = writer.LineNumber;
                ColumnNumber = writer.ColumnNumber;
                IsLineBlank = writer.IsLineBlank;
                writer._baseStream.Flush();
                BaseStreamLength = writer._baseStream.Length;
                BaseStreamPosition = writer._baseStream.Position;
            }
        }
    }
}
