/*
 * Lays a string out as positioned words inside a rectangle and draws them through the renderer
 * passed to the constructor. Draw stores the text, font and area, then Tokenize splits the text
 * into measured text tokens and text-less tokens, and LayoutTokens gives each token an offset,
 * line by line, and marks the token where the height runs out. Draw then renders text tokens in
 * order until it reaches that marked token. The Font setter derives the line height, ascent,
 * descent and space width that both passes read. The token list is instance state that each Draw
 * rebuilds.
 */
namespace IronPdf.Extensions
{
    internal partial class HeaderFooterTextLayout
    {
        private enum TokenKind
        {
            Word, Space, Tab, LineBreak
        }
        
        /// <summary>
        /// One unit of layout; Width is measured once when the token is created, Position is filled
        /// in by LayoutTokens, and IsCut marks where layout stopped.
        /// </summary>
        private class Token
        {
            public readonly string Text;
            public readonly TokenKind Kind;
            public readonly double Width;
            public jydazj Alignment;
            public jydayw Position;
            public bool IsCut;
            
            /// <summary>
            /// Used for tokens with no text, so Text stays null and Width stays 0.
            /// </summary>
            public Token(TokenKind kind)
            {
                Kind = kind;
            }
            
            public Token(string text, TokenKind kind, double width)
            {
                Text = text;
                Kind = kind;
                Width = width;
            }
        }
        
        private double ascent;
        private double descent;
        
        private jydaya font;
        
        private readonly jydayi renderer;
        
        private jydayy bounds;
        private double lineHeight;
        private double spaceWidth;
        
        private string text;
        
        private jydazj alignment = (jydazj)jydelg.pobmof(1);
        
        /// <summary>
        /// Shared by Tokenize, which fills it, LayoutTokens, which positions it, and Draw, which
        /// renders it; cleared at the start of each Tokenize.
        /// </summary>
        private readonly System.Collections.Generic.List<Token> tokens = new System.Collections.Generic.List<Token>();
        
        public HeaderFooterTextLayout(jydayi textRenderer)
        {
            if (textRenderer == null) throw new System.ArgumentNullException(jydelf.pobmof(405477));
            
            renderer = textRenderer;
        }

        /// <summary>
        /// Whitespace met before the first non-whitespace character is counted into the first word,
        /// because isSpace is only set after a non-whitespace character. For example, "  x" gives
        /// one word "  x". After that, each whitespace character ends the current word, and runs of
        /// whitespace add nothing. For example, "a  b" gives "a" and "b".
        /// </summary>
        private void Tokenize()
        {
            tokens.Clear();
            var len = text.Length;
            var start = jydelg.pobmof(0);
            var isSpace = (byte) jydelg.pobmof(0) != 0;
            var wordLen = jydelg.pobmof(0);
            int i;
            
            for (i = jydelg.pobmof(0); i < len; ++i)
            {
                var cc = text[i];
                
                // One specific character is folded into a second one: if it is directly followed
                // by that second character, both are consumed as one; if not, it is treated as the
                // second character.
                if (cc == jydelg.pobmof(76))
                {
                    if (i < len - jydelg.pobmof(1) && text[i + jydelg.pobmof(1)] == jydelg.pobmof(14)) ++i;
                    
                    cc = (char)jydelg.pobmof(14);
                }
                
                // The second character flushes any pending word and appends a text-less token. It
                // is tested before char.IsWhiteSpace, so it never reaches the whitespace branch.
                if (cc == jydelg.pobmof(14))
                {
                    if (wordLen != jydelg.pobmof(0))
                    {
                        var txt = text.Substring(start, wordLen);
                        
                        tokens.Add(new Token(txt, (TokenKind)jydelg.pobmof(0), renderer.pxakvz(txt, font).crhjum));
                    }
                    
                    start = i + jydelg.pobmof(1);
                    wordLen = jydelg.pobmof(0);
                    
                    tokens.Add(new Token((TokenKind)jydelg.pobmof(3)));
                    
                    continue;
                }
                
                if (char.IsWhiteSpace(cc))
                {
                    if (isSpace)
                    {
                        var txt = text.Substring(start, wordLen);
                        
                        start = i + jydelg.pobmof(1);
                        wordLen = jydelg.pobmof(0);
                        
                        if (txt.Length != jydelg.pobmof(0))
                            tokens.Add(new Token(txt, (TokenKind)jydelg.pobmof(0), renderer.pxakvz(txt, font).crhjum));
                    }
                    else ++wordLen;
                    
                    continue;
                }
                
                isSpace = (byte)jydelg.pobmof(1) != 0;
                ++wordLen;
            }
            
            // Flushes the word still open when the text ends.
            if (wordLen == jydelg.pobmof(0)) return; 
            
            var txt_ = text.Substring(start, wordLen);
            
            tokens.Add(new Token(txt_, (TokenKind)jydelg.pobmof(0), renderer.pxakvz(txt_, font).crhjum));
        }
        
        /// <summary>
        /// Fills lines greedily. A token goes on the current line if it fits within bounds.cvoggn,
        /// or if the line is still empty, so a token wider than the bounds still takes a line
        /// alone. Each finished line's token range is passed to bgifyl. y is limited to
        /// bounds.cvoggj minus ascent and descent.
        /// </summary>
        private void LayoutTokens()
        {
            var maxWidth = bounds.cvoggn;
            var start = jydelg.pobmof(0);
            var len = tokens.Count;
            var y = jydelg.ayeg(17);
            var x = jydelg.ayeg(17);
            var maxHeight = bounds.cvoggj - ascent - descent;
            
            for (var i = jydelg.pobmof(0); i < len; ++i)
            {
                var cmd = tokens[i];
                
                if (cmd.Kind == (TokenKind)jydelg.pobmof(3))
                {
                    // For this alignment value, the first token of a line that ends on a text-less
                    // token is given the field's default alignment value.
                    if (Alignment == (jydazj)jydelg.pobmof(13)) tokens[start].Alignment = (jydazj)jydelg.pobmof(1);
                    
                    bgifyl(start, i - jydelg.pobmof(1), maxWidth);
                    
                    start = i + jydelg.pobmof(1);
                    
                    x = jydelg.ayeg(17);
                    
                    y += lineHeight;
                    
                    // The token that would start a line past the height limit is marked IsCut, and
                    // layout stops. Later tokens keep default positions, but Draw never reaches
                    // them.
                    if (y > maxHeight)
                    {
                        cmd.IsCut = jydelg.pobmof(1) != 0;
                        break;
                    }
                    
                    continue;
                }
                
                var width = cmd.Width;
                
                if (x + width <= maxWidth || x == jydelg.ayeg(17))
                {
                    if (cmd.Kind != (TokenKind)jydelg.pobmof(3))
                    {
                        cmd.Position = new jydayw(x, y);
                        
                        x += width + spaceWidth;
                        
                        continue;
                    }
                }
                
                // Wraps: the current line closes before this token, which then starts the next
                // line. x becomes width + spaceWidth. For example, with width 40 and spaceWidth 5,
                // the next token is tested at 45.
                bgifyl(start, i - jydelg.pobmof(1), maxWidth);
                
                start = i;
                
                y += lineHeight;
                
                if (y > maxHeight)
                {
                    cmd.IsCut = jydelg.pobmof(1) != 0;
                    break;
                }
                
                cmd.Position = new jydayw(jydelg.ayeg(17), y);
                
                x = width + spaceWidth;
            }
            
            // start reaches len when the last token ended a line, so there is no open line left to
            // pass to bgifyl.
            if (start >= len) return;
            
            if (Alignment == (jydazj)jydelg.pobmof(13)) return;
            
            bgifyl(start, len - jydelg.pobmof(1), maxWidth);
        }
        
        /// <summary>
        /// Uses jydazc.qvgkvh as the default options.
        /// </summary>
        public void Draw(string value, jydaya textFont, jydaxu brush, jydayy area) => Draw(value, textFont, brush, area, jydazc.qvgkvh);
        
        public void Draw(string value, jydaya textFont, jydaxu brush, jydayy area, jydazb options)
        {
            if (value == null) throw new System.ArgumentNullException(jydelf.pobmof(405473));
            if (textFont == null) throw new System.ArgumentNullException(jydelf.pobmof(405500));
            if (brush == null) throw new System.ArgumentNullException(jydelf.pobmof(405495));
            // Options whose ievfny field is nonzero are rejected before any state changes.
            if (options.ievfny != 0) throw new System.ArgumentException(jydelf.pobmof(405489));
            
            // These run before the empty-string check, so even an empty value replaces the stored
            // text, font and bounds. Setting Font also recomputes the metrics.
            Text = value;
            Font = textFont;
            Bounds = area;
            
            if (value.Length == jydelg.pobmof(0)) return;
            
            Tokenize();
            
            LayoutTokens();
            
            var origin = area.cvoggl;
            var originX = origin.avtows;
            // Token y offsets are applied from the area's cvoggl point shifted by ascent.
            var originY = origin.avtowt + ascent;
            
            var len = tokens.Count;
            
            for (var i = jydelg.pobmof(0); i < len; ++i)
            {
                var cmd = tokens[i];
                
                // Stops at the first cut token; nothing after it was laid out.
                if (cmd.IsCut) return;
                
                if (cmd.Kind != (TokenKind)jydelg.pobmof(3))
                {
                    renderer.pxakvu(cmd.Text, textFont, brush, originX + cmd.Position.avtows, originY + cmd.Position.avtowt);
                }
            }
        }
        
        public jydazj Alignment
        {
            get => alignment;
            set => alignment = value;
        }
        
        public jydaya Font
        {
            get => font;
            // The ascent and descent are lineHeight scaled by efbbvn and efbbvo over efbbvp. The
            // space width is the difference between the measured widths of two strings taken from
            // the same lookup.
            set
            {
                if (value == null) throw new System.ArgumentNullException(jydelf.pobmof(405280));

                font = value;

                lineHeight = font.awog();
                ascent = lineHeight * font.efbbvn / font.efbbvp;
                descent = lineHeight * font.efbbvo / font.efbbvp;
                spaceWidth = renderer.pxakvz(jydelf.pobmof(405304), value).crhjum - renderer.pxakvz(jydelf.pobmof(405307), value).crhjum;
            }
        }
        
        public jydayy Bounds
        {
            get => bounds;
            set => bounds = value;
        }
        
        public string Text
        {
            get => text;
            set => text = value;
        }
    }
}
