/*
 * Lays out a string inside a rectangle and draws it word by word through the fvdzyr given to the
 * constructor. DrawString stores the text, font and rectangle. Setting Font derives the line
 * spacing, ascent, descent and space width that layout uses. CreateBlocks splits the text into
 * measured word and line-break blocks, and CreateLayout positions them, wrapping lines and
 * stopping when the height runs out. AlignLine shifts each finished line by its leftover width,
 * and DrawString then draws the positioned words up to the block marked Stop.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Flowable Text
    /// </summary>
    internal sealed class TextFormatter
    {
        /// <summary>
        /// Flowable Text Element
        /// </summary>
        private class Block
        {
            internal Block(string text, BlockType type, double width)
            {
                Text = text;
                Type = type;
                Width = width;
            }

            /// <summary>
            /// Used for line breaks, which carry no text and a Width of zero.
            /// </summary>
            internal Block(BlockType type)
            {
                Type = type;
            }
            /// <summary>
            /// Only ever set by CreateLayout, to flag the first block of a paragraph's last line so
            /// AlignLine leaves that line unshifted.
            /// </summary>
            public fvdzzs Alignment;
            /// <summary>
            /// Offset from the layout rectangle's position, which DrawString adds when drawing.
            /// </summary>
            public fvdzzf Location;
            /// <summary>
            /// Set on the first block that would fall below the available height; drawing ends at
            /// this block.
            /// </summary>
            public bool Stop;
            public readonly string Text;

            public readonly BlockType Type;
            public readonly double Width;
        }

        /// <summary>
        /// Flowable Text Element Type
        /// </summary>
        private enum BlockType
        {
            Text,
            Space,
            Hyphen,
            LineBreak
        }

        /// <summary>
        /// Rebuilt on each non-empty DrawString call, in text order; lines are addressed as index
        /// ranges into it.
        /// </summary>
        private readonly List<Block> blocks = new List<Block>();

        private readonly fvdzyr graphics;
        /// <summary>
        /// AlignLine returns at once for yzpqdo, so lines stay where CreateLayout put them until
        /// Alignment changes.
        /// </summary>
        private fvdzzs alignment = fvdzzs.yzpqdo;
        private fvdzzh layoutRect;
        private string currentText;
        /// <summary>
        /// cyAscent, cyDescent, lineSpace and spaceWidth are all derived in the Font setter.
        /// </summary>
        private double cyAscent;
        private double cyDescent;
        private fvdzyj currentFont;
        private double lineSpace;
        private double spaceWidth;

        /// <summary>
        /// Instantiates a draw context.
        /// </summary>
        /// <param name="gfx">Point of drawing</param>
        /// <exception cref="ArgumentNullException">null passed</exception>
        public TextFormatter(fvdzyr gfx)
        {
            if (gfx == null)
                throw new ArgumentNullException(nameof(gfx));
            graphics = gfx;
        }

        /// <summary>
        /// Aligns one line of blocks.
        /// </summary>
        /// <param name="firstIndex">Index of the first block in the line</param>
        /// <param name="lastIndex">Index of the last block in the line</param>
        /// <param name="layoutWidth">Available width</param>
        private void AlignLine(int firstIndex, int lastIndex, double layoutWidth)
        {
            // The mode comes from the formatter-wide alignment; the first block's Alignment only
            // lets a line opt out.
            var blockAlignment = blocks[firstIndex].Alignment;
            if (alignment == fvdzzs.yzpqdo || blockAlignment == fvdzzs.yzpqdo)
                return;
            // Two breaks in a row give lastIndex = firstIndex - 1, so the count is zero.
            var count = lastIndex - firstIndex + 1;
            if (count == 0)
                return;
            // Starting at minus one space gives the widths plus count - 1 gaps: widths 30 and 40
            // with spaceWidth 5 total 75.
            var totalWidth = -spaceWidth;
            for (var index = firstIndex; index <= lastIndex; ++index)
                totalWidth += blocks[index].Width + spaceWidth;
            // Clamped at zero so an over-wide line is never shifted left; with layoutWidth 100 and
            // total 75 it is 25.
            var dx = Math.Max(layoutWidth - totalWidth, 0.0);
            if (alignment == fvdzzs.yzpqdu)
            {
                if (count <= 1)
                    return;
                // The leftover is shared over the gaps and each block moves by its gap count times
                // that share, so the second block in the example moves 25.
                dx /= count - 1;
                for (int index = firstIndex + 1, step = 1; index <= lastIndex; ++index, ++step)
                    blocks[index].Location += new fvdzzi(dx * step, 0.0);
                return;
            }

            // This mode shifts the whole line by half the leftover, 12.5 in the example; other
            // modes shift it by 25.
            if (alignment == fvdzzs.yzpqds)
                dx /= 2.0;
            for (var index = firstIndex; index <= lastIndex; ++index)
                blocks[index].Location += new fvdzzi(dx, 0.0);
        }

        /// <summary>
        /// Instantiates a list of tokens.
        /// </summary>
        private void CreateBlocks()
        {
            blocks.Clear();
            var length = currentText.Length;
            // Once the first non-whitespace character is seen this stays true and is never reset.
            var inNonWhiteSpace = false;
            var startIndex = 0;
            var blockLength = 0;
            for (var index = 0; index < length; ++index)
            {
                var ch = currentText[index];
                // A \r\n pair is consumed as one break and a lone \r counts too, so "a\r\nb"
                // yields a, LineBreak, b.
                if (ch == '\r')
                {
                    if (index < length - 1 && currentText[index + 1] == '\n')
                        ++index;
                    ch = '\n';
                }

                if (ch == '\n')
                {
                    if (blockLength != 0)
                    {
                        var word = currentText.Substring(startIndex, blockLength);
                        blocks.Add(new Block(word, BlockType.Text, graphics.kpnkde(word, currentFont).awjelx));
                    }

                    startIndex = index + 1;
                    blockLength = 0;
                    blocks.Add(new Block(BlockType.LineBreak));
                }
                else if (char.IsWhiteSpace(ch))
                {
                    // After the first word each whitespace character ends the pending word and
                    // skips itself, so "ab  cd" yields only ab and cd; the gap comes back later as
                    // spaceWidth.
                    if (inNonWhiteSpace)
                    {
                        var word = currentText.Substring(startIndex, blockLength);
                        if (blockLength != 0)
                            blocks.Add(new Block(word, BlockType.Text, graphics.kpnkde(word, currentFont).awjelx));
                        startIndex = index + 1;
                        blockLength = 0;
                    }
                    else
                    {
                        // Before any non-whitespace character, whitespace is counted into the
                        // block, so leading indentation stays part of the first word.
                        ++blockLength;
                    }
                }
                else
                {
                    inNonWhiteSpace = true;
                    ++blockLength;
                }
            }

            // Text ending in whitespace or a break leaves nothing pending.
            if (blockLength == 0)
                return;
            var lastWord = currentText.Substring(startIndex, blockLength);
            blocks.Add(new Block(lastWord, BlockType.Text, graphics.kpnkde(lastWord, currentFont).awjelx));
        }

        /// <summary>
        /// Creates metric and text place.
        /// </summary>
        private void CreateLayout()
        {
            var rectWidth = layoutRect.mxapyy;
            // Lines advance y by lineSpace and layout stops once y exceeds this, leaving room for
            // the last line's ascent and descent.
            var rectHeight = layoutRect.mxapyp - cyAscent - cyDescent;
            var firstIndex = 0;
            var x = 0.0;
            var y = 0.0;
            var count = blocks.Count;
            for (var index = 0; index < count; ++index)
            {
                var block = blocks[index];
                if (block.Type == BlockType.LineBreak)
                {
                    // When spreading space, the line before a break is a paragraph's last line, so
                    // its first block is flagged to keep it unstretched.
                    if (Alignment == fvdzzs.yzpqdu)
                    {
                        // If paragraph
                        blocks[firstIndex].Alignment = fvdzzs.yzpqdo; // Start From Left
                    }
                    AlignLine(firstIndex, index - 1, rectWidth);
                    firstIndex = index + 1;
                    x = 0.0;
                    y += lineSpace;
                    // The break block itself gets Stop, so drawing ends there.
                    if (y > rectHeight)
                    {
                        block.Stop = true;
                        break;
                    }
                    continue;
                }

                var width = block.Width;
                // The first block of a line is always placed, even if wider than the rectangle, so
                // an over-wide word sits alone and overflows.
                if (x + width <= rectWidth || x == 0.0)
                {
                    block.Location = new fvdzzf(x, y);
                    x += width + spaceWidth;
                    continue;
                }

                // The line is full: align it and start a new one with this block at x = 0, unless
                // that passes the height limit.
                AlignLine(firstIndex, index - 1, rectWidth);
                firstIndex = index;
                y += lineSpace;
                if (y > rectHeight)
                {
                    block.Stop = true;
                    break;
                }
                block.Location = new fvdzzf(0.0, y);
                x = width + spaceWidth;
            }
            // The final line is not stretched when spreading space; firstIndex equals count when
            // the text ends in a break.
            if (firstIndex >= count || Alignment == fvdzzs.yzpqdu)
                return;
            AlignLine(firstIndex, count - 1, rectWidth);
        }

        /// <summary>
        /// Rendering the text.
        /// </summary>
        /// <param name="text">Text</param>
        /// <param name="font">Font</param>
        /// <param name="brush">Brush</param>
        /// <param name="layoutRectangle">Text Place</param>
        /// <exception cref="ArgumentNullException">passed null parameters</exception>
        public void DrawString(string text, fvdzyj font, fvdzyd brush, fvdzzh layoutRectangle)
        {
            DrawString(text, font, brush, layoutRectangle, fvdzzl.xfxcrd);
        }

        /// <summary>
        /// Rendering the text.
        /// </summary>
        /// <param name="text">Text</param>
        /// <param name="font">Font</param>
        /// <param name="brush">Brush</param>
        /// <param name="layoutRectangle">Text Area</param>
        /// <param name="format">Text Edge Adjustment</param>
        /// <exception cref="ArgumentNullException">passed null parameters</exception>
        public void DrawString(string text, fvdzyj font, fvdzyd brush, fvdzzh layoutRectangle, fvdzzk format)
        {
            if (text == null)
                throw new ArgumentNullException(nameof(text));
            if (font == null)
                throw new ArgumentNullException(nameof(font));
            if (brush == null)
                throw new ArgumentNullException(nameof(brush));
            // Only these two fields must stay at their defaults; anything else raises
            // ArgumentException.
            if (format.ftkvvg != default(fvdzzj) || format.ftkvvh != default(fvdzzj))
                throw new ArgumentException(@"Text-Edge can be adjusted only on x-axis.");
            // Font must be set here because its setter computes the metrics that CreateBlocks and
            // CreateLayout read.
            Text = text;
            Font = font;
            LayoutRectangle = layoutRectangle;
            // Empty text is stored but nothing is laid out or drawn.
            if (text.Length == 0)
                return;
            CreateBlocks();
            CreateLayout();
            var dx = layoutRectangle.mxapys.lqicug;
            // cyAscent is added so each line is drawn one ascent below its layout y.
            var dy = layoutRectangle.mxapys.lqicuh + cyAscent;
            var count = blocks.Count;
            for (var index = 0; index < count; ++index)
            {
                var block = blocks[index];
                if (block.Stop)
                    break;
                // Line breaks have no text to draw.
                if (block.Type != BlockType.LineBreak)
                    graphics.kpnkcz(block.Text, font, brush, dx + block.Location.lqicug, dy + block.Location.lqicuh);
            }
        }

        /// <summary>
        /// Justify Type
        /// </summary>
        public fvdzzs Alignment
        {
            get => alignment;
            set => alignment = value;
        }

        /// <summary>
        /// Font
        /// </summary>
        public fvdzyj Font
        {
            get => currentFont;
            set
            {
                // Null is rejected first, so the previous font and metrics stay intact.
                if (value == null)
                    throw new ArgumentNullException(nameof(value));
                currentFont = value;
                lineSpace = currentFont.wjjpvr();
                // Scales font units to line-space units: lineSpace 12, amqcqh 800 and amqcqj 1000
                // give cyAscent 9.6.
                cyAscent = lineSpace * currentFont.amqcqh / currentFont.amqcqj;
                cyDescent = lineSpace * currentFont.amqcqi / currentFont.amqcqj;
                // The two strings differ only by one space, so subtracting their results leaves
                // the gap used between words.
                spaceWidth = graphics.kpnkde("A '/", value).awjelx;
                spaceWidth -= graphics.kpnkde("A'/", value).awjelx;
            }
        }

        /// <summary>
        /// Text Area
        /// </summary>
        public fvdzzh LayoutRectangle
        {
            get => layoutRect;
            // CreateLayout reads its size and DrawString its position.
            set => layoutRect = value;
        }

        /// <summary>
        /// Original Text
        /// </summary>
        public string Text
        {
            get => currentText;
            set => currentText = value;
        }
    }
}
