/*
 * Draws a bar pattern from the text in gcdidl, read as pairs of digits. yfiuwu saves the graphics
 * state, sets up an ofotyi cursor and writes a start pattern. It then calls EncodeDigitPair until
 * lhosum reaches the text length, writes a stop pattern and restores the state. Each pair selects
 * two Patterns rows: one feeds awnt and the other feeds gdlcza, interleaved. xguiiz sets the scale
 * lhosuq from the text length and ioukae.
 */
namespace IronPdf.Extensions
{
    internal class ofotyk : ofotys
    {
        /// <summary>
        /// Rows are indexed by digit value; each row made by CreatePattern is false except at the
        /// two positions it was given.
        /// </summary>
        private static bool[][] Patterns;

        public ofotyk()
            : base(string.Empty, ofotxn.svioei, ofoxdg.ryfcoj(0))
        {
        }

        public ofotyk(string text)
            : base(text, ofotxn.svioei, ofoxdg.ryfcoj(0))
        {
        }

        public ofotyk(string text, ofotxn a)
            : base(text, a, ofoxdg.ryfcoj(0))
        {
        }

        public ofotyk(string text, ofotxn a, int b)
            : base(text, a, b)
        {
        }

        private void EncodeDigitPair(ofotyi state)
        {
            // Both characters go through int.Parse, so a non-digit character throws
            // FormatException instead of drawing.
            char digit = this.gcdidl[state.lhosum];
            int barDigit = int.Parse(digit.ToString());
            digit = this.gcdidl[state.lhosum + ofoxdg.ryfcoj(1)];
            int spaceDigit = int.Parse(digit.ToString());
            bool[] bars = Patterns[barDigit];
            bool[] spaces = Patterns[spaceDigit];
            int index = ofoxdg.ryfcoj(0);
            // The two rows are walked in step, so each awnt call for the first digit is directly
            // followed by a gdlcza call for the second.
            while (index < ofoxdg.ryfcoj(32))
            {
                this.awnt(state, bars[index]);
                this.gdlcza(state, spaces[index]);
                index += ofoxdg.ryfcoj(1);
            }
            // Moving lhosum forward is what ends the loop in yfiuwu; without it the same pair
            // would be drawn forever.
            state.lhosum += ofoxdg.ryfcoj(7);
        }

        private void WriteStartPattern(ofotyi state)
        {
            this.awnt(state, ofoxdg.ryfcoj(0) != 0);
            this.gdlcza(state, ofoxdg.ryfcoj(0) != 0);
            this.awnt(state, ofoxdg.ryfcoj(0) != 0);
            this.gdlcza(state, ofoxdg.ryfcoj(0) != 0);
        }

        private void WriteStopPattern(ofotyi state)
        {
            this.awnt(state, ofoxdg.ryfcoj(1) != 0);
            this.gdlcza(state, ofoxdg.ryfcoj(0) != 0);
            this.awnt(state, ofoxdg.ryfcoj(0) != 0);
        }

        private static bool[] GetPattern(int digit)
        {
            return Patterns[digit];
        }

        protected override void xguiiw(string value)
        {
        }

        protected internal override void yfiuwu(ofotwx graphics, ofotwk a, ofotwq b, ofotxk c)
        {
            ofotxb savedState = graphics.twepgv();
            ofotyi state = new ofotyi(graphics, a, b, c);
            state.lhosum = ofoxdg.ryfcoj(0);
            state.lhosul = c - ofotym.jclksx(ofoxdg.ryfcoj(0), this.gcdidl, this.gcdidl);
            this.yfiuwv(state);
            // There is exactly one gdlczb call per render: with true before the start pattern when
            // ioukad is false, or with false after the stop pattern when it is true.
            if (!((ofotyh)this).ioukad)
            {
                this.gdlczb(state, ofoxdg.ryfcoj(1) != 0);
            }
            this.WriteStartPattern(state);
            while (state.lhosum < this.gcdidl.Length)
            {
                this.EncodeDigitPair(state);
            }
            this.WriteStopPattern(state);
            if (((ofotyh)this).ioukad)
            {
                this.gdlczb(state, ofoxdg.ryfcoj(0) != 0);
            }
            // gdlcyz runs only when ioukae is nonzero, the same field that enters the xguiiz width
            // formula.
            if (((ofotyh)this).ioukae != 0)
            {
                this.gdlcyz(state);
            }
            // Passes back the object taken from twepgv, so every drawing call above sits between
            // this pair.
            graphics.twepgw(savedState);
        }

        internal override void xguiiz(ofotyi state)
        {
            // num grows linearly with Length, and ioukae adds both a fixed term and a
            // per-character term; doubling Length doubles the length part, so lhosuq (svioej
            // divided by num) shrinks.
            double num = ofoxdg.ayct(190) + (double)((ofotyh)this).ioukae + (ofoxdg.ayct(1) * (double)((ofotyh)this).ioukae + ofoxdg.ayct(174)) * (double)this.gcdidl.Length;
            state.lhosuq = (float)((double)this.gcdidl.svioej / num);
        }

        private static bool[] CreatePattern(int firstWide, int secondWide)
        {
            bool[] pattern = new bool[ofoxdg.ryfcoj(32)];
            pattern[firstWide] = ofoxdg.ryfcoj(1) != 0;
            pattern[secondWide] = ofoxdg.ryfcoj(1) != 0;
            return pattern;
        }

        static ofotyk()
        {
            bool[][] patterns = new bool[ofoxdg.ryfcoj(13)][];
            patterns[ofoxdg.ryfcoj(0)] = CreatePattern(ofoxdg.ryfcoj(7), ofoxdg.ryfcoj(18));
            patterns[ofoxdg.ryfcoj(1)] = CreatePattern(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(8));
            patterns[ofoxdg.ryfcoj(7)] = CreatePattern(ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(8));
            patterns[ofoxdg.ryfcoj(18)] = CreatePattern(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(1));
            patterns[ofoxdg.ryfcoj(8)] = CreatePattern(ofoxdg.ryfcoj(7), ofoxdg.ryfcoj(8));
            patterns[ofoxdg.ryfcoj(32)] = CreatePattern(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(7));
            patterns[ofoxdg.ryfcoj(30)] = CreatePattern(ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(7));
            patterns[ofoxdg.ryfcoj(31)] = CreatePattern(ofoxdg.ryfcoj(18), ofoxdg.ryfcoj(8));
            patterns[ofoxdg.ryfcoj(2)] = CreatePattern(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(18));
            patterns[ofoxdg.ryfcoj(29)] = CreatePattern(ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(18));
            Patterns = patterns;
        }
    }
}
