/*
 * Writes text to a wrapped TextWriter and, when tracking is on, updates a line, column and
 * line-start flag from each character as it goes out. Every higher-level writer (escaped text,
 * references, comments, CDATA, moves, indents, padding) funnels through the two Write overloads or
 * hdtvrf, so the counters follow all output. When the writer is a StreamWriter, SaveState
 * snapshots the counters with the flushed stream length and position, and RestoreState truncates
 * and seeks the base stream back to such a snapshot. Track keeps the snapshot for the current line
 * start, which PadToColumn can roll back to.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    // Wraps a TextWriter, keeping track of the current line and column and
    // remembering the output state at the start of each line.
    internal partial class TrackingTextWriter
    {
        #region Static Fields and Constants

        private const char SpaceChar = ' ';
        private const string NewLine = "\r\n";
        /// <summary>
        /// Filled once by the static constructor with one repeated character at three different
        /// lengths.
        /// </summary>
        private static readonly string paddingDefault;
        private static readonly string paddingWide;
        private static readonly string paddingNarrow;

        #endregion Static Fields and Constants

        #region Fields

        /// <summary>
        /// Set only for a StreamWriter; SaveState and RestoreState read it, so both need it to be
        /// non-null.
        /// </summary>
        private readonly Stream stream;
        /// <summary>
        /// Snapshot taken in the constructor and again by Track; RestoreLineStart rolls the output
        /// back to it.
        /// </summary>
        private object lineStartState;
        private readonly TextWriter writer;
        private readonly bool tracksPosition;
        private int line;
        private int column;
        private bool atLineStart;

        #endregion

        #region Static Constructors
        static TrackingTextWriter()
        {
            TrackingTextWriter.paddingDefault = new string((char)jydelg.pobmof(36), jydelg.pobmof(4));
            TrackingTextWriter.paddingWide = new string((char)jydelg.pobmof(36), jydelg.pobmof(13));
            TrackingTextWriter.paddingNarrow = new string((char)jydelg.pobmof(36), jydelg.pobmof(2));
        }
        #endregion Static Constructors

        #region Constructors
        internal TrackingTextWriter(TextWriter textWriter, bool tracksPosition)
        {
            this.writer = textWriter;
            this.Line = jydelg.pobmof(1);
            this.Column = jydelg.pobmof(1);
            this.AtLineStart = jydelg.pobmof(1) != 0;
            this.tracksPosition = tracksPosition;
            // Only a StreamWriter exposes a seekable base stream, so only then is an initial
            // line-start snapshot taken; otherwise lineStartState stays null.
            if (this.writer is StreamWriter)
            {
                this.stream = ((StreamWriter)this.writer).BaseStream;
                this.lineStartState = this.SaveState();
            }
        }
        #endregion Constructors

        #region Properties
        internal TextWriter Writer { get { return writer; } }

        internal bool TracksPosition { get { return tracksPosition; } }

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

        internal bool AtLineStart
        {
            get { return atLineStart; }
            private set { atLineStart = value; }
        }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Classifies a character by its offset from a base code: one offset only advances the
        /// column, one stores a new line-start snapshot, and one advances the line, resets the
        /// column and marks line start. One further code only advances the column, and every other
        /// character advances the column and clears the line-start flag.
        /// </summary>
        private void Track(char ch)
        {
            switch (ch - jydelg.pobmof(31))
            {
                case 0:
                    this.Column = this.Column + jydelg.pobmof(1);
                    return;

                case 1:
                    this.lineStartState = this.SaveState();
                    return;

                case 4:
                    int currentLine = this.Line;
                    this.Line = currentLine + jydelg.pobmof(1);
                    this.AtLineStart = jydelg.pobmof(1) != 0;
                    this.Column = jydelg.pobmof(1);
                    return;
            }

            if (ch == jydelg.pobmof(36))
            {
                this.Column = this.Column + jydelg.pobmof(1);
                return;
            }

            int currentColumn = this.Column;
            this.AtLineStart = jydelg.pobmof(0) != 0;
            this.Column = currentColumn + jydelg.pobmof(1);
        }
        
        /// <summary>
        /// With tracking off, Line and Column keep their initial values and the text is passed
        /// through whole.
        /// </summary>
        internal int Write(string text)
        {
            if (this.TracksPosition)
            {
                // Track runs before each character is written, so a snapshot saved inside Track
                // covers the output before that character.
                for (int a = jydelg.pobmof(0); a < text.Length; ++a)
                {
                    char b = text[a];
                    this.Track(b);
                    this.Writer.Write(b);
                }
            }
            else
            {
                this.Writer.Write(text);
            }
            // Returns the input length whether or not tracking is on; a null text ends in a
            // NullReferenceException from text.Length.
            return text.Length;
        }

        internal int Write(char ch)
        {
            this.Writer.Write(ch);
            if (this.TracksPosition)
            {
                this.Track(ch);
            }
            return jydelg.pobmof(1);
        }

        internal void Flush()
        {
            this.Writer.Flush();
        }
        internal int WriteEscaped(string text)
        {
            return this.WriteEscaped(text, jydelg.pobmof(0) != 0, (char)jydelg.pobmof(114));
        }

        /// <summary>
        /// Picks one output per character: a character reference through hdtvrf, a named reference
        /// through WriteReference, or the plain character. The result is the sum of the counts
        /// those helpers return.
        /// </summary>
        internal int WriteEscaped(string text, bool inAttribute, char quoteChar)
        {
            int written = jydelg.pobmof(0);
            for (int i = jydelg.pobmof(0); i < text.Length; ++i)
            {
                char ch = text[i];
                bool useCharReference = false;
                string entity = null;

                // Codes below the lower threshold, other than the three listed, fall to the else
                // branch and always get a character reference.
                if (ch >= jydelg.pobmof(36) || ch == jydelg.pobmof(31) || ch == jydelg.pobmof(76) || ch == jydelg.pobmof(14))
                {
                    if (ch > jydelg.pobmof(207))
                    {
                        useCharReference = true;
                    }
                    else if (ch == jydelg.pobmof(14) || ch == jydelg.pobmof(76))
                    {
                        // These two codes are escaped only inside attribute values and are written
                        // as-is in text.
                        useCharReference = inAttribute;
                    }
                    else if (ch == jydelg.pobmof(42))
                    {
                        // A quote character is replaced by its entity only inside an attribute
                        // delimited by that same quote, so the other quote passes through
                        // unchanged.
                        if (inAttribute && quoteChar == ch)
                        {
                            entity = jydelf.pobmof(451390);
                        }
                    }
                    else if (ch == jydelg.pobmof(95))
                    {
                        entity = jydelf.pobmof(451367);
                    }
                    else if (ch == jydelg.pobmof(41))
                    {
                        if (inAttribute && quoteChar == ch)
                        {
                            entity = jydelf.pobmof(451363);
                        }
                    }
                    else if (ch == jydelg.pobmof(47))
                    {
                        entity = jydelf.pobmof(451373);
                    }
                    else if (ch == jydelg.pobmof(112))
                    {
                        entity = jydelf.pobmof(451370);
                    }
                }
                else
                {
                    useCharReference = true;
                }

                if (useCharReference)
                {
                    written += this.hdtvrf(ch);
                }
                else if (entity != null)
                {
                    written += this.WriteReference(entity);
                }
                else
                {
                    written += this.Write(ch);
                }
            }
            return written;
        }
        #endregion

        #region Internal Methods

        /// <summary>
        /// Writes a two-character prefix and the name; the count is computed from the name length
        /// plus a fixed amount, not summed from the Write results.
        /// </summary>
        internal int WriteReference(string name)
        {
            this.Write((char)jydelg.pobmof(95));
            this.Write((char)jydelg.pobmof(66));
            this.Write(name);
            return name.Length + jydelg.pobmof(2);
        }

        /// <summary>
        /// The text is written without escaping, between fixed opening and closing markers; the
        /// count adds a fixed marker length to the text length.
        /// </summary>
        internal int WriteComment(string text)
        {
            this.Write(jydelf.pobmof(451383));
            this.Write(text);
            this.Write(jydelf.pobmof(451341));
            return text.Length + jydelg.pobmof(75);
        }

        internal int WriteCData(string text)
        {
            this.Write(jydelf.pobmof(451331));
            this.Write(text);
            this.Write(jydelf.pobmof(451358));
            return text.Length + jydelg.pobmof(33);
        }

        /// <summary>
        /// If MoveTo reports zero characters, for example when the source and target positions
        /// match, one separator character is written so adjacent tokens stay apart.
        /// </summary>
        internal int MoveToSeparated(int fromLine, int fromColumn, int toLine, int toColumn)
        {
            int d = this.MoveTo(fromLine, fromColumn, toLine, toColumn);
            if (d == default(int))
                d += this.WriteSpace();
            return d;
        }
        
        internal int MoveTo(int fromLine, int fromColumn, int toLine, int toColumn)
        {
            int d = jydelg.pobmof(0);
            while (fromLine++ < toLine)
            {
                d += this.WriteNewLine();
                fromColumn = jydelg.pobmof(1);
            }
            // On the same line, from column 3 to column 7, this pads by 4; after newlines the
            // difference is measured from the reset column.
            d += this.hdtvrf(toColumn - fromColumn);
            return d;
        }

        internal int WriteIndent(int baseColumn, int level, int indentSize, bool newLine)
        {
            int d = jydelg.pobmof(0);
            if (newLine) d += this.WriteNewLine();
            // The pad count is baseColumn less a fixed offset plus level times indentSize, so
            // level 2 with indentSize 4 adds 8.
            int e = baseColumn - jydelg.pobmof(1) + level * indentSize;
            d += this.hdtvrf(e);
            return d;
        }

        internal int PadToColumn(int targetColumn)
        {
            if (targetColumn <= jydelg.pobmof(0))
                return jydelg.pobmof(0);
            // If the target lies left of the current column while only line-start output has been
            // written, the stream is rolled back to the line-start snapshot. The padding is then
            // measured from the restored column.
            if (targetColumn - this.Column < jydelg.pobmof(0) && this.AtLineStart)
            {
                this.RestoreLineStart();
            }
            return this.hdtvrf(targetColumn - this.Column);
        }

        internal int WriteNewLine()
        {
            return this.Write(jydelf.pobmof(451354));
        }
        internal int WriteSpace()
        {
            return this.Write((char)jydelg.pobmof(36));
        }
        internal void RestoreLineStart()
        {
            this.RestoreState(this.lineStartState);
        }

        internal object SaveState()
        {
            return new TrackingTextWriter.WriterState(this);
        }

        /// <summary>
        /// Throws InvalidCastException if the argument is not a WriterState. The writer is flushed
        /// first so its buffered characters reach the stream before it is truncated to the saved
        /// length and repositioned, and later writes continue from the snapshot point.
        /// </summary>
        internal void RestoreState(object savedState)
        {
            TrackingTextWriter.WriterState a = (TrackingTextWriter.WriterState)savedState;
            this.Flush();
            this.Line = a.Line;
            this.Column = a.Column;
            this.AtLineStart = a.AtLineStart;
            this.stream.SetLength(a.Length);
            this.stream.Seek(a.Position, SeekOrigin.Begin);
            this.stream.Flush();

        }

        #endregion Internal Methods

        #region Nested Types

        private class WriterState
        {
            #region Fields
            internal readonly bool AtLineStart;
            internal readonly int Line;
            internal readonly int Column;
            internal readonly long Length;
            internal readonly long Position;
            #endregion Fields

            #region Constructors

            /// <summary>
            /// Both the writer and its stream are flushed before Length and Position are read, so
            /// the snapshot includes every character written so far.
            /// </summary>
            internal WriterState(TrackingTextWriter owner)
            {
                owner.Flush();
                this.Line = owner.Line;
                this.Column = owner.Column;
                this.AtLineStart = owner.AtLineStart;
                owner.stream.Flush();
                this.Length = owner.stream.Length;
                this.Position = owner.stream.Position;
            }
            #endregion
        }
        #endregion Nested Types
    }
}
