/*
 * Lays a string out as measured words inside a rectangle and draws each placed word through a
 * renderer, and separately picks the first of two stream readers that returns a result. In
 * TextBlockWriter, DrawString stores the text, font and bounds, then Tokenize splits the text into
 * word and line-break tokens, LayoutTokens gives each token a position or marks where clipping
 * starts, and the draw loop sends each positioned word to the renderer. The Font setter must run
 * before Tokenize, because every word width is measured with the current font.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class TextBlockWriter
    {
        /// <summary>
        /// Ascent, descent, lineHeight and spaceWidth are all recomputed by the Font setter and are
        /// read by layout and drawing.
        /// </summary>
        private double ascent;
        private double descent;
        private lmbutv font;
        private readonly lmbuud renderer;
        private lmbuut bounds;
        private double lineHeight;
        private double spaceWidth;
        private string text;
        private lmbuve alignment = (lmbuve)lmbyhb.ykscjw(1);
        /// <summary>
        /// Reused across calls: Tokenize clears it, and DrawString then reads the positions and
        /// Clipped flags that layout writes into it.
        /// </summary>
        private readonly List<Token> tokens = new List<Token>();

        public TextBlockWriter(lmbuud renderer)
        {
            if (renderer == null)
            {
                throw new ArgumentNullException(lmbyha.ykscjw(403719));
            }
            this.renderer = renderer;
        }

        /// <summary>
        /// Builds tokens from text, measuring each word's width with renderer.lrsxbj and the
        /// current font.
        /// </summary>
        private void Tokenize()
        {
            this.tokens.Clear();
            int start = 0;
            int index = 0;
            int length = this.text.Length;
            bool sawText = false;
            int count = 0;
            while (index < length)
            {
                char c = this.text[index];
                if (c == lmbyhb.ykscjw(80))
                {
                    // A two-character sequence counts as one line break: the second character is
                    // skipped and the first is handled as the break character.
                    if (index < length - 1 && this.text[index + 1] == lmbyhb.ykscjw(13))
                    {
                        index++;
                    }
                    c = (char)lmbyhb.ykscjw(13);
                }
                if (c == lmbyhb.ykscjw(13))
                {
                    // A pending word is flushed before the NewLine token, so tokens stay in text
                    // order.
                    if (count != 0)
                    {
                        string word = this.text.Substring(start, count);
                        this.tokens.Add(new Token(word, TokenKind.Text, this.renderer.lrsxbj(word, this.font).sfoutp));
                    }
                    start = index + 1;
                    count = 0;
                    this.tokens.Add(new Token(TokenKind.NewLine));
                }
                else if (char.IsWhiteSpace(c))
                {
                    // Until the first non-whitespace character appears, whitespace is counted into
                    // the first word rather than ending a word.
                    if (sawText)
                    {
                        string word = this.text.Substring(start, count);
                        this.tokens.Add(new Token(word, TokenKind.Text, this.renderer.lrsxbj(word, this.font).sfoutp));
                        start = index + 1;
                        count = 0;
                    }
                    else
                    {
                        count++;
                    }
                }
                else
                {
                    sawText = true;
                    count++;
                }
                index++;
            }
            // Flushes the trailing word when the text does not end in a break.
            if (count != 0)
            {
                string word = this.text.Substring(start, count);
                this.tokens.Add(new Token(word, TokenKind.Text, this.renderer.lrsxbj(word, this.font).sfoutp));
            }
        }

        /// <summary>
        /// Gives each token a Position relative to the bounds, wrapping words to new lines and
        /// calling ssxojc on each finished line's token range.
        /// </summary>
        private void LayoutTokens()
        {
            double maxWidth = this.bounds.jmsflu;
            // Lines are allowed only while y stays within the bounds height minus the font's
            // ascent and descent.
            double maxHeight = this.bounds.jmsflq - this.ascent - this.descent;
            double x = lmbyhb.ayca(17);
            int lineStart = 0;
            int count = this.tokens.Count;
            double y = lmbyhb.ayca(17);
            for (int i = 0; i < count; i++)
            {
                Token token = this.tokens[i];
                if (token.Kind == TokenKind.NewLine)
                {
                    // When alignment equals this value, the line's first token gets its own
                    // alignment before ssxojc is called on the finished line.
                    if (this.alignment == (lmbuve)lmbyhb.ykscjw(8))
                    {
                        this.tokens[lineStart].Alignment = (lmbuve)lmbyhb.ykscjw(1);
                    }
                    this.ssxojc(lineStart, i - 1, maxWidth);
                    lineStart = i + 1;
                    x = lmbyhb.ayca(17);
                    // A y value beyond maxHeight marks this token as Clipped and stops layout, and
                    // drawing stops at that token.
                    y += this.lineHeight;
                    if (y > maxHeight)
                    {
                        token.Clipped = true;
                        break;
                    }
                    continue;
                }
                double width = token.Width;
                // A word at the start of a line is always placed, even if it is wider than
                // maxWidth, so an overlong word takes its own line. With widths 40 and 50 and a
                // space width of 5, the second word starts 45 after the first, so both share a
                // line only if x + 95 stays within maxWidth.
                if ((x + width <= maxWidth || x == lmbyhb.ayca(17)) && token.Kind != TokenKind.NewLine)
                {
                    token.Position = new lmbuur(x, y);
                    x += width + this.spaceWidth;
                    continue;
                }
                this.ssxojc(lineStart, i - 1, maxWidth);
                lineStart = i;
                y += this.lineHeight;
                if (y > maxHeight)
                {
                    token.Clipped = true;
                    break;
                }
                token.Position = new lmbuur(lmbyhb.ayca(17), y);
                x = width + this.spaceWidth;
            }
            // The last line is passed to ssxojc only if it has tokens and the alignment is not the
            // value tested above.
            if (lineStart >= count)
            {
                return;
            }
            if (this.alignment == (lmbuve)lmbyhb.ykscjw(8))
            {
                return;
            }
            this.ssxojc(lineStart, count - 1, maxWidth);
        }

        public void DrawString(string text, lmbutv font, lmbutp brush, lmbuut bounds)
        {
            this.DrawString(text, font, brush, bounds, lmbuux.lhmcup);
        }

        public void DrawString(string text, lmbutv font, lmbutp brush, lmbuut bounds, lmbuuw format)
        {
            if (text == null)
            {
                throw new ArgumentNullException(lmbyha.ykscjw(403715));
            }
            if (font == null)
            {
                throw new ArgumentNullException(lmbyha.ykscjw(403742));
            }
            if (brush == null)
            {
                throw new ArgumentNullException(lmbyha.ykscjw(403737));
            }
            // Any format whose yxjfdk is not the default is rejected before any state is changed.
            if (format.yxjfdk != default)
            {
                throw new ArgumentException(lmbyha.ykscjw(403731));
            }
            this.Text = text;
            this.Font = font;
            this.Bounds = bounds;
            // Empty text returns after the properties are set but before tokenizing, so nothing is
            // drawn.
            if (text.Length == 0)
            {
                return;
            }
            this.Tokenize();
            this.LayoutTokens();
            double originX = bounds.jmsfls.crhjul;
            // Adding the ascent moves each line's top offset down to the drawing position the
            // renderer receives.
            double originY = bounds.jmsfls.crhjum + this.ascent;
            int count = this.tokens.Count;
            for (int i = 0; i < count; ++i)
            {
                Token token = this.tokens[i];
                // The first clipped token ends drawing, so all tokens after it are skipped.
                if (token.Clipped)
                {
                    return;
                }
                if (token.Kind == TokenKind.NewLine)
                {
                    continue;
                }
                this.renderer.lrsxbe(token.Text, font, brush, originX + token.Position.crhjul, originY + token.Position.crhjum);
            }
        }

        public lmbuve Alignment { get => alignment; set => alignment = value; }

        public lmbutv Font
        {
            get
            {
                return this.font;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(lmbyha.ykscjw(403778));
                }
                this.font = value;
                // Ascent and descent scale the line height by the font's ratios. For example, with
                // a line height of 12, fsvrmu 800 and fsvrmw 1000, the ascent is 9.6.
                this.lineHeight = this.font.awlz();
                this.ascent = this.lineHeight * this.font.fsvrmu / this.font.fsvrmw;
                this.descent = this.lineHeight * this.font.fsvrmv / this.font.fsvrmw;
                // The space width is the difference between the measured widths of two strings.
                this.spaceWidth = this.renderer.lrsxbj(lmbyha.ykscjw(403802), value).sfoutp;
                this.spaceWidth -= this.renderer.lrsxbj(lmbyha.ykscjw(403805), value).sfoutp;
            }
        }

        public lmbuut Bounds { get => bounds; set => bounds = value; }

        public string Text { get => text; set => text = value; }

        /// <summary>
        /// Text tokens carry their text and measured width. NewLine tokens keep the default values,
        /// so their Text is null and their Width is 0.
        /// </summary>
        private class Token
        {
            public lmbuve Alignment;
            public lmbuur Position;
            public bool Clipped;
            public readonly string Text;
            public readonly TokenKind Kind;
            public readonly double Width;

            public Token(TokenKind kind)
            {
                this.Kind = kind;
            }

            public Token(string text, TokenKind kind, double width)
            {
                this.Text = text;
                this.Width = width;
                this.Kind = kind;
            }
        }

        private enum TokenKind
        {
            Text = 0,
            Space = 1,
            TinySpace = 2,
            NewLine = 3
        }
    }
}
namespace IronPdf.Extensions
{
    internal class FormatReaderSelector
    {
        private readonly List<lmburz> readers = new List<lmburz>();

        /// <summary>
        /// Readers are tried in the order they are added here.
        /// </summary>
        private FormatReaderSelector()
        {
            this.readers.Add(new lmbuvl());
            this.readers.Add(new lmbuvh());
        }

        public static FormatReaderSelector Create()
        {
            return new FormatReaderSelector();
        }

        /// <summary>
        /// Wraps the stream once and offers that same wrapper to each reader. The first non-null
        /// result is returned, and null is returned if every reader returns null.
        /// </summary>
        public lmbusb Read(Stream stream, lmbujn options)
        {
            lmbusa source = new lmbusa(stream);
            foreach (lmburz reader in this.readers)
            {
                // Called on the shared source before each reader's attempt.
                source.lypcyo();
                lmbusb result = reader.nsnrtx(source, options);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }
    }
}
