/*
 * Lays out and draws text inside a rectangle through the writer. Draw stores the text, font and
 * bounds, then SplitText breaks the text into measured word and line-break elements. LayoutLines
 * places the words left to right, wraps them and flags the first element that falls below the
 * usable height. Draw then emits each placed word until it reaches that flag. The Font setter
 * derives the line height, the ascent and descent offsets and the space width that both later
 * steps read, so it must run before them.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class TextBlockRenderer
    {
        /// <summary>
        /// Rebuilt by SplitText on every Draw; LayoutLines and AlignLine then mutate each element's
        /// Position and flags in place.
        /// </summary>
        private readonly List<TextElement> elements = new List<TextElement>();
        private readonly oqlhjq writer;
        private oqlhkr alignment = oqlhkr.kvbun;
        private double ascentOffset;
        private double descentOffset;
        private oqlhji font;
        private oqlhkg bounds;
        private double lineHeight;
        private double spaceWidth;
        private string text;

        public TextBlockRenderer(oqlhjq writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            this.writer = writer;
        }

        /// <summary>
        /// Shifts elements first..last to the right by the width left over on their line; it
        /// returns early when either the block alignment or the line's first element alignment is
        /// kvbun.
        /// </summary>
        private void AlignLine(int first, int last, double width)
        {
            var lineAlignment = elements[first].Alignment;
            if (lineAlignment == oqlhkr.kvbun || alignment == oqlhkr.kvbun) return;
            var count = last - first + 1;
            if (count == 0) return;

            // Starts at minus one space so that n words count n-1 gaps: widths 10 and 20 with
            // spaceWidth 3 give -3+13+23 = 33 = 10+3+20.
            var used = -spaceWidth;
            for (var index = first; index <= last; ++index) used += elements[index].Width + spaceWidth;
            // Clamped at zero, so a line wider than the bounds is never shifted left.
            var free = Math.Max(width - used, 0.0d);
            if (alignment == oqlhkr.leqhmj)
            {
                if (count <= 1) return;
                // Spreads the spare width over the gaps: free 12 over 4 words gives 4 per gap, so
                // the words move by 4, 8 and 12, and the last word ends flush with the width.
                free /= count - 1;

                var position = first + 1;
                double step = 1;
                while (position <= last)
                {
                    elements[position].Position += new oqlhkh(free * step, 0.0d);
                    ++position;
                    ++step;
                }

                return;
            }

            // Halving leaves equal spare space on both sides; any other alignment moves the whole
            // line by all the spare width.
            if (alignment == oqlhkr.sfdigm) free /= 2.0d;

            for (var index = first; index <= last; ++index) elements[index].Position += new oqlhkh(free, 0.0d);
        }

        /// <summary>
        /// Builds word elements from runs of non-whitespace characters, measuring each through
        /// writer.oislwc, and adds a LineBreak element for each newline.
        /// </summary>
        private void SplitText()
        {
            elements.Clear();

            var length = text.Length;

            var seenText = false;
            var start = 0;
            var count = 0;
            for (var index = 0; index < length; ++index)
            {
                var ch = text[index];
                // A backslash counts as a line break, and a backslash directly followed by a
                // newline consumes both characters as a single break.
                if (ch == '\\')
                {
                    if (index < length - 1 && text[index + 1] == '\n') ++index;

                    ch = '\n';
                }

                if (ch == '\n')
                {
                    // Flushes the pending word before the break so that it stays on the earlier
                    // line.
                    if (count != 0)
                    {
                        var word = text.Substring(start, count);
                        elements.Add(new TextElement(word, TextElementKind.Word, writer.oislwc(word, font).gifyla));
                    }

                    start = index + 1;
                    count = 0;
                    elements.Add(new TextElement(TextElementKind.LineBreak));
                    continue;
                }

                if (!char.IsWhiteSpace(ch))
                {
                    seenText = true;
                    ++count;
                    continue;
                }

                // Whitespace before the first non-whitespace character of the whole text becomes
                // part of the first word and is drawn. Because seenText is never reset, leading
                // whitespace on later lines only separates words.
                if (!seenText)
                {
                    ++count;
                    continue;
                }

                // Consecutive whitespace leaves count at zero, so it produces no empty words.
                if (count != 0)
                {
                    var part = text.Substring(start, count);
                    elements.Add(new TextElement(part, TextElementKind.Word, writer.oislwc(part, font).gifyla));
                }

                start = index + 1;
                count = 0;
            }

            // Adds the trailing word when the text does not end in whitespace or a break.
            if (count == 0) return;
            {
                var rest = text.Substring(start, count);
                elements.Add(new TextElement(rest, TextElementKind.Word, writer.oislwc(rest, font).gifyla));
            }
        }

        /// <summary>
        /// Positions are relative to the bounds origin. The usable height excludes the ascent and
        /// descent offsets, so a line only fits when its full extent stays inside the bounds.
        /// </summary>
        private void LayoutLines()
        {
            var maxWidth = bounds.hanyvw;
            var maxHeight = bounds.hanyvs - ascentOffset - descentOffset;
            var lineStart = 0;
            var x = 0.0d;
            var y = 0.0d;
            var count = elements.Count;
            for (var index = 0; index < count; ++index)
            {
                var element = elements[index];
                if (element.Kind == TextElementKind.LineBreak)
                {
                    // With leqhmj, the line closed by an explicit break gets kvbun on its first
                    // element, so AlignLine leaves that line unstretched.
                    if (Alignment == oqlhkr.leqhmj) elements[lineStart].Alignment = oqlhkr.kvbun;
                    AlignLine(lineStart, index - 1, maxWidth);

                    x = 0.0d;
                    y += lineHeight;
                    lineStart = index + 1;

                    // When the next line would pass maxHeight, the break element is flagged and
                    // layout stops, which makes Draw stop there too.
                    if (!(y > maxHeight)) continue;

                    element.IsOverflow = true;
                    break;
                }

                var width = element.Width;
                // A word fits when it ends within maxWidth. It also fits when it starts the line,
                // so a word wider than the bounds sits alone on its line instead of looping.
                if (x + width <= maxWidth || x == 0.0d)
                    if (element.Kind != TextElementKind.LineBreak)
                    {
                        element.Position = new oqlhke(x, y);
                        x += width + spaceWidth;
                        continue;
                    }

                // The word does not fit, so the finished line is aligned and the word starts the
                // next line at x zero.
                AlignLine(lineStart, index - 1, maxWidth);

                y += lineHeight;
                lineStart = index;

                // The word that would fall below maxHeight is flagged, and it and everything after
                // it are left unplaced.
                if (y > maxHeight)
                {
                    element.IsOverflow = true;
                    break;
                }

                element.Position = new oqlhke(0.0d, y);
                // The space that follows the word is counted now, so the next word starts one
                // spaceWidth later.
                x = width + spaceWidth;
            }

            if (lineStart >= count) return;
            // The last line is aligned unless the block is justified, so a justified block's final
            // line stays ragged.
            if (Alignment != oqlhkr.leqhmj) AlignLine(lineStart, count - 1, maxWidth);
        }

        public oqlhkr Alignment
        {
            get => alignment;
            set => alignment = value;
        }

        public oqlhji Font
        {
            get => font;

            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                font = value;

                // Descent and ascent are the font's nstkbi and nstkbh values scaled by lineHeight
                // over nstkbj.
                lineHeight = font.avzb();
                descentOffset = lineHeight * font.nstkbi / font.nstkbj;
                ascentOffset = lineHeight * font.nstkbh / font.nstkbj;
                // The width of a space comes from the difference of two measurements: if "x x"
                // measures 13 and "xx" measures 10, spaceWidth is 3.
                spaceWidth = writer.oislwc("x x", value).gifyla;
                spaceWidth = spaceWidth - writer.oislwc("xx", value).gifyla;
            }
        }

        public oqlhkg Bounds
        {
            get => bounds;
            set => bounds = value;
        }

        public string Text
        {
            get => text;
            set => text = value;
        }

        public void Draw(string text, oqlhji font, oqlhjc paint, oqlhkg bounds)
        {
            // Uses orientation gyenqz.
            Draw(text, font, paint, bounds, oqlhkk.gyenqz);
        }

        public void Draw(string text, oqlhji font, oqlhjc paint, oqlhkg bounds, oqlhkj orientation)
        {
            if (text == null) throw new ArgumentNullException(nameof(text));
            if (font == null) throw new ArgumentNullException(nameof(font));
            if (paint == null) throw new ArgumentNullException(nameof(paint));
            if (orientation.dpuagx != default(oqlhkl))
                throw new ArgumentException("A PDF only supports Left-To-Right or Right-To-Left sub-orientations.");

            // These properties are stored before the empty check, so an empty string still
            // replaces the font and bounds while drawing nothing.
            Text = text;
            Font = font;
            Bounds = bounds;
            if (text.Length == 0) return;

            SplitText();
            LayoutLines();

            var left = bounds.hanyvu.xghiyz;
            // ascentOffset is added so that each element's y, measured from its line top, moves
            // down by the ascent before it reaches oislvx.
            var top = bounds.hanyvu.xghiza + ascentOffset;

            var count = elements.Count;
            for (var index = 0; index < count; ++index)
            {
                var element = elements[index];
                // Elements after the overflow flag have no layout position, so drawing stops at
                // the flag.
                if (element.IsOverflow) break;
                if (element.Kind == TextElementKind.LineBreak) continue;

                writer.oislvx(element.Text, font, paint, left + element.Position.xghiyz, top + element.Position.xghiza);
            }
        }

        /// <summary>
        /// A single word or line break; Width comes from the writer, and Position, IsOverflow and
        /// Alignment are set during layout.
        /// </summary>
        private class TextElement
        {
            public readonly string Text;

            public readonly TextElementKind Kind;

            public readonly double Width;

            public oqlhkr Alignment;

            public oqlhke Position;

            public bool IsOverflow;

            public TextElement(TextElementKind kind)
            {
                Kind = kind;
            }

            public TextElement(string text, TextElementKind kind, double width)
            {
                Text = text;
                Kind = kind;
                Width = width;
            }
        }

        private enum TextElementKind
        {
            Word,

            Space,

            Tab,

            LineBreak
        }
    }
}
