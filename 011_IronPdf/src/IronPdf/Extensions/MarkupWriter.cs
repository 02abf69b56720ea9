/*
 * Writes markup text to a TextWriter, escaping special characters as entities or hexadecimal
 * character references, and padding with newlines and spaces to reach a target line and column.
 * When position tracking is on, every character goes through Track, which keeps Line, Column and
 * AtLineStart current. A Mark snapshot of that state and of the stream position is taken at
 * construction and after each line feed. IndentTo can hand that snapshot to Rewind. Most write
 * methods return the number of characters they produced, so callers can keep their own running
 * counts.
 */
using System.Globalization;
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class MarkupWriter
    {
        private const char Space = ' ';
        private const string NewLine = "\r\n";
        /// <summary>
        /// Built once in the static constructor so WriteSpaces can emit runs of spaces in large
        /// chunks rather than one character at a time.
        /// </summary>
        private static readonly string EightSpaces;
        private static readonly string FourSpaces;
        private static readonly string TwoSpaces;

        private readonly Stream stream;
        /// <summary>
        /// Latest Mark snapshot, consumed by Rewind; it is only set when tracking is on.
        /// </summary>
        private object mark;

        private readonly TextWriter writer;
        private readonly bool tracksPosition;
        private int line;
        private int column;
        private bool atLineStart;

        static MarkupWriter()
        {
            EightSpaces = new string(Space, 8);
            FourSpaces = new string(Space, 4);
            TwoSpaces = new string(Space, 2);
        }

        internal MarkupWriter(TextWriter textWriter, bool trackPosition)
        {
            writer = textWriter;
            Line = 1;
            AtLineStart = true;
            Column = 1;
            tracksPosition = trackPosition;
            // Tracking requires the writer to be a StreamWriter; any other TextWriter makes this
            // cast throw InvalidCastException. The first mark records the starting state.
            if (TracksPosition)
            {
                stream = ((StreamWriter)Writer).BaseStream;
                mark = CreateMark();
            }
        }

        internal TextWriter Writer
        {
            get { return this.writer; }
        }

        internal bool TracksPosition
        {
            get { return this.tracksPosition; }
        }

        internal int Line
        {
            get { return this.line; }
            private set { this.line = value; }
        }

        internal int Column
        {
            get { return this.column; }
            private set { this.column = value; }
        }

        internal bool AtLineStart
        {
            get { return this.atLineStart; }
            private set { this.atLineStart = value; }
        }

        /// <summary>
        /// A carriage return advances Line and resets Column, while a line feed only takes a new
        /// mark. A CRLF pair therefore counts as one line break, with the mark taken after it. Tabs
        /// count as a single column and, like spaces, leave AtLineStart unchanged.
        /// </summary>
        private void Track(char ch)
        {
            switch (ch)
            {
                case '\t':
                case ' ':
                    Column = Column + 1;
                    return;
                case '\n':
                    mark = CreateMark();
                    return;
                case '\r':
                    Line = Line + 1;
                    Column = 1;
                    AtLineStart = true;
                    return;
                default:
                    AtLineStart = false;
                    Column = Column + 1;
                    return;
            }
        }

        internal int Write(string text)
        {
            if (TracksPosition)
            {
                // Writing one character at a time lets Track see every character. The untracked
                // path writes the whole string at once.
                foreach (char ch in text)
                {
                    Writer.Write(ch);
                    Track(ch);
                }
            }
            else
            {
                Writer.Write(text);
            }
            return text.Length;
        }

        internal int Write(char ch)
        {
            Writer.Write(ch);

            if (TracksPosition)
            {
                Track(ch);
            }

            return 1;
        }

        internal void Flush()
        {
            Writer.Flush();
        }

        internal int WriteText(string text)
        {
            return WriteEscaped(text, false, '"');
        }

        internal int WriteEscaped(string text, bool inAttribute, char quote)
        {
            bool useCharReference = false;
            string entity = null;
            int charCount = 0;

            // Each character is classified afresh: entity and useCharReference are reset per
            // iteration so a previous character's choice does not leak.
            for (int j = 0; j < text.Length; j++)
            {
                char chr = text[j];
                entity = null;
                useCharReference = false;

                // Control characters below space, apart from tab, line feed and carriage return,
                // are always written as character references.
                if (chr < ' ' && chr != '\t' && chr != '\n' && chr != '\r')
                {
                    useCharReference = true;
                }
                else
                {
                    switch (chr)
                    {
                        case '\r':
                        case '\n':
                            // Line breaks pass through in text but become references inside
                            // attributes.
                            useCharReference = inAttribute;
                            break;
                        case '"':
                            // A quote is escaped only when it matches the attribute's delimiter.
                            // Inside a double-quoted attribute, an apostrophe is written
                            // unchanged.
                            if (inAttribute && quote == chr)
                            {
                                entity = lvmxri.dykfqh(421818);
                            }
                            break;
                        case '&':
                            entity = lvmxri.dykfqh(421795);
                            break;
                        case '\'':
                            if (inAttribute && quote == chr)
                            {
                                entity = lvmxri.dykfqh(421823);
                            }
                            break;
                        case '<':
                            entity = lvmxri.dykfqh(421797);
                            break;
                        case '>':
                            entity = lvmxri.dykfqh(421798);
                            break;
                    }
                }

                if (useCharReference)
                {
                    // charCount adds the number of characters each branch actually emitted, not 1
                    // per input character.
                    charCount += WriteCharReference(chr);
                }
                else if (entity != null)
                {
                    charCount += WriteEntity(entity);
                }
                else
                {
                    charCount += Write(chr);
                }
            }

            return charCount;
        }

        internal int WriteEntity(string name)
        {
            Write('&');
            Write(name);
            Write(';');
            // Counts the '&' and ';' around the name, so a 3-character name returns 5.
            return name.Length + 2;
        }

        internal int WriteCharReference(char ch)
        {
            int code = ch;
            // For a character with code 31, hex holds its formatted code and the return value is
            // hex.Length plus 4, one for each of '&', '#', 'x' and ';'.
            string hex = code.ToString(lvmxri.dykfqh(421809), CultureInfo.InvariantCulture);
            Write('&');
            Write('#');
            Write('x');
            Write(hex);
            Write(';');
            return hex.Length + 4;
        }

        internal int WriteDeclaration(string content)
        {
            Write(lvmxri.dykfqh(421811));
            Write(lvmxri.dykfqh(421765));
            Write(content);
            // The fixed part of the count comes from lvmxrj.dykfqh rather than from the lengths of
            // the two prefix strings written above.
            return content.Length + lvmxrj.dykfqh(79);
        }

        internal int WriteDirective(string name, string value)
        {
            Write(lvmxri.dykfqh(421761));
            WriteSpace();
            Write(name);
            Write(lvmxri.dykfqh(421762));
            Write(value);
            return name.Length + value.Length + lvmxrj.dykfqh(32);
        }

        internal int WriteInstruction(string content)
        {
            Write(lvmxri.dykfqh(421791));
            Write(lvmxri.dykfqh(421786));
            Write(content);
            return content.Length + lvmxrj.dykfqh(31);
        }

        internal int MoveToSeparated(int fromLine, int fromColumn, int toLine, int toColumn)
        {
            // MoveTo returns 0 when already at the target. In that case a single space is written
            // so the next token stays separated from the previous one.
            int num = MoveTo(fromLine, fromColumn, toLine, toColumn);
            if (num == 0)
            {
                num += WriteSpace();
            }

            return num;
        }

        internal int MoveTo(int fromLine, int fromColumn, int toLine, int toColumn)
        {
            int num = 0;
            while (fromLine++ < toLine)
            {
                num += WriteNewLine();
                fromColumn = 1;
            }

            // A negative or zero difference writes nothing, because WriteSpaces ignores counts
            // below 1.
            num += WriteSpaces(toColumn - fromColumn);
            return num;
        }

        internal int WriteIndent(int baseColumn, int level, int width, bool newLine)
        {
            int num = 0;
            if (newLine)
            {
                num += WriteNewLine();
            }

            // For example, baseColumn 1, level 2 and width 4 give 0 + 8 = 8 spaces.
            int spaces = baseColumn - 1 + level * width;
            num += WriteSpaces(spaces);
            return num;
        }

        internal int IndentTo(int targetColumn)
        {
            if (targetColumn > 0)
            {
                // When the target is left of the current column and nothing but whitespace is on
                // the line, Rewind passes the saved mark to jfsabw before padding.
                if (targetColumn - Column < 0 && AtLineStart)
                {
                    Rewind();
                }

                // Column is read after any Rewind. If it is still past the target, the negative
                // count writes nothing.
                return WriteSpaces(targetColumn - Column);
            }

            return 0;
        }

        internal int WriteNewLine()
        {
            return Write(lvmxri.dykfqh(421782));
        }

        internal int WriteSpaces(int count)
        {
            int remaining = count;
            // Uses the largest chunk that fits. For example, 13 spaces are written as 8 + 4 + 1,
            // and the final single space always ends the loop.
            while (remaining > 0)
            {
                if (remaining >= 8)
                {
                    Write(EightSpaces);
                    remaining -= 8;
                    continue;
                }

                if (remaining >= 4)
                {
                    Write(FourSpaces);
                    remaining -= 4;
                    continue;
                }

                if (remaining >= 2)
                {
                    Write(TwoSpaces);
                    remaining -= 2;
                    continue;
                }

                Write(Space);
                break;
            }

            // Non-positive counts report 0, matching the fact that nothing was written.
            if (count > 0)
            {
                return count;
            }

            return 0;
        }

        internal int WriteSpace()
        {
            return Write(Space);
        }

        internal void Rewind()
        {
            jfsabw(mark);
        }

        internal object CreateMark()
        {
            return new Mark(this);
        }

        private class Mark
        {
            internal readonly bool AtLineStart;
            internal readonly int Line;
            internal readonly int Column;
            internal readonly long Length;
            internal readonly long Position;

            internal Mark(MarkupWriter owner)
            {
                // Both the TextWriter and the underlying stream are flushed first, so Position and
                // Length include everything written so far.
                owner.Flush();
                AtLineStart = owner.AtLineStart;
                Column = owner.Column;
                Line = owner.Line;
                owner.stream.Flush();
                Position = owner.stream.Position;
                Length = owner.stream.Length;
            }
        }
    }
}
