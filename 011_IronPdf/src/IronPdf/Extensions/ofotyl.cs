/*
 * Encodes text one character at a time. xguiiw rejects text that is null, empty or holds a
 * character outside an allowed set. GetPattern finds a Patterns row by the character's index in a
 * lookup string, and WriteCharacter turns that row into awnt and gdlcza calls. Start and stop use
 * the same row, and xguiiz sets lhosuq from the text length and ioukae.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ofotyl : ofotys
    {
        private static readonly bool[][] Patterns;

        public ofotyl()
            : this(string.Empty, ofotxn.svioei, ofoxdg.ryfcoj(0))
        {
        }

        public ofotyl(string text)
            : base(text, ofotxn.svioei, ofoxdg.ryfcoj(0))
        {
        }

        public ofotyl(string text, ofotxn a)
            : base(text, a, ofoxdg.ryfcoj(0))
        {
        }

        public ofotyl(string text, ofotxn a, int b)
            : base(text, a, b)
        {
        }

        private void WriteCharacter(ofotyi state, char character)
        {
            bool[] array = GetPattern(character);
            // Every stepped entry goes to awnt, but a gdlcza with the following entry is added
            // only while i is below the inner bound, so the last entry has no trailing gdlcza.
            for (int i = ofoxdg.ryfcoj(0); i < ofoxdg.ryfcoj(29); i += ofoxdg.ryfcoj(7))
            {
                this.awnt(state, array[i]);
                if (i < ofoxdg.ryfcoj(2))
                {
                    this.gdlcza(state, array[i + ofoxdg.ryfcoj(1)]);
                }
            }
        }

        private void WriteNextCharacter(ofotyi state)
        {
            this.WriteCharacter(state, this.gcdidl[state.lhosum]);
            state.lhosum += ofoxdg.ryfcoj(1);
        }

        private void WriteStartCharacter(ofotyi state)
        {
            this.WriteCharacter(state, (char)ofoxdg.ryfcoj(12));
            // Only the start character gets this extra gdlcza(false); the stop character does not.
            this.gdlcza(state, ofoxdg.ryfcoj(0) != 0);
        }

        private void WriteStopCharacter(ofotyi state)
        {
            this.WriteCharacter(state, (char)ofoxdg.ryfcoj(12));
        }

        private static bool[] GetPattern(char character)
        {
            // A character missing from the lookup string makes IndexOf return -1, and the array
            // access then throws IndexOutOfRangeException.
            return Patterns[ofoxdf.ryfcoj(415167).IndexOf(character)];
        }

        protected override void xguiiw(string value)
        {
            string str = value;
            if (str == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(415122));
            }
            int length = value.Length;
            if (length == 0)
            {
                throw new ArgumentException(ofotyj.agelse(value));
            }
            string text = value;
            int num = ofoxdg.ryfcoj(0);
            while (num < text.Length)
            {
                char c = text[num];
                // A negative IndexOf means the character is not in the allowed string, so the
                // value is rejected at the first such character.
                if (ofoxdf.ryfcoj(415213).IndexOf(c) < ofoxdg.ryfcoj(0))
                {
                    throw new ArgumentException(ofotyj.agelse(value));
                }
                num += ofoxdg.ryfcoj(1);
            }
        }

        internal override void xguiiz(ofotyi state)
        {
            // A fixed part plus ioukae terms plus a per-character cost times Length; lhosuq is
            // svioej divided by this total.
            double num = ofoxdg.ayct(191) + ofoxdg.ayct(190) * (double)((ofotyh)this).ioukae + (ofoxdg.ayct(174) * (double)((ofotyh)this).ioukae + ofoxdg.ayct(161)) * (double)this.gcdidl.Length;
            state.lhosuq = (float)((double)this.gcdidl.svioej / num);
        }
    }
}
