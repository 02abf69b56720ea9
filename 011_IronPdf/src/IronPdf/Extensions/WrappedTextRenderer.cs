/*
 * Lays a string out inside an ofotxm area and draws it word by word through an ofotwx writer. Draw
 * first stores the text, font and area; the Font setter derives line height, ascent, descent and
 * space width. SplitWords then breaks the text into TextItem entries, each measured with
 * writer.twepgi. LayoutLines gives each item a position, wrapping when a word passes the area's
 * width, and marks the first item past the height as Overflow. Draw emits items until that marker,
 * and eaajuc is called with each finished line's item range and width.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal partial class WrappedTextRenderer
    {
        /// <summary>
        /// Rebuilt by every SplitWords call, then positioned by LayoutLines and read by Draw, so
        /// all three work on the same list.
        /// </summary>
        private readonly List<TextItem> items = new List<TextItem>();

        /// <summary>
        /// LayoutLines compares this with ofoxdg.ryfcoj(8) to decide whether line-start items get
        /// LineFlag and whether the last line goes to eaajuc.
        /// </summary>
        private int alignment = ofoxdg . ryfcoj ( 1 );

        /// <summary>
        /// ascent and descent come from the Font setter; LayoutLines takes both off the usable
        /// height, and Draw adds ascent to the top offset.
        /// </summary>
        private double ascent;

        private double descent;

        private ofotwq font;

        private readonly ofotwx writer;

        private ofotxm area;

        private double lineHeight;

        /// <summary>
        /// The horizontal gap added after each placed word.
        /// </summary>
        private double spaceWidth;

        private string text;

        /// <summary>
        /// The writer is required because the Font setter, SplitWords and Draw all measure or draw
        /// through it.
        /// </summary>
        public WrappedTextRenderer ( ofotwx writer ) {
            if ( writer == null )
                throw new ArgumentNullException ( ofoxdf . ryfcoj ( 403922 ) );

            this . writer = writer;
        }

        /// <summary>
        /// Walks the text once, tracking the start index and wordLength of the current run. A
        /// character equal to ofoxdg.ryfcoj(79) is treated as the ofoxdg.ryfcoj(13) break
        /// character, and an ofoxdg.ryfcoj(13) right after it is consumed, so the pair yields one
        /// break.
        /// </summary>
        private void SplitWords () {
            this . items . Clear ();

            int length = text . Length;
            bool started = ofoxdg . ryfcoj ( 0 ) != 0;
            int start = ofoxdg . ryfcoj ( 0 );
            int wordLength = ofoxdg . ryfcoj ( 0 );

            for ( int index = ofoxdg . ryfcoj ( 0 ); index < length; index += ofoxdg . ryfcoj ( 1 ) ) {
                char current = text[ index ];

                if ( current == ofoxdg . ryfcoj ( 79 ) ) {
                    if ( index < length - ofoxdg . ryfcoj ( 1 ) && text[ index + ofoxdg . ryfcoj ( 1 ) ] == ofoxdg . ryfcoj ( 13 ) )
                        index += ofoxdg . ryfcoj ( 1 );
                    current = ( char ) ofoxdg . ryfcoj ( 13 );
                }

                // A break closes any pending run as a word item, then adds a text-less break item
                // of kind ofoxdg.ryfcoj(18).
                if ( current == ofoxdg . ryfcoj ( 13 ) ) {
                    if ( wordLength != 0 ) {
                        string lineWord = text . Substring ( start, wordLength );
                        items . Add ( new TextItem ( lineWord, ofoxdg . ryfcoj ( 0 ), writer . twepgi ( lineWord, font ) . svioej ) );
                    }

                    start = index + ofoxdg . ryfcoj ( 1 );
                    wordLength = ofoxdg . ryfcoj ( 0 );
                    items . Add ( new TextItem ( ofoxdg . ryfcoj ( 18 ) ) );
                    continue;
                }

                // Until started is set, whitespace only lengthens the run, so leading whitespace
                // joins the first word. After that, every whitespace character ends the run as a
                // word item and restarts the run after it.
                if ( char . IsWhiteSpace ( current ) ) {
                    if ( started ) {
                        string word = text . Substring ( start, wordLength );
                        items . Add ( new TextItem ( word, ofoxdg . ryfcoj ( 0 ), writer . twepgi ( word, font ) . svioej ) );
                        start = index + ofoxdg . ryfcoj ( 1 );
                        wordLength = ofoxdg . ryfcoj ( 0 );
                        continue;
                    }

                    wordLength += ofoxdg . ryfcoj ( 1 );
                }
                else {
                    started = ofoxdg . ryfcoj ( 1 ) != 0;
                    wordLength += ofoxdg . ryfcoj ( 1 );
                }
            }

            // Adds the run left at the end of the text, if it has any length.
            if ( wordLength == 0 )
                return;

            string lastWord = text . Substring ( start, wordLength );
            items . Add ( new TextItem ( lastWord, ofoxdg . ryfcoj ( 0 ), writer . twepgi ( lastWord, font ) . svioej ) );
        }

        private void LayoutLines () {
            double maxWidth = area . ynybde;
            // The usable height excludes ascent and descent, so a line is dropped once its y
            // passes this value.
            double maxHeight = area . ynybda - ascent - descent;
            int count = items . Count;
            double x = ofoxdg . ayct ( 17 );
            double y = ofoxdg . ayct ( 17 );
            int lineStart = ofoxdg . ryfcoj ( 0 );

            for ( int index = ofoxdg . ryfcoj ( 0 ); index < count; index += ofoxdg . ryfcoj ( 1 ) ) {
                TextItem item = items[ index ];

                // A break item closes the current line (lineStart to index - 1) and moves y down
                // by lineHeight. If y then exceeds maxHeight, the break is marked Overflow and
                // layout stops.
                if ( item . Kind == ofoxdg . ryfcoj ( 18 ) ) {
                    if ( Alignment == ofoxdg . ryfcoj ( 8 ) )
                        items[ lineStart ] . LineFlag = ofoxdg . ryfcoj ( 1 );

                    eaajuc ( lineStart, index - ofoxdg . ryfcoj ( 1 ), maxWidth );
                    lineStart = index + ofoxdg . ryfcoj ( 1 );
                    x = ofoxdg . ayct ( 17 );
                    y += lineHeight;

                    if ( y > maxHeight ) {
                        item . Overflow = ofoxdg . ryfcoj ( 1 ) != 0;
                        break;
                    }

                    continue;
                }

                double width = item . Width;

                // A word is placed when it fits, or when x is still at the line-start value, so a
                // word wider than the area sits alone on its line. Example: with maxWidth 100 and
                // spaceWidth 5, a 60-wide word moves x on by 65, and the next word fits only if x
                // plus its width stays within 100.
                if ( x + width <= maxWidth || x == ofoxdg . ayct ( 17 ) ) {
                    item . Position = new ofotxk ( x, y );
                    x += width + spaceWidth;
                    continue;
                }

                // Otherwise the current line is closed, and this word starts the next line at the
                // line-start x. x becomes its width plus spaceWidth.
                eaajuc ( lineStart, index - ofoxdg . ryfcoj ( 1 ), maxWidth );
                lineStart = index;
                y += lineHeight;

                if ( y > maxHeight ) {
                    item . Overflow = ofoxdg . ryfcoj ( 1 ) != 0;
                    break;
                }

                item . Position = new ofotxk ( ofoxdg . ayct ( 17 ), y );
                x = width + spaceWidth;
            }

            // The final line reaches eaajuc only when Alignment differs from ofoxdg.ryfcoj(8).
            if ( lineStart < count && Alignment != ofoxdg . ryfcoj ( 8 ) )
                eaajuc ( lineStart, count - ofoxdg . ryfcoj ( 1 ), maxWidth );
        }

        /// <summary>
        /// Uses ofotxq.xkqgzh as the options.
        /// </summary>
        public void Draw ( string text, ofotwq font, ofotwk brush, ofotxm area ) => Draw ( text, font, brush, area, ofotxq . xkqgzh );

        public void Draw ( string text, ofotwq font, ofotwk brush, ofotxm area, ofotxp options ) {
            if ( text == null )
                throw new ArgumentNullException ( ofoxdf . ryfcoj ( 403758 ) );
            if ( font == null )
                throw new ArgumentNullException ( ofoxdf . ryfcoj ( 403753 ) );
            if ( brush == null )
                throw new ArgumentNullException ( ofoxdf . ryfcoj ( 403748 ) );
            // Options with a nonzero cdjndf or cdjndg are rejected.
            if ( options . cdjndf != 0 || options . cdjndg != 0 )
                throw new ArgumentException ( ofoxdf . ryfcoj ( 403774 ) );

            // These are stored before the empty-text check, so even an empty string updates Text,
            // Font and Area. Assigning Font also recomputes the metrics.
            Text = text;
            Font = font;
            Area = area;

            if ( text . Length == 0 )
                return;

            SplitWords ();
            LayoutLines ();

            double left = area . ynybdc . deyxnu;
            double top = area . ynybdc . deyxnv + ascent;
            int count = items . Count;

            for ( int index = ofoxdg . ryfcoj ( 0 ); index < count; index += ofoxdg . ryfcoj ( 1 ) ) {
                TextItem item = items[ index ];

                // Items from the Overflow marker onward were never positioned, so drawing stops
                // here.
                if ( item . Overflow )
                    return;

                // Break items draw nothing. Words are drawn at the area origin plus their laid-out
                // Position.
                if ( item . Kind != ofoxdg . ryfcoj ( 18 ) )
                    writer . twepgd ( item . Text, font, brush, left + item . Position . deyxnu, top + item . Position . deyxnv );
            }
        }

        public int Alignment {
            get => alignment;
            set => alignment = value;
        }

        public ofotwq Font {
            get => font;
            // lineHeight comes from font.awmk(). ascent and descent scale it by mqatws/mqatwu and
            // mqatwt/mqatwu. spaceWidth is the measured width of one string minus that of another,
            // both looked up through ofoxdf.
            set {
                if ( value == null )
                    throw new ArgumentNullException ( ofoxdf . ryfcoj ( 403821 ) );

                font = value;
                lineHeight = font . awmk ();
                ascent = lineHeight * font . mqatws / font . mqatwu;
                descent = lineHeight * font . mqatwt / font . mqatwu;
                spaceWidth = writer . twepgi ( ofoxdf . ryfcoj ( 403816 ), value ) . svioej;
                spaceWidth = spaceWidth - writer . twepgi ( ofoxdf . ryfcoj ( 403811 ), value ) . svioej;
            }
        }

        public ofotxm Area {
            get => area;
            set => area = value;
        }

        public string Text {
            get => text;
            set => text = value;
        }

        /// <summary>
        /// Either a measured word or a line break. A break built with the one-argument constructor
        /// keeps a null Text and zero Width. LayoutLines fills in Position, LineFlag and Overflow.
        /// </summary>
        private class TextItem {
            public TextItem ( int kind ) => Kind = kind;

            public TextItem ( string text, int kind, double width ) {
                Text = text;
                Kind = kind;
                Width = width;
            }

            public int LineFlag;

            public ofotxk Position;

            public bool Overflow;

            public readonly string Text;

            public readonly int Kind;

            public readonly double Width;
        }
    }
}
