/*
 * Lays a string out as measured words and line-break markers inside a box, then draws them with
 * the renderer given to the constructor. nvsxey stores text, font and box through the properties,
 * splits the text with nvsxev, runs nvsxew, then draws each word at the box origin plus its own
 * offset. The baseline sits one font ascent below the box top. The font setter caches size,
 * ascent, descent and space width, so it must run before any word is measured.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed partial class esyuzk
    {
        private double ascent;
        private double descent;
        private esyuya font;
        private readonly esyuyi renderer;
        private esyuyy layoutBox;
        private double fontSize;
        private double spaceWidth;
        private string content;
        private esyuzj alignment = (esyuzj)esyylg.vnctql(2);
        /// <summary>
        /// Holds the layout result; nvsxev clears and refills it on every non-empty call, and only
        /// Offset and Clipped on its entries change afterwards.
        /// </summary>
        private readonly List<LayoutItem> items = new List<LayoutItem>();
        /// <summary>
        /// The renderer both measures words (ihektk) and draws them (ihektf), so it is required up
        /// front.
        /// </summary>
        public esyuzk(esyuyi renderer)
        {
            if (renderer == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(637659));
            }

            this.renderer = renderer;
        }

        /// <summary>
        /// Shifts items first..last inclusive within availableWidth according to the alignment
        /// field. It leaves them alone when the first item's own Alignment equals the constant the
        /// alignment field starts with.
        /// </summary>
        private void nvsxeu(int first, int last, double availableWidth)
        {
            esyuzj itemAlignment = items[first].Alignment;
            if (itemAlignment == (esyuzj)esyylg.vnctql(2))
            {
                return;
            }

            int itemCount = last - first + esyylg.vnctql(2);
            if (itemCount == 0)
            {
                return;
            }

            // Starting one space below zero counts the gaps between items, not after them: widths
            // 10 and 20 with spaceWidth 5 give -5 + 15 + 25 = 35, which is 10 + 5 + 20.
            double usedWidth = -spaceWidth;
            for (int index = first; index <= last; index += esyylg.vnctql(2))
            {
                usedWidth += items[index].Width + spaceWidth;
            }

            // Free space is clamped from below, so an overfull line moves nothing backwards.
            double freeSpace = Math.Max(availableWidth - usedWidth, esyylg.vnctqo(17));
            if (alignment == (esyuzj)esyylg.vnctql(1))
            {
                if (itemCount <= esyylg.vnctql(2))
                {
                    return;
                }

                // The free space is shared among the gaps. Each later item moves by the share
                // times a counter that grows per item, so the shifts build up along the line and
                // the first item stays put.
                freeSpace /= itemCount - esyylg.vnctql(2);
                int index = first + esyylg.vnctql(2);
                int step = esyylg.vnctql(2);
                while (index <= last)
                {
                    items[index].Offset += new esyuyz(freeSpace * step, esyylg.vnctqo(17));
                    index += esyylg.vnctql(2);
                    step += esyylg.vnctql(2);
                }
            }
            else
            {
                // For this alignment the free space is divided before the uniform shift. Other
                // alignments shift every item by the whole remainder.
                if (alignment == (esyuzj)esyylg.vnctql(4))
                {
                    freeSpace /= esyylg.vnctqo(1);
                }

                for (int index = first; index <= last; index += esyylg.vnctql(2))
                {
                    items[index].Offset += new esyuyz(freeSpace, esyylg.vnctqo(17));
                }
            }
        }

        /// <summary>
        /// Splits content into word items and break items, measuring each word with the current
        /// font.
        /// </summary>
        private void nvsxev()
        {
            items.Clear();
            int length = content.Length;
            int start = esyylg.vnctql(0);
            int count = esyylg.vnctql(0);
            bool wordStarted = (byte)esyylg.vnctql(0) != 0;
            int index = esyylg.vnctql(0);
            while (index < length)
            {
                char current = content[index];
                // This character, optionally followed by the break character, is folded into a
                // single break, so the two-character sequence yields one break item.
                if (current == esyylg.vnctql(73))
                {
                    if (index < length - esyylg.vnctql(2) && content[index + esyylg.vnctql(2)] == esyylg.vnctql(16))
                    {
                        index += esyylg.vnctql(2);
                    }

                    current = (char)esyylg.vnctql(16);
                }

                // A break ends any pending word before adding a text-less item, keeping word order
                // intact.
                if (current == esyylg.vnctql(16))
                {
                    if (count != 0)
                    {
                        string word = content.Substring(start, count);
                        items.Add(new LayoutItem(word, (LayoutItemKind)esyylg.vnctql(0), renderer.ihektk(word, font).fbkqbd));
                    }

                    start = index + esyylg.vnctql(2);
                    count = esyylg.vnctql(0);
                    items.Add(new LayoutItem((LayoutItemKind)esyylg.vnctql(5)));
                }
                else if (char.IsWhiteSpace(current))
                {
                    // Whitespace before the first word only grows count with start left at zero,
                    // so it stays in the first word: "  ab cd" yields "  ab" and "cd". Later runs
                    // of whitespace flush empty counts and add nothing.
                    if (wordStarted)
                    {
                        string word = content.Substring(start, count);
                        if (count != 0)
                        {
                            items.Add(new LayoutItem(word, (LayoutItemKind)esyylg.vnctql(0), renderer.ihektk(word, font).fbkqbd));
                        }
                        count = esyylg.vnctql(0);
                        start = index + esyylg.vnctql(2);
                    }
                    else
                    {
                        count += esyylg.vnctql(2);
                    }
                }
                else
                {
                    wordStarted = (byte)esyylg.vnctql(2) != 0;
                    count += esyylg.vnctql(2);
                }

                index += esyylg.vnctql(2);
            }

            // Flushes a word that runs to the end of the text.
            if (count != 0)
            {
                string word = content.Substring(start, count);
                items.Add(new LayoutItem(word, (LayoutItemKind)esyylg.vnctql(0), renderer.ihektk(word, font).fbkqbd));
            }
        }

        /// <summary>
        /// Lays out and draws with the default options esyuzc.vrcjtq.
        /// </summary>
        public void nvsxex(string value, esyuya textFont, esyuxu brush, esyuyy box)
        {
            this.nvsxey(value, textFont, brush, box, esyuzc.vrcjtq);
        }

        public void nvsxey(string value, esyuya textFont, esyuxu brush, esyuyy box, esyuzb options)
        {
            if (value == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(637639));
            }

            if (textFont == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(637644));
            }

            if (brush == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(637641));
            }

            // Options with either qaufhh or qaufhi set are rejected before any state changes.
            if (options.qaufhh != 0 || options.qaufhi != 0)
            {
                throw new ArgumentException(esyylf.vnctqi(637687));
            }

            // Storing the font through its property refreshes the cached metrics that nvsxev uses
            // to measure words.
            jajohj = value;
            jajohh = textFont;
            jajohi = box;
            // Empty text stores the new state but draws nothing and leaves items as they were.
            if (value.Length == 0)
            {
                return;
            }

            nvsxev();
            nvsxew();
            esyuyw origin = box.kpysmb;
            double originX = origin.qjkcrj;
            origin = box.kpysmb;
            double originY = origin.qjkcrk + ascent;
            int itemCount = items.Count;
            for (int index = esyylg.vnctql(0); index < itemCount; index += esyylg.vnctql(2))
            {
                LayoutItem item = items[index];
                // Drawing stops at the first clipped item, so everything after it is skipped too.
                if (item.Clipped)
                {
                    break;
                }

                // Break items carry no text and are not drawn.
                if (item.Kind == (LayoutItemKind)esyylg.vnctql(5))
                {
                    continue;
                }

                renderer.ihektf(item.Text, textFont, brush, originX + item.Offset.qjkcrj, originY + item.Offset.qjkcrk);
            }
        }

        public esyuzj jajohg
        {
            get { return alignment; }
            set { alignment = value; }
        }

        public esyuya jajohh
        {
            get { return font; }
            // Recomputes every font-derived measure whenever the font changes.
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(637568));
                }

                font = value;
                fontSize = font.bppotz();
                // Ascent and descent scale the font's metric values by fontSize over nngqxs.
                ascent = fontSize * font.nngqxq / font.nngqxs;
                descent = fontSize * font.nngqxr / font.nngqxs;
                // spaceWidth is the difference between the measured widths of two fixed strings in
                // the new font.
                spaceWidth = renderer.ihektk(esyylf.vnctqi(637576), value).fbkqbd;
                spaceWidth -= renderer.ihektk(esyylf.vnctqi(637581), value).fbkqbd;
            }
        }

        public esyuyy jajohi
        {
            get { return layoutBox; }
            set { layoutBox = value; }
        }

        public string jajohj
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// One laid-out token; the text-less constructor is used for breaks and leaves Width at
        /// zero.
        /// </summary>
        private class LayoutItem
        {
            public esyuzj Alignment;
            public esyuyw Offset;
            public bool Clipped;
            public readonly string Text;
            public readonly LayoutItemKind Kind;
            public readonly double Width;
            public LayoutItem(LayoutItemKind kind)
            {
                Kind = kind;
            }

            public LayoutItem(string text, LayoutItemKind kind, double width)
            {
                Text = text;
                Width = width;
                Kind = kind;
            }
        }

        private enum LayoutItemKind: int
        {
            Word = 0,
            Whitespace = 1,
            Tab = 2,
            LineBreak = 3,
        }
    }
}
