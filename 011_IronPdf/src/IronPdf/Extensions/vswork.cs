/*
 * Keeps a set of integer settings, a text buffer and an index for a handler derived from vsworb,
 * and answers that base type's callbacks. Characters passed to sfallc are appended to
 * collectedText. Tokens passed to sfalle go first to the base bkpoyc and then to the owner's
 * qkxkrw, and some are also forwarded to the owner. sfallh clears the buffer and the settings
 * before the next pass. The owner (inbfhx) supplies the reader, and its qkxkrc state decides what
 * sfalle returns.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswork : vsworb
    {
        private int settingA;

        private int settingB;

        private int settingC;

        private int settingD;

        private int settingE;

        private vswoqr reader;

        private int settingF;

        private int settingG;

        private int settingH;

        private int settingI;

        private int settingJ;

        private int settingK;

        /// <summary>
        /// Stored by jyqwyu; sfallh does not clear it, so it outlives a reset.
        /// </summary>
        private string pendingValue = string.Empty;

        /// <summary>
        /// Starts at -1, and sfallh sets it back to -1 rather than to vswqqf.ymnhmm(0) as it does
        /// the integer settings.
        /// </summary>
        private int currentIndex = -1;

        private int settingL;

        private string collectedText = string.Empty;

        private int settingM;

        /// <summary>
        /// Set by the two-argument constructor and by jyqwzh; sfallh leaves it as it is.
        /// </summary>
        private string sourceName = string.Empty;

        private int settingN;

        /// <summary>
        /// Passes no owner, so reader stays unset until mjkqgw supplies an owner.
        /// </summary>
        public vswork() : base(null)
        {
        }

        public vswork(vswoqs owner, string name) : base(owner)
        {
            // The reader comes from the owner when the object is built; mjkqgw does the same when
            // the owner changes, so reader always belongs to the current owner.
            reader = owner.qkxkrh();
            sourceName = name;
        }

        public override bool sfallb()
        {
            return vswqqf.ymnhmm(1) != 0;
        }

        public void jyqwxz()
        {
            // NoOperation
        }

        public int jyqwya()
        {
            return settingA;
        }

        public int jyqwyb()
        {
            return settingB;
        }

        public int jyqwyc()
        {
            return settingC;
        }

        public int jyqwyd()
        {
            return settingD;
        }

        public int jyqwye()
        {
            return settingE;
        }

        public int jyqwyf()
        {
            return settingG;
        }

        public int jyqwyg()
        {
            return settingF;
        }

        public int jyqwyh()
        {
            return settingG;
        }

        public int jyqwyi()
        {
            return settingH;
        }

        public int jyqwyj()
        {
            return settingI;
        }

        public int jyqwyk()
        {
            return settingJ;
        }

        public int jyqwyl()
        {
            return settingK;
        }

        public int jyqwym()
        {
            return currentIndex;
        }

        public int jyqwyn()
        {
            return settingL;
        }

        public int jyqwyo()
        {
            return settingM;
        }

        public int jyqwyp()
        {
            return settingN;
        }

        public override bool sfallc(int character)
        {
            // Casts the int code to a char, so 65 appends "A"; a value above 0xFFFF loses its high
            // bits in the cast. The buffer keeps growing until sfallh empties it.
            collectedText += ((char)character).ToString();
            return vswqqf.ymnhmm(1) != 0;
        }

        public override bool sfalld()
        {
            return vswqqf.ymnhmm(1) != 0;
        }

        public override bool sfalle(vsworm token)
        {
            // The base handler sees the token before the owner is notified and before any
            // forwarding.
            bkpoyc(token);
            inbfhx.qkxkrw();
            // A token is passed to knaxgh on the owner's elicds only if its enddqo equals
            // vswqqf.ymnhmm(6), ymnhmm(2) or ymnhmm(7); other tokens are not forwarded.
            if (token.enddqo == vswqqf.ymnhmm(6) || token.enddqo == vswqqf.ymnhmm(2) || token.enddqo == vswqqf.ymnhmm(7))
            {
                inbfhx.qkxkrm().elicds.knaxgh(token);
            }
            bool a;
            // Owner states 0, 1 and 2 give vswqqf.ymnhmm(1) != 0, and any other state gives
            // vswqqf.ymnhmm(0) != 0; a state of 3, for example, takes the default branch.
            switch (inbfhx.qkxkrc())
            {
                case 0:
                    a = vswqqf.ymnhmm(1) != 0;
                    break;

                case 1:
                    a = vswqqf.ymnhmm(1) != 0;
                    break;

                case 2:
                    a = vswqqf.ymnhmm(1) != 0;
                    break;

                default:
                    a = vswqqf.ymnhmm(0) != 0;
                    break;
            }
            return a;
        }

        public override bool sfallf()
        {
            return vswqqf.ymnhmm(1) != 0;
        }

        public override bool sfallg()
        {
            return vswqqf.ymnhmm(0) != 0;
        }

        public void jyqwyq(int value)
        {
            settingA = value;
        }

        public int jyqwyr(int value)
        {
            // Returns the value it has just stored, so the caller can use the assignment in one
            // expression.
            settingB = value;
            return settingB;
        }

        public void jyqwys(int value)
        {
            settingC = value;
        }

        public void jyqwyt(int value)
        {
            settingD = value;
        }

        public void jyqwyu(string value)
        {
            pendingValue = value;
        }

        public void jyqwyv(int value)
        {
            settingE = value;
        }

        public void jyqwyw(int value)
        {
            settingG = value;
        }

        public int jyqwyx(int value)
        {
            settingF = value;
            return settingF;
        }

        public void jyqwyy(int value)
        {
            settingG = value;
        }

        public void jyqwyz(int value)
        {
            settingH = value;
        }

        public void jyqwza(int value)
        {
            settingI = value;
        }

        public void jyqwzb(int value)
        {
            settingJ = value;
        }

        public void jyqwzc(int value)
        {
            settingK = value;
        }

        public void jyqwzd(int value)
        {
            currentIndex = value;
        }

        public override void mjkqgw(vswoqs owner)
        {
            // Rebinds the handler to a new owner and takes that owner's reader, so later sfalle
            // calls notify and forward to this owner.
            inbfhx = owner;
            reader = owner.qkxkrh();
        }

        public void jyqwze(int value)
        {
            settingL = value;
        }

        public void jyqwzf(int value)
        {
            settingM = value;
        }

        public void jyqwzg(int value)
        {
            settingN = value;
        }

        public override void sfallh()
        {
            // Empties the buffer, sets all fourteen integer settings (settingA through settingN)
            // to vswqqf.ymnhmm(0) and sets currentIndex to -1; pendingValue, sourceName and reader
            // are kept.
            collectedText = string.Empty;
            settingM = vswqqf.ymnhmm(0);
            settingB = vswqqf.ymnhmm(0);
            settingF = vswqqf.ymnhmm(0);
            settingE = vswqqf.ymnhmm(0);
            settingG = vswqqf.ymnhmm(0);
            settingL = vswqqf.ymnhmm(0);
            settingA = vswqqf.ymnhmm(0);
            settingH = vswqqf.ymnhmm(0);
            currentIndex = -1;
            settingC = vswqqf.ymnhmm(0);
            settingD = vswqqf.ymnhmm(0);
            settingI = vswqqf.ymnhmm(0);
            settingK = vswqqf.ymnhmm(0);
            settingJ = vswqqf.ymnhmm(0);
            settingN = vswqqf.ymnhmm(0);
        }

        public void jyqwzh(string name)
        {
            sourceName = name;
        }
    }
}
