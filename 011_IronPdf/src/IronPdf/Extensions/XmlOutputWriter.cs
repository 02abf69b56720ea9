/*
 * Writes XML text to a TextWriter and returns how many characters each call emitted, and, when
 * position tracking is on, keeps a 1-based line and column and whether the current line holds only
 * filler so far. Text goes through WriteEscaped or the entity, character-reference and delimited
 * writers, which all end in WriteRaw; WriteRaw feeds each character to Advance, which updates the
 * counters. Spacing helpers such as MoveTo, WriteIndentLevel and IndentTo build on WriteSpaces and
 * WriteNewLine. When tracking, the writer must wrap a stream, because SaveState, Rewind and
 * RestoreState truncate and reposition that stream to undo output back to a snapshot.
 */
using System;
using System.Globalization;
using System.Xml;
using System.IO;
namespace IronPdf.Extensions 
{
    internal sealed class XmlOutputWriter
    {
        /// <summary>
        /// The three indent strings are prebuilt runs of the single character WriteSpace emits, and
        /// each length equals the threshold WriteSpaces compares against before writing it.
        /// </summary>
        private static readonly string LargeIndent;
        private static readonly string MediumIndent;
        private static readonly string SmallIndent;
        private const char Space = ' ';
        private const string NewLine = "\r\n";
        private readonly Stream stream;
        /// <summary>
        /// Snapshot that Rewind returns to. It is taken in the constructor and retaken by Advance
        /// whenever it meets its snapshot character.
        /// </summary>
        private object savedState;
        private readonly TextWriter writer;
        /// <summary>
        /// When false, Line, Column and IsLineBlank are left at their starting values and no stream
        /// is held.
        /// </summary>
        private readonly bool tracksPosition;
        private int line;
        private int column;
        private bool isLineBlank;
        private sealed class WriterState
        {
            /// <summary>
            /// Flushes the writer and the stream first, so Length and Position include every
            /// character written so far and a later truncation cuts at the right byte.
            /// </summary>
            internal WriterState( XmlOutputWriter owner )
            {
                owner.Flush();
                owner.stream.Flush();
                Length = owner.stream.Length;
                Position = owner.stream.Position;
                Line = owner.Line;
                Column = owner.Column;
                IsLineBlank = owner.IsLineBlank;
            }
            internal readonly bool IsLineBlank;
            internal readonly int Line;
            internal readonly int Column;
            internal readonly long Length;
            internal readonly long Position;
        }
        static XmlOutputWriter()
        {
            // Each string's length matches the threshold WriteSpaces subtracts for it, so writing
            // the string and subtracting keep the count exact.
            XmlOutputWriter.LargeIndent = new String( (char)oqlkwl.mkhgyn( 36 ), oqlkwl.mkhgyn( 4 ) );
            XmlOutputWriter.MediumIndent = new String( (char)oqlkwl.mkhgyn( 36 ), oqlkwl.mkhgyn( 13 ) );
            XmlOutputWriter.SmallIndent = new String( (char)oqlkwl.mkhgyn( 36 ), oqlkwl.mkhgyn( 2 ) );
        }
        internal XmlOutputWriter( TextWriter writer, bool tracksPosition )
        {
            this.writer = writer;
            this.tracksPosition = tracksPosition;
            Line = 1;
            Column = 1;
            IsLineBlank = true;
            // The cast requires the writer to be a StreamWriter whenever tracking is requested.
            // The first snapshot ensures Rewind always has a state to restore.
            if( TracksPosition )
            {
                stream = ( (StreamWriter)Writer ).BaseStream;
                savedState = SaveState();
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
        internal bool IsLineBlank
        {
            get
            {
                return isLineBlank;
            }
            private set
            {
                isLineBlank = value;
            }
        }
        /// <summary>
        /// The switch works on the offset from a base character. Offset 0 advances the column but
        /// keeps the line blank. Offset 1 takes a snapshot without moving the column. Offset 4
        /// starts a new line and resets blankness. Offsets 2 and 3 fall through to the normal
        /// advance. In the default branch, the WriteSpace character also keeps the line blank, and
        /// anything else marks it non-blank.
        /// </summary>
        private void Advance( char ch )
        {
            switch( ch - oqlkwl.mkhgyn( 31 ) )
            {
                case 0:
                    Column = Column + 1;
                    return;
                case 1:
                    savedState = SaveState();
                    return;
                case 2:
                case 3:
                    break;
                case 4:
                    Line = Line + 1;
                    Column = 1;
                    IsLineBlank = true;
                    return;
                default:
                    if( ch == oqlkwl.mkhgyn( 36 ) )
                    {
                        Column = Column + 1;
                        return;
                    }
                    break;
            }
            Column = Column + 1;
            IsLineBlank = false;
        }
        /// <summary>
        /// When tracking, the text is written one character at a time so Advance sees each
        /// character. Either way the return value is the string length.
        /// </summary>
        internal int WriteRaw( String text )
        {
            if( TracksPosition )
            {
                for( int i = 0; i < text.Length; i++ )
                {
                    char c = text[i];
                    Writer.Write( c );
                    Advance( c );
                }
            }
            else
            {
                Writer.Write( text );
            }
            return text.Length;
        }
        /// <summary>
        /// The character is written before Advance, so a snapshot taken for it already includes
        /// that character.
        /// </summary>
        internal int WriteRaw( char ch )
        {
            Writer.Write( ch );
            if( TracksPosition )
            {
                Advance( ch );
            }
            return 1;
        }
        internal void Flush()
        {
            Writer.Flush();
        }
        internal int WriteText( String text )
        {
            return WriteEscaped( text, false, (char)oqlkwl.mkhgyn( 114 ) );
        }
        /// <summary>
        /// A valid surrogate pair is joined into one code point and written as a single character
        /// reference. A lone surrogate goes through the range test below like any other character.
        /// The returned count sums what each sub-writer reports.
        /// </summary>
        internal int WriteEscaped( String text, bool inAttribute, char quoteChar )
        {
            int count = 0;
            for( int i = 0; i < text.Length; i++ )
            {
                char c = text[i];
                if( char.IsHighSurrogate( c ) && i + 1 < text.Length && char.IsLowSurrogate( text[i + 1] ) )
                {
                    count += WriteCharacterReference( char.ConvertToUtf32( c, text[++i] ) );
                    continue;
                }
                bool useCharacterReference = false;
                String entity = null;
                // Characters inside the accepted range, plus three listed exceptions, are written
                // raw unless matched below. Anything else falls to the else branch and becomes a
                // character reference.
                if( ( c >= oqlkwl.mkhgyn( 36 ) || c == oqlkwl.mkhgyn( 76 ) || c == oqlkwl.mkhgyn( 31 ) || c == oqlkwl.mkhgyn( 14 ) ) && c <= oqlkwl.mkhgyn( 207 ) )
                {
                    // These two characters are left raw in text content but turned into character
                    // references inside attribute values.
                    if( c == oqlkwl.mkhgyn( 14 ) || c == oqlkwl.mkhgyn( 76 ) )
                    {
                        useCharacterReference = inAttribute;
                    }
                    else if( c == oqlkwl.mkhgyn( 42 ) )
                    {
                        // A quote character becomes an entity only in an attribute delimited by
                        // that same quote, so the other quote stays raw.
                        if( inAttribute && quoteChar == c )
                        {
                            entity = oqlkwk.mkhgyn( 446976 );
                        }
                    }
                    else if( c == oqlkwl.mkhgyn( 95 ) )
                    {
                        entity = oqlkwk.mkhgyn( 446985 );
                    }
                    else if( c == oqlkwl.mkhgyn( 41 ) )
                    {
                        if( inAttribute && quoteChar == c )
                        {
                            entity = oqlkwk.mkhgyn( 446981 );
                        }
                    }
                    else if( c == oqlkwl.mkhgyn( 47 ) )
                    {
                        entity = oqlkwk.mkhgyn( 446995 );
                    }
                    else if( c == oqlkwl.mkhgyn( 112 ) )
                    {
                        entity = oqlkwk.mkhgyn( 446988 );
                    }
                }
                else
                {
                    useCharacterReference = true;
                }
                if( useCharacterReference )
                {
                    count += WriteCharacterReference( c );
                }
                else if( entity != null )
                {
                    count += WriteEntityReference( entity );
                }
                else
                {
                    count += WriteRaw( c );
                }
            }
            return count;
        }
        internal int WriteEntityReference( String name )
        {
            WriteRaw( (char)oqlkwl.mkhgyn( 95 ) );
            WriteRaw( name );
            WriteRaw( (char)oqlkwl.mkhgyn( 66 ) );
            // The count is the name length plus a fixed amount for the characters written around
            // it.
            return name.Length + oqlkwl.mkhgyn( 2 );
        }
        internal int WriteCharacterReference( int ch )
        {
            WriteRaw( (char)oqlkwl.mkhgyn( 95 ) );
            WriteRaw( (char)oqlkwl.mkhgyn( 70 ) );
            WriteRaw( (char)oqlkwl.mkhgyn( 92 ) );
            // The code point is formatted with the invariant culture, so the digits do not depend
            // on the current locale. The return value adds the fixed prefix and suffix lengths to
            // the digit count.
            String text = ( (int)ch ).ToString( oqlkwk.mkhgyn( 447103 ), CultureInfo.InvariantCulture );
            WriteRaw( text );
            WriteRaw( (char)oqlkwl.mkhgyn( 66 ) );
            return text.Length + oqlkwl.mkhgyn( 13 );
        }
        internal int WriteDelimited( String text )
        {
            WriteRaw( oqlkwk.mkhgyn( 447077 ) );
            WriteRaw( text );
            WriteRaw( oqlkwk.mkhgyn( 447072 ) );
            // The text goes between two fixed marker strings, and the count adds their combined
            // length.
            return text.Length + oqlkwl.mkhgyn( 33 );
        }
        internal int WriteAttributeValue( XmlTextReader reader )
        {
            int count = 0;
            char quote = reader.QuoteChar;
            // Any quote the reader reports other than the two accepted ones falls back to the
            // first.
            if( quote != oqlkwl.mkhgyn( 42 ) && quote != oqlkwl.mkhgyn( 41 ) )
            {
                quote = (char)oqlkwl.mkhgyn( 42 );
            }
            count += WriteRaw( quote );
            // Text parts are escaped against the chosen quote. Every other attribute-value node is
            // re-emitted as an entity reference by its name.
            while( reader.ReadAttributeValue() )
            {
                if( reader.NodeType == XmlNodeType.Text )
                {
                    count += WriteEscaped( reader.Value, true, quote );
                }
                else
                {
                    count += WriteEntityReference( reader.Name );
                }
            }
            count += WriteRaw( quote );
            return count;
        }
        /// <summary>
        /// When the target equals the given position, nothing is written, so a single separating
        /// character is emitted instead. For example, (3,5) to (3,5) returns 1.
        /// </summary>
        internal int MoveTo( int line, int column, int targetLine, int targetColumn )
        {
            int count = WriteLinesAndIndent( line, column, targetLine, targetColumn );
            if( count == 0 )
            {
                count += WriteSpace();
            }
            return count;
        }
        /// <summary>
        /// This works from the caller's line and column, not the tracked ones. Each newline resets
        /// the column to 1 before padding. For example, (2,10) to (4,3) writes two newlines and
        /// then 2 spaces. On the same line, a target left of the column gives a negative count, and
        /// nothing is padded.
        /// </summary>
        internal int WriteLinesAndIndent( int line, int column, int targetLine, int targetColumn )
        {
            int count = 0;
            while( line++ < targetLine )
            {
                count += WriteNewLine();
                column = 1;
            }
            count += WriteSpaces( targetColumn - column );
            return count;
        }
        internal int WriteIndentLevel( int baseColumn, int level, int indentSize, bool newLine )
        {
            int count = 0;
            if( newLine )
            {
                count += WriteNewLine();
            }
            // For example, baseColumn 1, level 2 and indentSize 4 give 0 + 8 = 8 spaces.
            count += WriteSpaces( baseColumn - 1 + level * indentSize );
            return count;
        }
        /// <summary>
        /// A non-positive column means no indentation. If the target lies left of the cursor on a
        /// still-blank line, the output is first rewound to the last snapshot, and the padding is
        /// then measured from the restored column.
        /// </summary>
        internal int IndentTo( int column )
        {
            if( column <= 0 )
            {
                return 0;
            }
            if( column - Column < 0 && IsLineBlank )
            {
                Rewind();
            }
            return WriteSpaces( column - Column );
        }
        internal int WriteNewLine()
        {
            return WriteRaw( oqlkwk.mkhgyn( 447068 ) );
        }
        /// <summary>
        /// Padding is written greedily, using the first prebuilt string the remaining count still
        /// covers, otherwise a single character. The requested count is returned, and zero or
        /// negative requests return 0 with nothing written.
        /// </summary>
        internal int WriteSpaces( int count )
        {
            int remaining = count;
            while( remaining > 0 )
            {
                if( remaining >= oqlkwl.mkhgyn( 4 ) )
                {
                    WriteRaw( XmlOutputWriter.LargeIndent );
                    remaining -= oqlkwl.mkhgyn( 4 );
                }
                else if( remaining >= oqlkwl.mkhgyn( 13 ) )
                {
                    WriteRaw( XmlOutputWriter.MediumIndent );
                    remaining -= oqlkwl.mkhgyn( 13 );
                }
                else if( remaining >= oqlkwl.mkhgyn( 2 ) )
                {
                    WriteRaw( XmlOutputWriter.SmallIndent );
                    remaining -= oqlkwl.mkhgyn( 2 );
                }
                else
                {
                    WriteRaw( (char)oqlkwl.mkhgyn( 36 ) );
                    break;
                }
            }
            if( count > 0 )
            {
                return count;
            }
            return 0;
        }
        internal int WriteSpace()
        {
            return WriteRaw( (char)oqlkwl.mkhgyn( 36 ) );
        }
        internal void Rewind()
        {
            RestoreState( savedState );
        }
        internal object SaveState()
        {
            return new XmlOutputWriter.WriterState( this );
        }
        /// <summary>
        /// The writer is flushed first so buffered text reaches the stream before SetLength
        /// discards everything after the snapshot. The counters are then restored, and the final
        /// seek puts the next write at the snapshot position.
        /// </summary>
        internal void RestoreState( object state )
        {
            XmlOutputWriter.WriterState saved = (XmlOutputWriter.WriterState)state;
            Flush();
            stream.SetLength( saved.Length );
            stream.Flush();
            IsLineBlank = saved.IsLineBlank;
            Line = saved.Line;
            Column = saved.Column;
            stream.Seek( saved.Position, SeekOrigin.Begin );
        }
    }
}
