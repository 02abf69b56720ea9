using System.IO;
using System.Xml;

namespace IronPdf.Extensions {
    internal partial class XmlOutputWriter {
        private const char SpaceChar = ' ';
        private const string NewLine = "\r\n";
        private static readonly string indentLarge;
        private static readonly string indentMedium;
        private static readonly string indentSmall;
        private readonly Stream baseStream;
        private object lineStartSnapshot;
        private readonly TextWriter writer;
        private readonly bool trackPosition;
        private int line;
        private int column;
        private bool atLineStart;

        /// <summary>
        /// When tracking is on, the output must be a StreamWriter, because snapshots read and
        /// rewind its underlying stream; any other TextWriter fails the cast.
        /// </summary>
        internal XmlOutputWriter(TextWriter output, bool track)
        {
            writer = output;
            trackPosition = track;
            // Line and column are 1-based, and the writer starts at the start of an empty first
            // line.
            Column = 1;
            AtLineStart = true;
            Line = 1;

            if (TrackPosition)
            {
                baseStream = ((StreamWriter)Writer).BaseStream;
                // Takes an initial snapshot so the first line can be rewound before any line break
                // has been written.
                lineStartSnapshot = CreateSnapshot();
            }
        }

        internal TextWriter Writer {
            get => writer;
        }

        internal bool TrackPosition {
            get => trackPosition;
        }

        internal int Line {
            get => line;
            private set => line = value;
        }

        internal int Column {
            get => column;
            private set => column = value;
        }

        internal bool AtLineStart {
            get => atLineStart;
            private set => atLineStart = value;
        }

        /// <summary>Updates the line and column for a character that was written.</summary>
        /// <param name="ch">The character that was written.</param>
        private void TrackChar(char ch)
        {
            switch (ch)
            {
            case '\t':
            case ' ':
                Column = Column + 1;
                break;
            // Line breaks are CR LF. The line count moves on at CR, and the snapshot is taken at
            // LF, so it records the position just after the full break, where the new line begins.
            case '\n':
                lineStartSnapshot = CreateSnapshot();
                break;
            case '\r':
                Line = Line + 1;
                AtLineStart = true;
                Column = 1;
                break;
            default:
                AtLineStart = false;
                Column = Column + 1;
                break;
            }
        }

        /// <summary>Writes a string to the text stream as is.</summary>
        /// <param name="text">The string to write.</param>
        internal int WriteRaw(string text)
        {
            if (TrackPosition)
            {
                for (int index = 0; index < text.Length; ++index)
                {
                    char ch = text[index];
                    Writer.Write(ch);
                    TrackChar(ch);
                }
            }
            else
            {
                Writer.Write(text);
            }
            return text.Length;
        }

        /// <summary>Writes out the specified character.</summary>
        /// <param name="ch">The character to write.</param>
        internal int WriteChar(char ch)
        {
            Writer.Write(ch);
            if (TrackPosition)
            {
                TrackChar(ch);
            }
            return 1;
        }

        /// <summary>Flushes the output buffer.</summary>
        internal void Flush() => Writer.Flush();

        /// <summary>Writes out the specified text, escaping special characters.</summary>
        /// <param name="text">The string to write.</param>
        internal int WriteText(string text) => WriteEscaped(text, false, (char)wwbpct.dulxbi(114));

        /// <summary>Writes out the specified string, escaping special characters.</summary>
        /// <param name="text">The string to write.</param>
        /// <param name="inAttribute">
        /// If <c>true</c>, line breaks are written as character references and the quote character
        /// given in <paramref name="quoteChar" /> is escaped.
        /// </param>
        /// <param name="quoteChar">The quote character that encloses the attribute value.</param>
        internal int WriteEscaped(string text, bool inAttribute, char quoteChar)
        {
            int c = 0;
            for (int index = 0; index < text.Length; ++index)
            {
                char ch = text[index];
                string s = null;
                bool asCharRef = false;
                // Control characters other than tab, LF and CR cannot appear literally in XML, so
                // they are always written as character references.
                if (ch < ' ' && ch != '\t' && ch != '\n' && ch != '\r')
                {
                    asCharRef = true;
                }
                else
                {
                    switch (ch)
                    {
                    case '\n':
                    case '\r':
                        // Inside an attribute value, XML attribute normalization would turn a
                        // literal line break into a space, so breaks are kept as character
                        // references there.
                        asCharRef = inAttribute;
                        break;

                    case '"':
                        // A quote is escaped only when it matches the enclosing quote; the other
                        // kind can stay literal.
                        if (inAttribute && quoteChar == ch)
                        {
                            s = wwbpcs.dulxbi(417888);
                        }
                        break;

                    case '&':
                        s = wwbpcs.dulxbi(417897);
                        break;

                    case '\'':
                        if (inAttribute && quoteChar == ch)
                        {
                            s = wwbpcs.dulxbi(417893);
                        }
                        break;

                    case '<':
                        s = wwbpcs.dulxbi(421779);
                        break;

                    case '>':
                        s = wwbpcs.dulxbi(417900);
                        break;
                    }
                }
                if (asCharRef)
                {
                    c += nynlnw(ch);
                }
                else
                {
                    if (s != null)
                    {
                        c += WriteEntityRef(s);
                        // Skips WriteChar, since the entity reference has already been counted.
                        continue;
                    }
                    c += WriteChar(ch);
                }
            }
            return c;
        }

        /// <summary>Writes out the specified name as an entity reference.</summary>
        /// <param name="name">The entity name to write.</param>
        internal int WriteEntityRef(string name)
        {
            WriteChar('&');
            WriteRaw(name);
            WriteChar(';');
            return name.Length + 2;
        }

        /// <summary>Writes out the specified string as an XML comment.</summary>
        /// <param name="text">The string to write.</param>
        internal int WriteComment(string text)
        {
            WriteRaw(wwbpcs.dulxbi(417861));
            WriteRaw(text);
            WriteRaw(wwbpcs.dulxbi(417856));
            return text.Length + wwbpct.dulxbi(33);
        }

        /// <summary>Writes out the current attribute value, enclosed in its quote characters.</summary>
        /// <param name="reader">The reader to read the value from.</param>
        internal int WriteAttributeValue(XmlTextReader reader)
        {
            char ch = reader.QuoteChar;
            // Any quote the reader reports other than an apostrophe or a double quote falls back
            // to a double quote.
            if (ch != '\'' && ch != '"')
            {
                ch = '"';
            }
            int num = WriteChar(ch);
            while (reader.ReadAttributeValue())
            {
                if (reader.NodeType == XmlNodeType.Text)
                {
                    num += WriteEscaped(reader.Value, true, ch);
                }
                else
                {
                    // Nodes that are not text are entity references in the value and are written
                    // back by name rather than expanded.
                    num += WriteEntityRef(reader.Name);
                }
            }
            return num + WriteChar(ch);
        }

        /// <summary>
        /// Writes out the alignment; writes a single separator if nothing else was written.
        /// </summary>
        internal int WriteAlignmentOrSeparator(int from, int offset, int to, int width)
        {
            // Ensures that at least one space always separates the items.
            int num = WriteAlignment(from, offset, to, width);
            if (num == 0)
            {
                num += WriteSeparator();
            }
            return num;
        }

        /// <summary>
        /// Writes one space for each step from from up to to. Once any space is written, the offset
        /// becomes 1. For example, from=3, to=5, width=4, offset=0 writes two spaces and then an
        /// indent of 3, which returns 5.
        /// </summary>
        internal int WriteAlignment(int from, int offset, int to, int width)
        {
            int num = 0;
            while (from++ < to)
            {
                num += WriteSpace();
                offset = 1;
            }
            return num + WriteIndent(width - offset);
        }

        /// <summary>
        /// Writes out the indentation for the specified level.
        /// </summary>
        /// <param name="baseColumn">The column the indentation starts from.</param>
        /// <param name="level">The indentation level.</param>
        /// <param name="indentSize">The width of one indentation level.</param>
        /// <param name="leadingSpace">true to write a space first; otherwise, false.</param>
        internal int WriteLevelIndent(int baseColumn, int level, int indentSize, bool leadingSpace)
        {
            int num = 0;
            if (leadingSpace)
            {
                num += WriteSpace();
            }
            // For example, baseColumn=5, level=2, indentSize=4 gives an indent of 12, so the text
            // starts in column 13.
            return num + WriteIndent((baseColumn - 1) + (level * indentSize));
        }

        /// <summary>
        /// Writes out padding up to the specified column.
        /// </summary>
        /// <param name="targetColumn">The column to move over to.</param>
        internal int MoveToColumn(int targetColumn)
        {
            // A target of zero or less means no alignment, and nothing is written.
            if (targetColumn <= 0)
            {
                return 0;
            }
            // If the column is already past the target but the line holds only whitespace, the
            // line-start snapshot is restored so the padding can be written again from there.
            // Otherwise a negative gap writes nothing.
            if (targetColumn - Column < 0 && AtLineStart)
            {
                RestoreLineStart();
            }
            return WriteIndent(targetColumn - Column);
        }

        /// <summary>Writes out a space.</summary>
        internal int WriteSpace() => WriteRaw(wwbpcs.dulxbi(417884));

        /// <summary>Writes out the specified amount of indentation.</summary>
        /// <param name="amount">The amount to write out.</param>
        internal int WriteIndent(int amount)
        {
            // Writes the largest blocks that fit first, and a single space covers an odd
            // remainder.
            int remaining = amount;
            while (remaining > 0)
            {
                if (remaining >= wwbpct.dulxbi(4))
                {
                    WriteRaw(indentLarge);
                    remaining -= wwbpct.dulxbi(4);
                }
                else if (remaining >= wwbpct.dulxbi(13))
                {
                    WriteRaw(indentMedium);
                    remaining -= wwbpct.dulxbi(13);
                }
                else if (remaining >= 2)
                {
                    WriteRaw(indentSmall);
                    remaining -= 2;
                }
                else
                {
                    WriteChar(' ');
                    break;
                }
            }

            // A zero or negative amount writes nothing and counts as 0.
            if (amount > 0)
            {
                return amount;
            }
            return 0;
        }

        /// <summary>Writes out a single separator space.</summary>
        internal int WriteSeparator() => WriteChar(' ');

        internal void RestoreLineStart() => nynlnv(lineStartSnapshot);

        internal object CreateSnapshot() => new PositionSnapshot(this);

        private class PositionSnapshot {
            internal readonly bool atLineStart;
            internal readonly int line;
            internal readonly int column;
            internal readonly long length;
            internal readonly long position;

            /// <summary>
            /// Both writers are flushed first so the stream's length and position include
            /// everything written so far.
            /// </summary>
            internal PositionSnapshot(XmlOutputWriter owner) {
                owner.Flush();
                length = owner.baseStream.Length;
                position = owner.baseStream.Position;
                owner.baseStream.Flush();
                atLineStart = owner.AtLineStart;
                line = owner.Line;
                column = owner.Column;
            }
        }
    }
}
