/*
 * Collects color entries from a stream of control words and characters. Control words set red,
 * green, blue, shade and tint values, and either one particular character or the wbxupu hook
 * closes the current entry. Closing records a color built from red, green and blue, if all three
 * were set, into the importer taken from the parser and/or a local map keyed by the entry number
 * as text, depending on two parser switches. The values then reset and the entry number advances,
 * so incomplete entries still use up a number.
 */
namespace IronPdf.Extensions
{
    internal class ofoslr : ofoslq
    {
        public ofoslr() : base(null)
        {
            this.colorMap = new System.Collections.Hashtable();
            this.colorNumber = ofoxdg.ryfcoj(0);
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one fetches the importer from the parser and
        /// resets the values; the parameterless one leaves the importer unset until wbxupy supplies
        /// a parser.
        /// </summary>
        public ofoslr(ofoslh parser) : base(parser)
        {
            this.colorMap = new System.Collections.Hashtable();
            this.colorNumber = ofoxdg.ryfcoj(0);
            this.importer = parser.avgg();
            this.wbxupz();
        }

        /// <summary>
        /// A component still at -1 means no control word set it, so the color is dropped. The reset
        /// and the increment happen either way, so a skipped entry leaves a gap in the keys rather
        /// than shifting later colors onto its number.
        /// </summary>
        private void FinishColor()
        {
            if (this.red != -1 && this.blue != -1 && this.green != -1)
            {
                if (this.wwkatl.avgo())
                {
                    this.importer.bpgkxf(this.colorNumber.ToString(), new ofoshg(this.red, this.green, this.blue));
                }

                if (this.wwkatl.avgm())
                {
                    this.colorMap[this.colorNumber.ToString()] = new ofoshg(this.red, this.green,
                        this.blue);
                }
            }

            this.wbxupz();
            this.colorNumber += ofoxdg.ryfcoj(1);
        }

        /// <summary>
        /// Values outside the accepted range are ignored silently, leaving the component as it was,
        /// possibly still -1; SetGreen and SetRed follow the same rule.
        /// </summary>
        private void SetBlue(int value)
        {
            if (value >= ofoxdg.ryfcoj(0) && value <= ofoxdg.ryfcoj(25))
            {
                this.blue = value;
            }
        }

        private void SetGreen(int value)
        {
            if (value >= ofoxdg.ryfcoj(0) && value <= ofoxdg.ryfcoj(25))
            {
                this.green = value;
            }
        }

        private void SetRed(int value)
        {
            if (value >= ofoxdg.ryfcoj(0) && value <= ofoxdg.ryfcoj(25))
            {
                this.red = value;
            }
        }

        /// <summary>
        /// A shade below the upper bound puts tint back to that bound, so shade and tint are not
        /// both moved off the bound at once; SetTint mirrors this for shade.
        /// </summary>
        private void SetShade(int value)
        {
            if (value >= ofoxdg.ryfcoj(0) && value <= ofoxdg.ryfcoj(25))
            {
                this.shade = value;
                if (value < ofoxdg.ryfcoj(25) && value >= ofoxdg.ryfcoj(0))
                {
                    this.tint = ofoxdg.ryfcoj(25);
                }
            }
        }

        private void SetTint(int value)
        {
            if (value >= ofoxdg.ryfcoj(0) && value <= ofoxdg.ryfcoj(25))
            {
                this.tint = value;
                if (value >= ofoxdg.ryfcoj(0) && value < ofoxdg.ryfcoj(25))
                {
                    this.shade = ofoxdg.ryfcoj(25);
                }
            }
        }

        public override bool wbxups()
        {
            return ofoxdg.ryfcoj(1) != 0;
        }

        /// <summary>
        /// Keys are the decimal text of entry numbers as written by FinishColor; only entries
        /// closed while the parser's avgm switch was on can be found here.
        /// </summary>
        public ofoshg glfjkd(string key)
        {
            return (ofoshg) this.colorMap[key];
        }

        /// <summary>
        /// Only the one compared character value closes an entry; every other character is ignored,
        /// and the same result is returned either way.
        /// </summary>
        public override bool wbxupt(int ch)
        {
            ushort num = (ushort) ch;

            if (num == ofoxdg.ryfcoj(66))
            {
                this.FinishColor();
            }

            return ofoxdg.ryfcoj(1) != 0;
        }

        public override bool wbxupu()
        {
            this.FinishColor();
            return ofoxdg.ryfcoj(1) != 0;
        }

        /// <summary>
        /// Each known name is compared in turn, and a match hands the word's lpjuuu value to the
        /// matching setter; words with other names change nothing.
        /// </summary>
        public override bool wbxupv(ofosmb controlWord)
        {
            if (controlWord.obcohx.Equals(ofoxdf.ryfcoj(266340)))
            {
                this.SetBlue(controlWord.lpjuuu());
            }

            if (controlWord.obcohx.Equals(ofoxdf.ryfcoj(266367)))
            {
                this.SetRed(controlWord.lpjuuu());
            }

            if (controlWord.obcohx.Equals(ofoxdf.ryfcoj(266363)))
            {
                this.SetGreen(controlWord.lpjuuu());
            }

            if (controlWord.obcohx.Equals(ofoxdf.ryfcoj(266357)))
            {
                this.SetShade(controlWord.lpjuuu());
            }

            if (controlWord.obcohx.Equals(ofoxdf.ryfcoj(266318)))
            {
                this.SetTint(controlWord.lpjuuu());
            }

            return ofoxdg.ryfcoj(1) != 0;
        }

        public override bool wbxupw()
        {
            return ofoxdg.ryfcoj(1) != 0;
        }

        public override bool wbxupx()
        {
            return ofoxdg.ryfcoj(1) != 0;
        }

        /// <summary>
        /// Unlike the base version, this reassigns even for the same parser, and it starts over
        /// with a fresh map, reset values, restarted numbering and a new importer, so colors from
        /// an earlier parse are no longer reachable.
        /// </summary>
        public override void wbxupy(ofoslh parser)
        {
            this.wwkatl = parser;
            this.colorMap = new System.Collections.Hashtable();
            this.wbxupz();
            this.colorNumber = ofoxdg.ryfcoj(0);
            this.importer = parser.avgg();
        }

        /// <summary>
        /// Red, green and blue return to the unset marker -1 while shade and tint return to their
        /// upper bound; colorMap and colorNumber are left untouched.
        /// </summary>
        public override void wbxupz()
        {
            this.red = -1;
            this.green = -1;
            this.blue = -1;
            this.shade = ofoxdg.ryfcoj(25);
            this.tint = ofoxdg.ryfcoj(25);
            this.themeColor = -1;
        }

        /// <summary>
        /// Maps entry-number strings to colors; replaced rather than cleared when wbxupy rebinds.
        /// </summary>
        private System.Collections.Hashtable colorMap;

        private int colorNumber;

        private ofoslg importer;

        private int blue = -1;

        private int shade = ofoxdg.ryfcoj(25);

        private int tint = ofoxdg.ryfcoj(25);

        private int green = -1;

        private int red = -1;

        private int themeColor = -1;
    }
}
