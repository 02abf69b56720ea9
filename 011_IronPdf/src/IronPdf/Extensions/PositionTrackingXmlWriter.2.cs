/*
 * Writes XML text to a TextWriter and, when position tracking is enabled, follows the line and
 * column of every character written. All output goes through WriteRaw or WriteChar, which feed
 * each character to Track so that Line, Column and AtLineStart stay current. Higher-level helpers
 * build escaped text, entity and character references, attribute values and layout padding from
 * those two primitives. Each one returns a character count. With tracking on, WriterState
 * snapshots record the stream position and length. RestoreState can then seek back and truncate,
 * so output written after a snapshot is discarded.
 */
using System.Globalization;
using System.IO;
using System.Xml;

namespace IronPdf.Extensions
{
    internal class PositionTrackingXmlWriter
    {
        const char Space = ' ';
        const string NewLine = "\r\n";

        /// <summary>
        /// Three prebuilt runs of one repeated character. WriteSpaces emits them as whole chunks
        /// instead of writing one character at a time.
        /// </summary>
        static readonly string LongIndent;

        static readonly string MediumIndent;
        static readonly string ShortIndent;

        /// <summary>
        /// Base stream of the StreamWriter. It is assigned only when tracking is on, so SaveState
        /// and RestoreState need tracking enabled.
        /// </summary>
        readonly Stream stream;
        /// <summary>
        /// Snapshot that RestoreLineStart returns to. It is first taken in the constructor, and
        /// Track retakes it on one of its handled characters.
        /// </summary>
        object lineStartState;
        readonly TextWriter writer;
        readonly bool trackPosition;
        int line;
        int column;
        bool atLineStart;

        /// <summary>
        /// Each indent string repeats the character from lmbyhb.ykscjw(36). The repeat counts come
        /// from lmbyhb.ykscjw(2), (8) and (7), and WriteSpaces subtracts those same amounts.
        /// </summary>
        static PositionTrackingXmlWriter()
        {
            LongIndent = new string((char)lmbyhb.ykscjw(36), lmbyhb.ykscjw(2));
            ShortIndent = new string((char)lmbyhb.ykscjw(36), lmbyhb.ykscjw(7));
            MediumIndent = new string((char)lmbyhb.ykscjw(36), lmbyhb.ykscjw(8));
        }

        /// <summary>
        /// Line, Column and AtLineStart start from lmbyhb values before any text is written.
        /// </summary>
        internal PositionTrackingXmlWriter(TextWriter textWriter, bool trackPositions)
        {
            writer = textWriter;
            trackPosition = trackPositions;
            Column = lmbyhb.ykscjw(1);
            AtLineStart = lmbyhb.ykscjw(1) != 0;
            Line = lmbyhb.ykscjw(1);
            if (TrackPosition)
            {
                // With tracking on, the writer must be a StreamWriter, or this cast throws. Its
                // base stream must also support Position, Length, Seek and SetLength, because the
                // snapshots use them.
                stream = ((StreamWriter)Writer).BaseStream;
                // Taking an initial snapshot means RestoreLineStart has a target even before Track
                // has recorded any line start.
                lineStartState = SaveState();
            }
        }

        internal TextWriter Writer => writer;

        internal bool TrackPosition => trackPosition;

        internal int Line
        {
            get => line;
            private set => line = value;
        }

        internal int Column
        {
            get => column;
            private set => column = value;
        }

        internal bool AtLineStart
        {
            get => atLineStart;
            private set => atLineStart = value;
        }

        /// <summary>
        /// Updates the position for one character that has already been written. The switch handles
        /// three offsets from lmbyhb.ykscjw(29). The character lmbyhb.ykscjw(36) advances the
        /// column but leaves AtLineStart unchanged. Every other character advances the column and
        /// sets AtLineStart from lmbyhb.ykscjw(0).
        /// </summary>
        void Track(char value)
        {
            // Offset 0 only advances the column, and offset 1 only retakes the line-start
            // snapshot. Offset 4 starts a new line and resets the column and AtLineStart.
            switch (value - lmbyhb.ykscjw(29))
            {
                case 0:
                    Column = Column + lmbyhb.ykscjw(1);
                    return;
                case 1:
                    lineStartState = SaveState();
                    return;
                case 4:
                    Line = Line + lmbyhb.ykscjw(1);
                    Column = lmbyhb.ykscjw(1);
                    AtLineStart = lmbyhb.ykscjw(1) != 0;
                    return;
            }

            if (value == lmbyhb.ykscjw(36))
            {
                Column = Column + lmbyhb.ykscjw(1);
                return;
            }

            int current = Column;
            AtLineStart = lmbyhb.ykscjw(0) != 0;
            Column = current + lmbyhb.ykscjw(1);
        }

        /// <summary>
        /// Without tracking, the whole string is written in one call. With tracking, each character
        /// is written and then passed to Track, so the position stays exact in the middle of the
        /// string.
        /// </summary>
        internal int WriteRaw(string text)
        {
            if (!TrackPosition)
            {
                Writer.Write(text);
            }
            else
            {
                for (int i = lmbyhb.ykscjw(0); i < text.Length; i += lmbyhb.ykscjw(1))
                {
                    char c = text[i];
                    Writer.Write(c);
                    Track(c);
                }
            }
            // Reports the input length, whichever path was taken.
            return text.Length;
        }

        internal int WriteChar(char value)
        {
            Writer.Write(value);
            if (TrackPosition)
            {
                Track(value);
            }
            return lmbyhb.ykscjw(1);
        }

        internal void Flush() => Writer.Flush();

        /// <summary>
        /// Text-content form. The inAttribute flag comes from lmbyhb.ykscjw(0), and the quote
        /// character from lmbyhb.ykscjw(115).
        /// </summary>
        internal int WriteEscaped(string text) => WriteEscaped(text, lmbyhb.ykscjw(0) != 0, (char)lmbyhb.ykscjw(115));

        /// <summary>
        /// Writes each character as it is, as a named entity, or as a hexadecimal character
        /// reference. It returns the total of the counts returned by those calls, which can be
        /// larger than text.Length.
        /// </summary>
        internal int WriteEscaped(string text, bool inAttribute, char quoteChar)
        {
            int count = lmbyhb.ykscjw(0);
            for (int i = lmbyhb.ykscjw(0); i < text.Length; i += lmbyhb.ykscjw(1))
            {
                char c = text[i];
                // A valid high and low surrogate pair is merged into one code point and written as
                // a single reference, and the index skips the low half. A lone surrogate falls
                // through to the range checks below.
                if (char.IsHighSurrogate(c) && i + 1 < text.Length && char.IsLowSurrogate(text[i + 1]))
                {
                    count += WriteCharRef(char.ConvertToUtf32(c, text[++i]));
                    continue;
                }
                bool useCharRef = lmbyhb.ykscjw(0) != 0;
                string entity = null;

                // Characters below one bound (apart from three exempt values) and characters above
                // another bound are always written as references.
                if ((c < lmbyhb.ykscjw(36) && c != lmbyhb.ykscjw(80) && c != lmbyhb.ykscjw(29) && c != lmbyhb.ykscjw(13))
                    || c > lmbyhb.ykscjw(207))
                {
                    useCharRef = lmbyhb.ykscjw(1) != 0;
                }
                else if (c == lmbyhb.ykscjw(13) || c == lmbyhb.ykscjw(80))
                {
                    useCharRef = inAttribute;
                }
                else if (c == lmbyhb.ykscjw(45))
                {
                    // A quote character gets an entity only inside an attribute, and only when it
                    // matches the attribute's delimiting quote. The other quote character passes
                    // through as it is.
                    if (inAttribute && quoteChar == c)
                    {
                        entity = lmbyha.ykscjw(453952);
                    }
                }
                else if (c == lmbyhb.ykscjw(97))
                {
                    entity = lmbyha.ykscjw(453961);
                }
                else if (c == lmbyhb.ykscjw(44))
                {
                    if (inAttribute && quoteChar == c)
                    {
                        entity = lmbyha.ykscjw(453957);
                    }
                }
                else if (c == lmbyhb.ykscjw(51))
                {
                    entity = lmbyha.ykscjw(453967);
                }
                else if (c == lmbyhb.ykscjw(113))
                {
                    entity = lmbyha.ykscjw(453964);
                }

                // A character reference takes priority over an entity. Characters that need
                // neither go through WriteChar, so they are still tracked.
                if (useCharRef)
                {
                    count += WriteCharRef(c);
                }
                else if (entity != null)
                {
                    count += WriteEntity(entity);
                }
                else
                {
                    count += WriteChar(c);
                }
            }
            return count;
        }

        internal int WriteEntity(string name)
        {
            WriteChar((char)lmbyhb.ykscjw(97));
            WriteRaw(name);
            WriteChar((char)lmbyhb.ykscjw(67));
            // Returns the name length plus a fixed amount. It does not add up the counts returned
            // by the three write calls.
            return name.Length + lmbyhb.ykscjw(7);
        }

        internal int WriteCharRef(int value)
        {
            // The format string from lmbyha.ykscjw(453979) is applied with the invariant culture,
            // so the digits do not depend on the current locale.
            string hex = ((int)value).ToString(lmbyha.ykscjw(453979), CultureInfo.InvariantCulture);
            WriteChar((char)lmbyhb.ykscjw(97));
            WriteChar((char)lmbyhb.ykscjw(71));
            WriteChar((char)lmbyhb.ykscjw(94));
            WriteRaw(hex);
            WriteChar((char)lmbyhb.ykscjw(67));
            // As in WriteEntity, the count is computed rather than summed from the calls.
            return hex.Length + lmbyhb.ykscjw(8);
        }

        /// <summary>
        /// Wraps the text in fixed opening and closing strings. Its count adds a constant from
        /// lmbyhb.ykscjw(79) to text.Length.
        /// </summary>
        internal int WriteMarkupBlock(string text)
        {
            WriteRaw(lmbyha.ykscjw(453977));
            WriteRaw(text);
            WriteRaw(lmbyha.ykscjw(453807));
            return text.Length + lmbyhb.ykscjw(79);
        }

        /// <summary>
        /// Same shape as WriteMarkupBlock, but with its own delimiters and the constant from
        /// lmbyhb.ykscjw(31).
        /// </summary>
        internal int WriteMarkupSection(string text)
        {
            WriteRaw(lmbyha.ykscjw(453797));
            WriteRaw(text);
            WriteRaw(lmbyha.ykscjw(453792));
            return text.Length + lmbyhb.ykscjw(31);
        }

        internal int WriteAttributeValue(XmlTextReader reader)
        {
            int count = lmbyhb.ykscjw(0);
            char quote = reader.QuoteChar;
            // Any quote the reader reports other than the two recognised values is replaced with
            // one of them. This keeps the opening and closing quotes the same as the quote that
            // WriteEscaped protects.
            if (quote != lmbyhb.ykscjw(44) && quote != lmbyhb.ykscjw(45))
            {
                quote = (char)lmbyhb.ykscjw(45);
            }
            count += WriteChar(quote);
            while (reader.ReadAttributeValue())
            {
                // Nodes of the type given by lmbyhb.ykscjw(18) are escaped as attribute text.
                // Every other node is written through WriteEntity using the reader's node name.
                if ((int)reader.NodeType == lmbyhb.ykscjw(18))
                {
                    count += WriteEscaped(reader.Value, lmbyhb.ykscjw(1) != 0, quote);
                }
                else
                {
                    count += WriteEntity(reader.Name);
                }
            }
            count += WriteChar(quote);
            return count;
        }

        /// <summary>
        /// If moving produced no characters, one separator character is written, so two adjacent
        /// tokens never run together.
        /// </summary>
        internal int MoveToWithSeparator(int currentLine, int currentColumn, int targetLine, int targetColumn)
        {
            int count = MoveTo(currentLine, currentColumn, targetLine, targetColumn);
            if (count == 0)
            {
                count += WriteSpace();
            }
            return count;
        }

        internal int MoveTo(int currentLine, int currentColumn, int targetLine, int targetColumn)
        {
            int count = lmbyhb.ykscjw(0);
            while (currentLine++ < targetLine)
            {
                count += WriteNewLine();
                currentColumn = lmbyhb.ykscjw(1);
            }
            count += WriteSpaces(targetColumn - currentColumn);
            return count;
        }

        /// <summary>
        /// Used as (baseColumn − lmbyhb.ykscjw(1)) + level × indentSize. The multiplication does
        /// the real scaling: level 2 with indentSize 4 adds 8 to the base offset.
        /// </summary>
        internal int WriteIndent(int baseColumn, int level, int indentSize, bool newLine)
        {
            int count = lmbyhb.ykscjw(0);
            if (newLine)
            {
                count += WriteNewLine();
            }
            int spaces = baseColumn - lmbyhb.ykscjw(1) + level * indentSize;
            count += WriteSpaces(spaces);
            return count;
        }

        /// <summary>
        /// Pads relative to the tracked Column, so it needs tracking enabled.
        /// </summary>
        internal int PadToColumn(int targetColumn)
        {
            if (targetColumn <= lmbyhb.ykscjw(0))
            {
                return lmbyhb.ykscjw(0);
            }
            // If the target lies left of the current column while only padding has been written on
            // this line, the output rewinds to the line-start snapshot. Padding then restarts from
            // that snapshot's column, instead of WriteSpaces receiving a negative count.
            if (targetColumn - Column < lmbyhb.ykscjw(0) && AtLineStart)
            {
                RestoreLineStart();
            }
            return WriteSpaces(targetColumn - Column);
        }

        internal int WriteNewLine() => WriteRaw(lmbyha.ykscjw(453820));

        /// <summary>
        /// Uses the largest indent chunk that fits first and falls back to one character. It
        /// returns the requested count, or zero when that count is not positive.
        /// </summary>
        internal int WriteSpaces(int count)
        {
            int remaining = count;
            while (remaining > lmbyhb.ykscjw(0))
            {
                if (remaining >= lmbyhb.ykscjw(2))
                {
                    WriteRaw(LongIndent);
                    remaining -= lmbyhb.ykscjw(2);
                }
                else if (remaining >= lmbyhb.ykscjw(8))
                {
                    WriteRaw(MediumIndent);
                    remaining -= lmbyhb.ykscjw(8);
                }
                else if (remaining >= lmbyhb.ykscjw(7))
                {
                    WriteRaw(ShortIndent);
                    remaining -= lmbyhb.ykscjw(7);
                }
                else
                {
                    WriteChar((char)lmbyhb.ykscjw(36));
                    break;
                }
            }
            if (count <= lmbyhb.ykscjw(0))
            {
                return lmbyhb.ykscjw(0);
            }
            return count;
        }

        internal int WriteSpace() => WriteChar((char)lmbyhb.ykscjw(36));

        internal void RestoreLineStart() => RestoreState(lineStartState);

        internal object SaveState() => new WriterState(this);

        /// <summary>
        /// Flushes both layers first so that buffered text reaches the stream before the seek.
        /// SetLength then truncates everything written after the snapshot.
        /// </summary>
        internal void RestoreState(object state)
        {
            WriterState saved = (WriterState)state;
            Flush();
            stream.Flush();
            stream.Seek(saved.Position, SeekOrigin.Begin);
            stream.SetLength(saved.Length);
            Line = saved.Line;
            Column = saved.Column;
            AtLineStart = saved.AtLineStart;
        }

        /// <summary>
        /// Immutable snapshot of the tracked position, together with the stream's position and
        /// length.
        /// </summary>
        class WriterState
        {
            internal readonly bool AtLineStart;
            internal readonly int Line;

            internal readonly int Column;

            internal readonly long Length;

            internal readonly long Position;

            /// <summary>
            /// Flushing before reading Position and Length makes the snapshot include every
            /// character that the TextWriter has accepted so far.
            /// </summary>
            internal WriterState(PositionTrackingXmlWriter owner)
            {
                owner.Flush();
                owner.stream.Flush();
                AtLineStart = owner.AtLineStart;
                Column = owner.Column;
                Line = owner.Line;
                Position = owner.stream.Position;
                Length = owner.stream.Length;
            }
        }
    }
}
