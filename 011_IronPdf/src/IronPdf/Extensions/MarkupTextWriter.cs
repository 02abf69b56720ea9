/*
 * Writes markup to a TextWriter, escaping text and attribute values into entity or character
 * references and positioning output with line breaks and runs of spaces. When position tracking is
 * on, each character written passes through TrackChar, which keeps a one-based line and column, a
 * flag for whether only column-preserving characters have been seen on the line, and a snapshot of
 * the stream at certain characters. A snapshot flushes the writer and records the stream's
 * position and length, so restoring one rewinds and truncates output written after it. PadToColumn
 * uses the saved snapshot to undo output that pushed the column past its target.
 */
using System.Globalization;
using System.IO;
using System.Xml;

namespace IronPdf.Extensions
{
    internal class MarkupTextWriter
    {
        private const char   Space   = ' ';
        private const string NewLine = "\r\n";

        private static readonly string LargeIndent;
        private static readonly string MediumIndent;
        private static readonly string SmallIndent;

        private readonly Stream     baseStream;
        private          object     lineStartSnapshot;
        private readonly TextWriter writer;
        private readonly bool       trackPosition;

        private int        line;
        private int        column;
        private bool       atLineStart;

        internal MarkupTextWriter(TextWriter writer, bool trackPosition)
        {
            this.writer = writer;
            this.trackPosition = trackPosition;
            Line = 1;
            Column = 1;
            AtLineStart = true;
            // Tracking needs the writer to be a StreamWriter, or the cast throws, and its base
            // stream is later seeked and truncated. The first snapshot lets PadToColumn restore to
            // the start of output before any character has replaced it.
            if (TrackPosition)
            {
                baseStream = ((StreamWriter)Writer).BaseStream;
                lineStartSnapshot = TakeSnapshot();
            }
        }

        internal TextWriter Writer => writer;

        internal bool TrackPosition => trackPosition;

        internal int Line { get => line; private set => line = value; }

        internal int Column { get => column; private set => column = value; }

        internal bool AtLineStart { get => atLineStart; private set => atLineStart = value; }

        /// <summary>
        /// Column updates depend on the character: some advance the column while keeping
        /// AtLineStart, one replaces lineStartSnapshot without moving the column, one starts a new
        /// line at column 1, and all others advance the column and clear AtLineStart.
        /// </summary>
        private void TrackChar(char c)
        {
            // The case labels are offsets from one character code, so cases 0 to 4 stand for five
            // consecutive characters.
            switch (c - ofoxdg.ryfcoj(29))
            {
                case 0:
                    Column = Column + 1;
                    return;
                case 1:
                    lineStartSnapshot = TakeSnapshot();
                    return;
                // These two fall out of the switch into the shared step below, which advances the
                // column and ends the line-start state.
                case 2:
                case 3:
                    break;
                case 4:
                    Line = Line + 1;
                    Column = 1;
                    AtLineStart = true;
                    return;
                default:
                    if (c == ofoxdg.ryfcoj(36))
                    {
                        Column = Column + 1;
                        return;
                    }
                    break;
            }
            Column = Column + 1;
            AtLineStart = false;
        }

        internal int Write(string s)
        {
            // Characters go out one at a time so TrackChar sees each of them; without tracking the
            // whole string is written at once.
            if (TrackPosition)
            {
                int i = 0;
                while (i < s.Length)
                {
                    var c = s[i];
                    Writer.Write(c);
                    TrackChar(c);
                    i += 1;
                }
            }
            else
            {
                Writer.Write(s);
            }
            // The return is the string length whether or not tracking is on.
            return s.Length;
        }

        internal int Write(char c)
        {
            TextWriter textWriter = Writer;
            textWriter.Write(c);
            if (TrackPosition)
            {
                TrackChar(c);
            }
            return 1;
        }

        internal void Flush() => Writer.Flush();

        /// <summary>
        /// With inAttribute false, neither quote branch in WriteEscaped ever emits an entity, so
        /// quoteChar has no effect here.
        /// </summary>
        internal int WriteText(string s) => WriteEscaped(s, false, (char)ofoxdg.ryfcoj(114));

        /// <summary>
        /// For each character it chooses, in order of priority, a numeric character reference, a
        /// named entity or the character itself, and returns the summed counts from the helpers.
        /// </summary>
        internal int WriteEscaped(string s, bool inAttribute, char quoteChar)
        {
            int num = 0;
            for (var i = 0; i < s.Length; i++)
            {
                char   c                     = s[i];
                string entity                = null;
                bool   asCharacterReference  = false;
                // A valid surrogate pair becomes one reference to its combined code point and both
                // chars are consumed; an unpaired surrogate goes on to the checks below.
                if (char.IsHighSurrogate(c) && i + 1 < s.Length && char.IsLowSurrogate(s[i + 1]))
                {
                    num += WriteCharacterReference(char.ConvertToUtf32(c, s[i + 1]));
                    i++;
                    continue;
                }
                if (c < ofoxdg.ryfcoj(36) && c != ofoxdg.ryfcoj(29) && c != ofoxdg.ryfcoj(79) && c != ofoxdg.ryfcoj(13))
                {
                    asCharacterReference = true;
                }
                else if (c > ofoxdg.ryfcoj(207))
                {
                    asCharacterReference = true;
                }
                else if (c == ofoxdg.ryfcoj(13) || c == ofoxdg.ryfcoj(79))
                {
                    // These two characters are kept as-is in text but referenced inside
                    // attributes.
                    asCharacterReference = inAttribute;
                }
                else if (c == ofoxdg.ryfcoj(45))
                {
                    // Only the character that matches the attribute's quote is escaped, so the
                    // other quote character can appear unescaped in the value.
                    if (inAttribute && quoteChar == c)
                    {
                        entity = ofoxdf.ryfcoj(453995);
                    }
                }
                else if (c == ofoxdg.ryfcoj(44))
                {
                    if (inAttribute && quoteChar == c)
                    {
                        entity = ofoxdf.ryfcoj(453904);
                    }
                }
                else if (c == ofoxdg.ryfcoj(96))
                {
                    entity = ofoxdf.ryfcoj(453908);
                }
                else if (c == ofoxdg.ryfcoj(50))
                {
                    entity = ofoxdf.ryfcoj(453914);
                }
                else if (c == ofoxdg.ryfcoj(112))
                {
                    entity = ofoxdf.ryfcoj(453911);
                }

                if (asCharacterReference)
                {
                    num += WriteCharacterReference(c);
                }
                else if (entity != null)
                {
                    num += WriteEntityReference(entity);
                }
                else
                {
                    num += Write(c);
                }
            }
            return num;
        }

        internal int WriteEntityReference(string s)
        {
            Write((char)ofoxdg.ryfcoj(96));
            Write(s);
            Write((char)ofoxdg.ryfcoj(66));
            // The count is computed from the name length plus a constant for the delimiters rather
            // than summed from the Write calls.
            return s.Length + ofoxdg.ryfcoj(7);
        }

        internal int WriteCharacterReference(int c)
        {
            // InvariantCulture keeps the digits independent of the current thread's culture.
            string text = c.ToString(ofoxdf.ryfcoj(453990), CultureInfo.InvariantCulture);
            Write((char)ofoxdg.ryfcoj(96));
            Write((char)ofoxdg.ryfcoj(93));
            Write((char)ofoxdg.ryfcoj(70));
            Write(text);
            Write((char)ofoxdg.ryfcoj(66));
            return text.Length + ofoxdg.ryfcoj(8);
        }

        /// <summary>
        /// The name and value are written unescaped, with one space between them.
        /// </summary>
        internal int WriteProcessingInstruction(string name, string value)
        {
            Write(ofoxdf.ryfcoj(454006));
            Write(name);
            WriteSpace();
            Write(value);
            Write(ofoxdf.ryfcoj(454003));
            return name.Length + value.Length + ofoxdg.ryfcoj(32);
        }

        internal int WriteComment(string value)
        {
            // The value is written unescaped between the opening and closing delimiters.
            Write(ofoxdf.ryfcoj(454000));
            Write(value);
            Write(ofoxdf.ryfcoj(453963));
            return value.Length + ofoxdg.ryfcoj(31);
        }

        /// <summary>
        /// The reader is expected to be positioned on an attribute; ReadAttributeValue then walks
        /// the value's nodes until it returns false.
        /// </summary>
        internal int WriteAttributeValue(XmlTextReader reader)
        {
            int    num  = 0;
            char   c    = reader.QuoteChar;
            // Any quote other than the two accepted characters is replaced by the first, so the
            // value is always delimited by one of them.
            if (c != ofoxdg.ryfcoj(45) && c != ofoxdg.ryfcoj(44))
            {
                c = (char)ofoxdg.ryfcoj(45);
            }
            num += Write(c);

            while (reader.ReadAttributeValue())
            {
                // Nodes of this type are escaped as attribute text against the chosen quote; every
                // other node is written back as an entity reference by its name.
                if ((int)reader.NodeType == ofoxdg.ryfcoj(18))
                {
                    num += WriteEscaped(reader.Value, true, c);
                }
                else
                {
                    num += WriteEntityReference(reader.Name);
                }
            }
            num += Write(c);

            return num;
        }

        /// <summary>
        /// When MoveTo writes nothing, because the target is on the current line at or left of the
        /// current column, one space is still written so the next output is separated.
        /// </summary>
        internal int MoveToWithSeparator(int currentLine, int currentColumn, int targetLine, int targetColumn)
        {
            int num = MoveTo(currentLine, currentColumn, targetLine, targetColumn);
            if (num == 0)
            {
                num += WriteSpace();
            }
            return num;
        }

        /// <summary>
        /// Works only from the coordinates passed in, not the tracked Line and Column. From (2,5)
        /// to (4,3) it writes two line breaks, resets the column to 1, then writes 2 spaces; a
        /// negative gap writes nothing.
        /// </summary>
        internal int MoveTo(int currentLine, int currentColumn, int targetLine, int targetColumn)
        {
            int    num      = 0;
            while (currentLine++ < targetLine)
            {
                num += WriteLineBreak();
                currentColumn = 1;
            }
            num += WriteSpaces(targetColumn - currentColumn);
            return num;
        }

        /// <summary>
        /// For startColumn 1, level 2 and indentSize 4 this writes 0 + 2 * 4 = 8 spaces after the
        /// optional line break.
        /// </summary>
        internal int WriteIndent(int startColumn, int level, int indentSize, bool newLine)
        {
            int num = 0;
            if (newLine)
            {
                num += WriteLineBreak();
            }
            num += WriteSpaces(startColumn - 1 + level * indentSize);
            return num;
        }

        internal int PadToColumn(int targetColumn)
        {
            if (targetColumn <= 0)
            {
                return 0;
            }
            // If the column is already past the target while the line still counts as at its
            // start, the stream is rewound to lineStartSnapshot to discard that output; this needs
            // tracking, since baseStream is set only then.
            if (targetColumn - Column < 0 && AtLineStart)
            {
                RestoreSnapshot();
            }
            // After a rewind the gap is measured from the restored column; if the column is still
            // past the target, WriteSpaces gets a negative count and writes nothing.
            return WriteSpaces(targetColumn - Column);
        }

        internal int WriteLineBreak() => Write(ofoxdf.ryfcoj(453959));

        /// <summary>
        /// Large, medium and small indent strings are written greedily from the biggest down, with
        /// one single space as the last step.
        /// </summary>
        internal int WriteSpaces(int count)
        {
            int remaining = count;
            while (remaining > 0)
            {
                if (remaining >= ofoxdg.ryfcoj(2))
                {
                    Write(LargeIndent);
                    remaining -= ofoxdg.ryfcoj(2);
                }
                else if (remaining >= ofoxdg.ryfcoj(8))
                {
                    Write(MediumIndent);
                    remaining -= ofoxdg.ryfcoj(8);
                }
                else if (remaining >= ofoxdg.ryfcoj(7))
                {
                    Write(SmallIndent);
                    remaining -= ofoxdg.ryfcoj(7);
                }
                else
                {
                    Write((char)ofoxdg.ryfcoj(36));
                    break;
                }
            }
            // Returns the requested count, or 0 for zero or negative requests, rather than summing
            // the writes.
            return count <= 0 ? 0 : count;
        }

        internal int WriteSpace() => Write((char)ofoxdg.ryfcoj(36));

        internal void RestoreSnapshot() => RestoreSnapshot(lineStartSnapshot);

        internal object TakeSnapshot() => new MarkupTextWriter.Snapshot(this);

        /// <summary>
        /// The writer is flushed before seeking so buffered text lands in the stream before it is
        /// truncated; SetLength then drops everything after the snapshot. Passing an object other
        /// than a Snapshot throws on the cast.
        /// </summary>
        internal void RestoreSnapshot(object o)
        {
            var snapshot = (MarkupTextWriter.Snapshot) o;
            Flush();
            Line = snapshot.Line;
            Column = snapshot.Column;
            AtLineStart = snapshot.AtLineStart;
            baseStream.Seek(snapshot.Position, SeekOrigin.Begin);
            baseStream.SetLength(snapshot.Length);
            baseStream.Flush();
        }

        #region nested classes

        /// <summary>
        /// Captures the tracked line, column and line-start flag together with the stream offsets,
        /// so restoring puts the counters and the bytes back in step.
        /// </summary>
        private class Snapshot
        {
            internal readonly bool AtLineStart;

            internal readonly int Line;

            internal readonly int Column;

            internal readonly long Length;

            internal readonly long Position;

            internal Snapshot(MarkupTextWriter writer)
            {
                // The TextWriter and then the base stream are flushed so Position and Length
                // include every character written so far.
                writer.Flush();
                Line = writer.Line;
                Column = writer.Column;
                AtLineStart = writer.AtLineStart;
                writer.baseStream.Flush();
                Position = writer.baseStream.Position;
                Length = writer.baseStream.Length;
            }
        }

        #endregion
    }
}
