/*
 * Writes XML pieces (escaped text, entity and character references, comments, processing
 * instructions, attribute values and whitespace) to a TextWriter, and each write method returns a
 * character count it computes for its caller. When position tracking is on, every character goes
 * through UpdatePosition, which keeps Line, Column and LineIsBlank current. At certain characters
 * it also stores a PositionSnapshot of the underlying stream's offset. PadToColumn can later hand
 * the latest snapshot to bmerna through RestoreLineStart before padding.
 */
namespace IronPdf.Extensions
{
    using System.Globalization;
    using System.IO;
    using System.Xml;

    internal sealed partial class PositionTrackingXmlWriter
    {
        private const char IndentChar = ' ';
        private const string NewLineText = "\r\n";
        private static readonly string longIndent;
        private static readonly string mediumIndent;
        private static readonly string shortIndent;
        /// <summary>
        /// Set only when tracking is on; CreateSnapshot and PositionSnapshot read it, so they are
        /// only usable in that mode.
        /// </summary>
        private readonly Stream baseStream;
        /// <summary>
        /// Latest PositionSnapshot, taken in the constructor and again whenever UpdatePosition
        /// reaches its case 1; RestoreLineStart passes it to bmerna.
        /// </summary>
        private object lineStartSnapshot;
        private readonly TextWriter writer;
        private readonly bool tracksPosition;
        private int line;
        private int column;
        private bool lineIsBlank;

        internal PositionTrackingXmlWriter(TextWriter textWriter, bool trackPosition)
        {
            writer = textWriter;
            tracksPosition = trackPosition;
            Line = dquyjj.rdaihh(1);
            Column = dquyjj.rdaihh(1);
            LineIsBlank = dquyjj.rdaihh(1) != 0;
            // With tracking on, the writer must be a StreamWriter, or the cast throws
            // InvalidCastException. A first snapshot is taken so RestoreLineStart has one before
            // any character is written.
            if (TracksPosition)
            {
                baseStream = ((StreamWriter)Writer).BaseStream;
                lineStartSnapshot = CreateSnapshot();
            }
        }

        internal TextWriter Writer
        {
            get
            {
                return writer;
            }
        }

        internal bool TracksPosition
        {
            get
            {
                return tracksPosition;
            }
        }

        internal int Line
        {
            get
            {
                return line;
            }

            private set
            {
                line = value;
            }
        }

        internal int Column
        {
            get
            {
                return column;
            }

            private set
            {
                column = value;
            }
        }

        internal bool LineIsBlank
        {
            get
            {
                return lineIsBlank;
            }

            private set
            {
                lineIsBlank = value;
            }
        }

        /// <summary>
        /// Switches on the character's offset from dquyjj.rdaihh(31). Cases 0 and 1, and the single
        /// value tested in default, return early. Case 0 and that value only advance Column, and
        /// case 1 only takes a new snapshot. Case 4 moves to the next line and resets Column and
        /// LineIsBlank. Cases 2 and 3 and all other characters fall through and both advance Column
        /// and set LineIsBlank.
        /// </summary>
        private void UpdatePosition(char value)
        {
            switch (value - dquyjj.rdaihh(31))
            {
                case 0:
                    Column = Column + dquyjj.rdaihh(1);
                    return;
                case 1:
                    lineStartSnapshot = CreateSnapshot();
                    return;
                case 2:
                case 3:
                    break;
                case 4:
                    Line = Line + dquyjj.rdaihh(1);
                    Column = dquyjj.rdaihh(1);
                    LineIsBlank = dquyjj.rdaihh(1) != 0;
                    return;
                default:
                    if (value == dquyjj.rdaihh(36))
                    {
                        Column = Column + dquyjj.rdaihh(1);
                        return;
                    }

                    break;
            }

            Column = Column + dquyjj.rdaihh(1);
            LineIsBlank = dquyjj.rdaihh(0) != 0;
        }

        internal int WriteString(string text)
        {
            // Writing one character at a time lets UpdatePosition see each one, so a newline
            // inside text still moves Line. The untracked path writes the whole string at once.
            // Either way the result is text.Length, and a null text throws.
            if (TracksPosition)
            {
                for (int index = dquyjj.rdaihh(0); index < text.Length; index += dquyjj.rdaihh(1))
                {
                    char value = text[index];
                    Writer.Write(value);
                    UpdatePosition(value);
                }
            }
            else
            {
                Writer.Write(text);
            }

            return text.Length;
        }

        internal int WriteChar(char value)
        {
            Writer.Write(value);
            if (TracksPosition)
            {
                UpdatePosition(value);
            }

            // The count is this fixed value whether or not tracking is on.
            return dquyjj.rdaihh(1);
        }

        internal void Flush()
        {
            Writer.Flush();
        }

        internal int WriteText(string text)
        {
            return WriteEscaped(text, dquyjj.rdaihh(0) != 0, (char)dquyjj.rdaihh(115));
        }

        /// <summary>
        /// Per character the first matching branch wins, and a character reference takes precedence
        /// over an entity name. Quote characters are replaced only inside an attribute whose
        /// delimiter is that same character, so the other quote is written as is. Characters
        /// matching no branch go out unchanged through WriteChar.
        /// </summary>
        internal int WriteEscaped(string text, bool inAttribute, char quoteChar)
        {
            bool useCharacterReference = default(bool);
            string entity = default(string);
            int written = dquyjj.rdaihh(0);
            for (int index = dquyjj.rdaihh(0); index < text.Length; index += dquyjj.rdaihh(1))
            {
                char value = text[index];
                // A valid surrogate pair becomes one reference for the combined code point. For
                // example, D83D DE00 gives 0x1F600 (128512), and the loop skips the low half with
                // ++index. A lone surrogate falls through to the checks below.
                if (char.IsHighSurrogate(value) && index + 1 < text.Length && char.IsLowSurrogate(text[index + 1]))
                {
                    written += WriteCharacterReference(char.ConvertToUtf32(value, text[++index]));
                    continue;
                }
                useCharacterReference = dquyjj.rdaihh(0) != 0;
                entity = null;
                if (value < dquyjj.rdaihh(36)
                    && value != dquyjj.rdaihh(31)
                    && value != dquyjj.rdaihh(78)
                    && value != dquyjj.rdaihh(14))
                {
                    useCharacterReference = dquyjj.rdaihh(1) != 0;
                }
                else if (value > dquyjj.rdaihh(2957))
                {
                    useCharacterReference = dquyjj.rdaihh(1) != 0;
                }
                else if (value == dquyjj.rdaihh(14) || value == dquyjj.rdaihh(78))
                {
                    useCharacterReference = inAttribute;
                }
                else if (value == dquyjj.rdaihh(76))
                {
                    if (inAttribute && quoteChar == value)
                    {
                        entity = dquyji.rdaihe(687603);
                    }
                }
                else if (value == dquyjj.rdaihh(75))
                {
                    if (inAttribute && quoteChar == value)
                    {
                        entity = dquyji.rdaihe(687614);
                    }
                }
                else if (value == dquyjj.rdaihh(98))
                {
                    entity = dquyji.rdaihe(687610);
                }
                else if (value == dquyjj.rdaihh(50))
                {
                    entity = dquyji.rdaihe(687552);
                }
                else if (value == dquyjj.rdaihh(113))
                {
                    entity = dquyji.rdaihe(687559);
                }

                if (useCharacterReference)
                {
                    written += WriteCharacterReference(value);
                }
                else if (entity != null)
                {
                    written += WriteEntityReference(entity);
                }
                else
                {
                    written += WriteChar(value);
                }
            }

            return written;
        }

        internal int WriteEntityReference(string name)
        {
            WriteChar((char)dquyjj.rdaihh(98));
            WriteString(name);
            WriteChar((char)dquyjj.rdaihh(49));
            // The count adds a fixed dquyjj.rdaihh(2) to the name length rather than summing the
            // WriteChar results.
            return name.Length + dquyjj.rdaihh(2);
        }

        internal int WriteCharacterReference(int value)
        {
            int code = value;
            // The code is formatted with the format string from dquyji.rdaihe(687604) and
            // invariant culture, so the digits do not depend on the current culture.
            string digits = code.ToString(dquyji.rdaihe(687604), CultureInfo.InvariantCulture);
            WriteChar((char)dquyjj.rdaihh(98));
            WriteChar((char)dquyjj.rdaihh(95));
            WriteChar((char)dquyjj.rdaihh(54));
            WriteString(digits);
            WriteChar((char)dquyjj.rdaihh(49));
            return digits.Length + dquyjj.rdaihh(13);
        }

        /// <summary>
        /// The text is written as given, without going through WriteEscaped, and the count adds a
        /// fixed term for the surrounding strings.
        /// </summary>
        internal int WriteComment(string text)
        {
            WriteString(dquyji.rdaihe(687594));
            WriteString(text);
            WriteString(dquyji.rdaihe(687584));
            return text.Length + dquyjj.rdaihh(58);
        }

        internal int WriteProcessingInstruction(string target, string data)
        {
            WriteString(dquyji.rdaihe(687588));
            WriteString(target);
            // Exactly one space separates target from data, even when data is empty.
            WriteSpace();
            WriteString(data);
            WriteString(dquyji.rdaihe(687643));
            return target.Length + data.Length + dquyjj.rdaihh(26);
        }

        /// <summary>
        /// The reader must be positioned on an attribute so that ReadAttributeValue can step
        /// through its Text and entity-reference nodes. Any QuoteChar other than the two accepted
        /// ones is replaced by a default, and that same quote opens, closes and guides the escaping
        /// inside.
        /// </summary>
        internal int WriteAttributeValue(XmlTextReader reader)
        {
            int written = dquyjj.rdaihh(0);
            char quote = reader.QuoteChar;
            if (quote != dquyjj.rdaihh(76) && quote != dquyjj.rdaihh(75))
            {
                quote = (char)dquyjj.rdaihh(76);
            }

            written += WriteChar(quote);
            while (reader.ReadAttributeValue())
            {
                if (reader.NodeType == XmlNodeType.Text)
                {
                    written += WriteEscaped(reader.Value, dquyjj.rdaihh(1) != 0, quote);
                }
                else
                {
                    // Non-text nodes are re-emitted as references by their Name instead of being
                    // expanded.
                    written += WriteEntityReference(reader.Name);
                }
            }

            written += WriteChar(quote);
            return written;
        }

        internal int WriteGap(int fromLine, int fromColumn, int toLine, int toColumn)
        {
            int written = MoveTo(fromLine, fromColumn, toLine, toColumn);
            // MoveTo returns 0 when nothing was written, which happens on the same line with
            // toColumn not past fromColumn. One space is then forced so the two tokens stay
            // separated.
            if (written == 0)
            {
                written += WriteSpace();
            }

            return written;
        }

        internal int MoveTo(int fromLine, int fromColumn, int toLine, int toColumn)
        {
            int written = dquyjj.rdaihh(0);
            while (fromLine < toLine)
            {
                fromLine += dquyjj.rdaihh(1);
                written += WriteNewLine();
                fromColumn = dquyjj.rdaihh(1);
            }

            written += WriteSpaces(toColumn - fromColumn);
            return written;
        }

        internal int WriteIndentation(int baseColumn, int level, int indentSize, bool newLine)
        {
            int written = dquyjj.rdaihh(0);
            if (newLine)
            {
                written += WriteNewLine();
            }

            // Level and indentSize multiply, so level 2 with indentSize 4 adds 8 spaces on top of
            // the base-column offset.
            int count = baseColumn - dquyjj.rdaihh(1) + level * indentSize;
            written += WriteSpaces(count);
            return written;
        }

        internal int PadToColumn(int targetColumn)
        {
            if (targetColumn > dquyjj.rdaihh(0))
            {
                // When the target lies left of the current column and the line holds only
                // whitespace, the writer first rewinds to the line start. Column is then read
                // again for the padding.
                if (targetColumn - Column < dquyjj.rdaihh(0) && LineIsBlank)
                {
                    RestoreLineStart();
                }

                return WriteSpaces(targetColumn - Column);
            }

            return dquyjj.rdaihh(0);
        }

        internal int WriteNewLine()
        {
            return WriteString(dquyji.rdaihe(687639));
        }

        /// <summary>
        /// Greedily uses the largest cached whitespace string that still fits, then finishes with a
        /// single space. The result is count itself, or dquyjj.rdaihh(0) when count is not above
        /// that value.
        /// </summary>
        internal int WriteSpaces(int count)
        {
            int remaining = count;
            while (remaining > dquyjj.rdaihh(0))
            {
                if (remaining >= dquyjj.rdaihh(4))
                {
                    WriteString(longIndent);
                    remaining -= dquyjj.rdaihh(4);
                }
                else if (remaining >= dquyjj.rdaihh(13))
                {
                    WriteString(mediumIndent);
                    remaining -= dquyjj.rdaihh(13);
                }
                else if (remaining >= dquyjj.rdaihh(2))
                {
                    WriteString(shortIndent);
                    remaining -= dquyjj.rdaihh(2);
                }
                else
                {
                    WriteChar((char)dquyjj.rdaihh(36));
                    break;
                }
            }

            if (count <= dquyjj.rdaihh(0))
            {
                return dquyjj.rdaihh(0);
            }

            return count;
        }

        internal int WriteSpace()
        {
            return WriteChar((char)dquyjj.rdaihh(36));
        }

        internal void RestoreLineStart()
        {
            bmerna(lineStartSnapshot);
        }

        internal object CreateSnapshot()
        {
            return new PositionSnapshot(this);
        }

        /// <summary>
        /// Captures Line, Column, LineIsBlank and the base stream's position and length after
        /// flushing the TextWriter and then the stream. Flushing in that order ensures the recorded
        /// offset covers every character already written, and each snapshot costs two flushes.
        /// </summary>
        private class PositionSnapshot
        {
            internal readonly bool LineIsBlank;
            internal readonly int Line;
            internal readonly int Column;
            internal readonly long StreamLength;
            internal readonly long StreamPosition;

            internal PositionSnapshot(PositionTrackingXmlWriter owner)
            {
                owner.Flush();
                Line = owner.Line;
                Column = owner.Column;
                LineIsBlank = owner.LineIsBlank;
                owner.baseStream.Flush();
                StreamPosition = owner.baseStream.Position;
                StreamLength = owner.baseStream.Length;
            }
        }
    }
}
