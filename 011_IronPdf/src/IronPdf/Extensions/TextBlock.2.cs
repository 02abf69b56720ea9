/*
 * Draws a string into a rectangular area by splitting it into measured words, placing them on
 * lines, aligning each line and then drawing every placed word through the renderer. Draw sets
 * Text, Font and WorkArea first, because splitting and layout read the font metrics that the Font
 * setter derives and the area's size. SplitIntoWords rebuilds the shared words list on every call,
 * LayoutWords writes each word's Position and Overflow flag into it, and Draw then reads those
 * back. Drawing stops at the first word marked as overflowing the area's height.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Lays out and draws a block of text within a work area.
    /// </summary>
    internal class TextBlock
    {
        private double ascent;
        private double descent;
        private wwblpn font;
        /// <summary>
        /// Measures text through klewzu and draws it through klewzp; it is set once and can't be
        /// null.
        /// </summary>
        private readonly wwblpv renderer;
        private wwblql workArea;
        /// <summary>
        /// Derived in the Font setter; LayoutWords adds it to y once per line.
        /// </summary>
        private double lineHeight;
        /// <summary>
        /// What a single space adds to a measurement; LayoutWords adds it after each word, and
        /// AlignLine adds it between words.
        /// </summary>
        private double spaceWidth;
        private string content;
        private wwblqw alignment = wwblqw.dictat;
        /// <summary>
        /// Rebuilt by every call to SplitIntoWords and filled with positions by LayoutWords.
        /// </summary>
        private readonly List<Word> words = new List<Word>();

        /// <summary>
        /// Constructs the object of Textblock class.
        /// </summary>
        public TextBlock(wwblpv renderer)
        {
            if (renderer == null)
                throw new ArgumentNullException(nameof(renderer));
            this.renderer = renderer;
        }

        private void AlignLine(int first, int last, double width)
        {
            var lineAlignment = this.words[first].Alignment;
            // Nothing moves when either the block's alignment or the alignment of the line's first
            // word is dictat; LayoutWords uses the second check to exclude lines ended by a line
            // break.
            if (this.alignment == wwblqw.dictat)
                return;
            if (lineAlignment == wwblqw.dictat)
                return;
            var wordCount = last - first + 1;
            if (wordCount == 0)
                return;
            // Starts at minus one space so the sum counts only the spaces between words, e.g.
            // widths 20 and 30 with space 5 give -5 + 25 + 35 = 55.
            var lineWidth = -this.spaceWidth;
            for (var index = first; index <= last; ++index)
                lineWidth += this.words[index].Width + this.spaceWidth;
            // Clamped at zero so a line wider than the area is never shifted left.
            var freeSpace = Math.Max(width - lineWidth, 0.0);
            if (this.alignment == wwblqw.dicte)
            {
                if (wordCount <= 1)
                    return;
                // The free space is split into equal gaps and each word moves by the gap times its
                // index in the line: with free 45 and two words, the second word moves 45 and the
                // first stays put.
                var gap = freeSpace / (wordCount - 1);
                var step = 1;
                for (var index = first + 1; index <= last; ++index)
                {
                    this.words[index].Position += new wwblqm(gap * step, 0.0);
                    ++step;
                }
                return;
            }
            // With dictd each word moves by half the free space (22.5 in the 55-of-100 example);
            // any other alignment moves it by all of it (45).
            if (this.alignment == wwblqw.dictd)
                freeSpace /= 2.0;
            for (var index = first; index <= last; ++index)
                this.words[index].Position += new wwblqm(freeSpace, 0.0);
        }

        private void SplitIntoWords()
        {
            bool hasText = false;
            var length = this.content.Length;
            int start = 0;
            int wordLength = 0;
            this.words.Clear();
            for (var index = 0; index < length; ++index)
            {
                char ch = this.content[index];
                // A "\r\n" pair is consumed as one character and a lone '\r' also counts as '\n',
                // so each form yields exactly one LineBreak entry.
                if (ch == '\r')
                {
                    if (index < length - 1 && this.content[index + 1] == '\n')
                        ++index;
                    ch = '\n';
                }

                if (ch == '\n')
                {
                    if (wordLength != 0)
                    {
                        var text = this.content.Substring(start, wordLength);
                        this.words.Add(new Word(text, WordKind.Word,
                            this.renderer.klewzu(text, this.font).xktjnq));
                    }

                    start = index + 1;
                    wordLength = 0;
                    this.words.Add(new Word(WordKind.LineBreak));
                }
                else if (char.IsWhiteSpace(ch))
                {
                    // Before the first non-whitespace character in the whole text, whitespace is
                    // counted into the word, so leading blanks stay attached: "  ab cd" gives the
                    // words "  ab" and "cd".
                    if (hasText)
                    {
                        var text = this.content.Substring(start, wordLength);
                        // Repeated whitespace leaves wordLength at zero, so no empty word is added
                        // and start simply moves past it.
                        if (wordLength != 0)
                            this.words.Add(new Word(text, WordKind.Word,
                                this.renderer.klewzu(text, this.font).xktjnq));
                        start = index + 1;
                        wordLength = 0;
                    }
                    else
                        ++wordLength;
                }
                else
                {
                    hasText = true;
                    ++wordLength;
                }
            }

            // Flushes the text after the last separator; text that ends in whitespace or a line
            // break adds nothing here.
            if (wordLength == 0)
                return;
            var lastText = this.content.Substring(start, wordLength);
            this.words.Add(new Word(lastText, WordKind.Word,
                this.renderer.klewzu(lastText, this.font).xktjnq));
        }

        private void LayoutWords()
        {
            int lineStart = 0;
            double areaWidth = this.workArea.cuawbx;
            // The usable height leaves room for ascent and descent, so a line counts as
            // overflowing once its y goes past this value.
            double areaHeight = this.workArea.cuawbt - this.ascent - this.descent;
            double x = 0.0;
            double y = 0.0;
            int count = this.words.Count;
            for (int index = lineStart; index < count; ++index)
            {
                Word word = this.words[index];
                if (word.Kind == WordKind.LineBreak)
                {
                    // When dicte is in effect, a line ended by an explicit break is marked so
                    // AlignLine leaves it unaligned.
                    if (this.Alignment == wwblqw.dicte)
                        this.words[lineStart].Alignment = wwblqw.dictat;
                    this.AlignLine(lineStart, index - 1, areaWidth);
                    lineStart = index + 1;
                    x = 0.0;
                    y += this.lineHeight;
                    // E.g. lineHeight 12 and areaHeight 30 allow lines at y 0, 12 and 24; the next
                    // line at 36 sets Overflow and ends layout, and Draw stops at that word.
                    if (y > areaHeight)
                    {
                        word.Overflow = true;
                        break;
                    }
                }
                else
                {
                    double width = word.Width;
                    // The x != 0 test keeps a word wider than the area on a line of its own
                    // instead of wrapping again before any word is placed.
                    if (x + width > areaWidth && x != 0.0 || word.Kind == WordKind.LineBreak)
                    {
                        this.AlignLine(lineStart, index - 1, areaWidth);
                        lineStart = index;
                        y += this.lineHeight;
                        if (y > areaHeight)
                        {
                            word.Overflow = true;
                            break;
                        }
                        word.Position = new wwblqj(0.0, y);
                        // The wrapped word becomes the first on the new line, so the next word
                        // starts after it and one space.
                        x = width + this.spaceWidth;
                    }
                    else
                    {
                        word.Position = new wwblqj(x, y);
                        x += width + this.spaceWidth;
                    }
                }
            }

            // Nothing is left to align when the text ends with a line break.
            if (lineStart >= count)
                return;
            // The final line is aligned unless dicte is in effect, so with dicte it stays
            // unaligned.
            if (this.Alignment != wwblqw.dicte)
                this.AlignLine(lineStart, count - 1, areaWidth);
        }

        /// <summary>
        /// Draws the content of text block onto the specified work area.
        /// </summary>
        /// <param name="area">Area to be used to draw content of the block.</param>
        public void Draw(string text, wwblpn font, wwblph target, wwblql area)
        {
            // Uses wwblqp.yufelf as the text type.
            this.Draw(text, font, target, area, wwblqp.yufelf);
        }

        /// <summary>
        /// Draws the content of text block onto the specified work area.
        /// </summary>
        /// <param name="area">Area to be used to draw content of the block.</param>
        public void Draw(string text, wwblpn font, wwblph target, wwblql area, wwblqo textType)
        {
            if (text == null)
                throw new ArgumentNullException(nameof(text));
            if (font == null)
                throw new ArgumentNullException(nameof(font));
            if (target == null)
                throw new ArgumentNullException(nameof(target));
            // Only a text type whose fpkfnj equals wwblqq.dics is accepted.
            if (textType.fpkfnj != wwblqq.dics)
                throw new ArgumentException(@"Second type for ChText is LText or Text only");
            // These properties are set before the empty-text check, so they hold the latest
            // arguments even when nothing is drawn.
            this.Text = text;
            this.Font = font;
            this.WorkArea = area;
            if (text.Length == 0)
                return;
            this.SplitIntoWords();
            this.LayoutWords();
            double left = area.cuawbv.csabcv;
            // Word positions are relative to the area's corner point; ascent is added to its
            // second coordinate so that point is shifted by the font's ascent before word offsets
            // are applied.
            double top = area.cuawbv.csabcw + this.ascent;
            int count = this.words.Count;
            for (int index = 0; index < count; ++index)
            {
                Word word = this.words[index];
                // Layout stopped at the overflowing word, so it and every later word are skipped.
                if (word.Overflow)
                    return;
                if (word.Kind != WordKind.LineBreak)
                {
                    this.renderer.klewzp(word.Text, font, target, left + word.Position.csabcv,
                        top + word.Position.csabcw);
                }
            }
        }

        /// <summary>
        /// Alignment to be used while writing the text content.
        /// </summary>
        public wwblqw Alignment
        {
            get => this.alignment;
            set => this.alignment = value;
        }

        /// <summary>
        /// Font to be used for drawing textblock.
        /// </summary>
        public wwblpn Font
        {
            get => this.font;
            set
            {
                this.font = value ?? throw new ArgumentNullException(nameof(value));
                // Line height, ascent, descent and space width are recomputed from the font here,
                // so the font must be assigned before words are split or laid out.
                this.lineHeight = this.font.awlo();
                // Ascent and descent are the line height scaled by the ratios mkmamx / mkmamz and
                // mkmamy / mkmamz.
                this.ascent = this.lineHeight * this.font.mkmamx / this.font.mkmamz;
                this.descent = this.lineHeight * this.font.mkmamy / this.font.mkmamz;
                this.spaceWidth = this.renderer.klewzu(" ", value).xktjnq;
                // Subtracting the measurement of an empty string leaves only what the space itself
                // adds.
                this.spaceWidth -= this.renderer.klewzu(string.Empty, value).xktjnq;
            }
        }

        /// <summary>Gets or sets the work area of text.</summary>
        public wwblql WorkArea
        {
            get => this.workArea;
            set => this.workArea = value;
        }

        /// <summary>Gets or sets the textblock text</summary>
        public string Text
        {
            get => this.content;
            set => this.content = value;
        }

        /// <summary>
        /// SplitIntoWords produces only Word and LineBreak entries.
        /// </summary>
        private enum WordKind
        {
            Word = 0,
            Space = 1,
            Tab = 2,
            LineBreak = 3,
        }

        /// <summary>
        /// One laid-out unit of text; layout writes Alignment, Position and Overflow, while text,
        /// kind and measured width are fixed when the entry is created.
        /// </summary>
        private class Word
        {
            public wwblqw Alignment;
            public wwblqj Position;
            public bool Overflow;
            public readonly string Text;
            public readonly WordKind Kind;
            public readonly double Width;

            /// <summary>
            /// Used for line breaks, which have no text and zero width.
            /// </summary>
            public Word(WordKind kind) => this.Kind = kind;

            public Word(string text, WordKind kind, double width)
            {
                this.Text = text;
                this.Kind = kind;
                this.Width = width;
            }
        }
    }
}
