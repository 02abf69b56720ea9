/*
 * Event arguments for a single character, carrying its character data, its font data and the text
 * run that holds it, plus the font context inherited from the base class. All three values are
 * stored references with no checks, so any may be null until assigned.
 */
namespace IronPdf.Extensions
{
    internal sealed class CharacterEventArgs : FontEventArgs
    {
        private CharacterData character;

        private FontData font;

        private TextRun run;

        public CharacterData Character
        {
            get
            {
                return this.character;
            }
            internal set
            {
                this.character = value;
            }
        }

        public FontData Font
        {
            get
            {
                return this.font;
            }
            internal set
            {
                this.font = value;
            }
        }

        public TextRun Run
        {
            get
            {
                return this.run;
            }
            internal set
            {
                this.run = value;
            }
        }
    }
}
