/*
 * Holds three internal types that work around tokens. tommlm keeps a set of integer values, a
 * label, a name, an index and a character buffer. It takes tokens through xaefxv, which passes
 * them to the owner it was attached to and reports whether to go on based on the owner's state.
 * tommlo is the token itself: flags, string parts, a type code in svropx, and a numeric text that
 * can be read as a signed int or long or joined back into text. tommlp stores its constructor
 * arguments, may fill in or extend its target, and has three hooks that can log to the console.
 */
namespace IronPdf.Extensions {
    using System;

    /// <summary>
    /// The int fields are plain slots read and written through getter/setter pairs. xaefxy puts
    /// them back to their starting state between uses.
    /// </summary>
    internal sealed class tommlm : tommld {
        private int valueA;
        private int valueB;
        private int valueC;
        private int valueD;
        private int valueE;
        /// <summary>
        /// Taken from owner.dvmoqu() both at construction and in uturgf, so it follows whichever
        /// owner was attached last.
        /// </summary>
        private tommkt context;
        private int valueF;
        private int valueG;
        private int valueH;
        private int valueI;
        private int valueJ;
        private int valueK;
        private int valueL;
        private int valueM;
        private int valueN;
        private string label = string.Empty;
        /// <summary>
        /// -1 is the starting value, and xaefxy sets it back to -1 instead of using
        /// tomokh.bfpxhg(0) like the other numeric fields.
        /// </summary>
        private int index = -1;
        private string buffer = string.Empty;
        private string name = string.Empty;

        /// <summary>
        /// The parameterless form passes a null owner and leaves context unset, so uturgf has to
        /// attach an owner before xaefxv can reach jkxbfk.
        /// </summary>
        public tommlm() : base(null) {
        }

        public tommlm(tommku owner, string name) : base(owner) {
            this.context = owner.dvmoqu();
            this.name = name;
        }

        public override bool xaefxr() {
            return tomokh.bfpxhg(1) != 0;
        }

        public void nhgjhq() {
        }

        public int nhgjhr() {
            return this.valueA;
        }

        public int nhgjhs() {
            return this.valueB;
        }

        public int nhgjht() {
            return this.valueC;
        }

        public int nhgjhu() {
            return this.valueD;
        }

        public int nhgjhv() {
            return this.valueE;
        }

        public int nhgjhw() {
            return this.valueG;
        }

        public int nhgjhx() {
            return this.valueF;
        }

        public int nhgjhy() {
            return this.valueG;
        }

        public int nhgjhz() {
            return this.valueH;
        }

        public int nhgjia() {
            return this.valueI;
        }

        public int nhgjib() {
            return this.valueJ;
        }

        public int nhgjic() {
            return this.valueK;
        }

        public int nhgjid() {
            return this.index;
        }

        public int nhgjie() {
            return this.valueL;
        }

        public int nhgjif() {
            return this.valueM;
        }

        public int nhgjig() {
            return this.valueN;
        }

        public override bool xaefxt(int n) {
            // Casts the code to a single UTF-16 char and appends it, so 65 adds "A"; the text
            // keeps growing until xaefxy clears it.
            this.buffer += ((char)n).ToString();
            return tomokh.bfpxhg(1) != 0;
        }

        public override bool xaefxu() {
            return tomokh.bfpxhg(1) != 0;
        }

        /// <summary>
        /// pdbrau runs on the token first, then jkxbfk.dvmorj(). Tokens whose svropx matches one of
        /// three tomokh.bfpxhg codes are also passed to dvmoqz().kvnskw.mpmtzp.
        /// </summary>
        public override bool xaefxv(tommlo token) {
            this.pdbrau(token);
            this.jkxbfk.dvmorj();
            if (token.svropx == tomokh.bfpxhg(6) || token.svropx == tomokh.bfpxhg(2) || token.svropx == tomokh.bfpxhg(7)) {
                this.jkxbfk.dvmoqz().kvnskw.mpmtzp(token);
            }
            // The result depends only on the owner's dvmoqp() state. States 0, 1 and 2 give the
            // bfpxhg(1) result, and any other state gives the bfpxhg(0) result.
            switch (this.jkxbfk.dvmoqp()) {
                case 0:
                case 1:
                case 2: {
                    return tomokh.bfpxhg(1) != 0;
                }
                default: {
                    return tomokh.bfpxhg(0) != 0;
                }
            }
        }

        public override bool xaefxw() {
            return tomokh.bfpxhg(1) != 0;
        }

        public override bool xaefxx() {
            return tomokh.bfpxhg(0) != 0;
        }

        public void nhgjih(int n) {
            this.valueA = n;
        }

        /// <summary>
        /// Unlike the void setters, this one and nhgjio return the value just stored, so a caller
        /// can assign and test in one expression.
        /// </summary>
        public int nhgjii(int n) {
            this.valueB = n;
            return this.valueB;
        }

        public void nhgjij(int n) {
            this.valueC = n;
        }

        public void nhgjik(int n) {
            this.valueD = n;
        }

        public void nhgjil(string value) {
            this.label = value;
        }

        public void nhgjim(int n) {
            this.valueE = n;
        }

        public void nhgjin(int n) {
            this.valueG = n;
        }

        public int nhgjio(int n) {
            this.valueF = n;
            return this.valueF;
        }

        public void nhgjip(int n) {
            this.valueG = n;
        }

        public void nhgjiq(int n) {
            this.valueH = n;
        }

        public void nhgjir(int n) {
            this.valueI = n;
        }

        public void nhgjis(int n) {
            this.valueJ = n;
        }

        public void nhgjit(int n) {
            this.valueK = n;
        }

        public void nhgjiu(int n) {
            this.index = n;
        }

        /// <summary>
        /// Changes the owner and refreshes the cached context together, so the two stay in step.
        /// </summary>
        public override void uturgf(tommku owner) {
            this.jkxbfk = owner;
            this.context = owner.dvmoqu();
        }

        public void nhgjiv(int n) {
            this.valueL = n;
        }

        public void nhgjiw(int n) {
            this.valueM = n;
        }

        public void nhgjix(int n) {
            this.valueN = n;
        }

        /// <summary>
        /// Clears the buffer, sets index to -1 and sets every int slot to tomokh.bfpxhg(0). label
        /// and name are left as they are.
        /// </summary>
        public override void xaefxy() {
            this.buffer = string.Empty;
            this.valueM = tomokh.bfpxhg(0);
            this.valueD = tomokh.bfpxhg(0);
            this.valueG = tomokh.bfpxhg(0);
            this.valueB = tomokh.bfpxhg(0);
            this.valueA = tomokh.bfpxhg(0);
            this.valueJ = tomokh.bfpxhg(0);
            this.valueF = tomokh.bfpxhg(0);
            this.valueC = tomokh.bfpxhg(0);
            this.valueK = tomokh.bfpxhg(0);
            this.index = -1;
            this.valueH = tomokh.bfpxhg(0);
            this.valueE = tomokh.bfpxhg(0);
            this.valueL = tomokh.bfpxhg(0);
            this.valueI = tomokh.bfpxhg(0);
            this.valueN = tomokh.bfpxhg(0);
        }

        public void nhgjiy(string value) {
            this.name = value;
        }
    }

    /// <summary>
    /// One token: svropx is its type code, svroqc its numeric digits, svropz a sign flag, and the
    /// other strings are the pieces ToString puts together.
    /// </summary>
    internal sealed class tommlo {
        public bool svropy;
        public bool svropz;
        public bool svroqa;
        public bool svroqb;

        public int jusohz() {
            // int.Parse throws if svroqc is empty, holds something that is not a number, or is out
            // of the int range. The sign is applied afterwards, so svroqc "42" with svropz set
            // gives -42.
            int n = int.Parse(this.svroqc);
            if (this.svropz) {
                n = -n;
            }
            return n;
        }

        /// <summary>
        /// Same as jusohz but with long's range, for digit strings too large for int.
        /// </summary>
        public long jusoia() {
            long l = long.Parse(this.svroqc);
            if (this.svropz) {
                l = -l;
            }
            return l;
        }

        public override string ToString() {
            // The result is svroqd, then svropw, then the number part if svropy is set, then
            // svroqf. With svroqd "a", svropw "b", svropy false and svroqf "c", the result is
            // "abc".
            string text = this.svroqd + this.svropw;
            if (this.svropy) {
                if (this.svropz) {
                    // The sign text is added only when the token has a number and svropz is set.
                    text += tomokk.bfpxhq("", 58409);
                }
                text += this.svroqc;
            }
            text += this.svroqf;
            return text;
        }

        public string svropw = string.Empty;
        public int svropx = -1;
        public string svroqc = string.Empty;
        public string svroqd = string.Empty;
        public string svroqe = string.Empty;
        public string svroqf = string.Empty;

        public tommlo() {
        }
    }

    internal sealed class tommlp {
        /// <summary>
        /// The static readonly field has no initializer, so it holds its default value. That value
        /// decides whether the three hooks below write to the console.
        /// </summary>
        private static readonly bool logEnabled;
        protected tommlo current;
        protected int number;
        protected bool flag;
        protected tommku owner;
        protected string name = string.Empty;
        protected string valueText = tomokk.bfpxhq("", 62996);
        protected string defaultText = tomokk.bfpxhq("", 62765);
        protected int mode = -1;
        protected string extra = string.Empty;
        protected float size = tomokh.bfpxhi(45);
        protected string target = string.Empty;

        /// <summary>
        /// The constructor arguments replace the field initializers for valueText, defaultText and
        /// target.
        /// </summary>
        public tommlp(tommku owner, string name, int number, bool flag, int mode, string valueText, string defaultText, string target) {
            this.owner = owner;
            this.flag = flag;
            this.defaultText = defaultText;
            this.name = name;
            this.valueText = valueText;
            this.target = target;
            this.mode = mode;
            this.number = number;
            // In the first two modes, a null target becomes a fixed string. The target and an
            // empty suffix then go into the first slots of an argument array, which is handed with
            // the name to tommlj.nenpos.
            if (this.mode == 0 || this.mode == tomokh.bfpxhg(1)) {
                if (this.target == null) {
                    this.target = tomokk.bfpxhq("", 62758);
                }
                string suffix = string.Empty;
                object[] args = new object[tomokh.bfpxhg(6)];
                args[tomokh.bfpxhg(0)] = this.target;
                args[tomokh.bfpxhg(1)] = suffix;
                tommlj.nenpos(this.name, args);
            } else if (this.mode != tomokh.bfpxhg(29)) {
                if (this.target == null) {
                    this.target = this.name;
                } else if (this.target.Length > tomokh.bfpxhg(1) && this.target.EndsWith(tomokk.bfpxhq("", 60472))) {
                    this.target += this.name;
                }
            }
        }

        private void WriteLog(string message) {
            // Each line starts with the runtime type name and a fixed separator, so output from
            // different types can be told apart.
            Console.Out.WriteLine(this.GetType().Name + tomokk.bfpxhq("", 61940) + message);
        }

        /// <summary>
        /// mygadw and mygadx give the bfpxhg(1) result and mygady gives the bfpxhg(0) result.
        /// Logging only adds output and does not change what they return.
        /// </summary>
        protected bool mygadw() {
            if (logEnabled) {
                this.WriteLog(tomokk.bfpxhq("", 60042));
            }
            return tomokh.bfpxhg(1) != 0;
        }

        protected bool mygadx() {
            if (logEnabled) {
                this.WriteLog(tomokk.bfpxhq("", 57827));
            }
            return tomokh.bfpxhg(1) != 0;
        }

        protected bool mygady() {
            if (logEnabled) {
                this.WriteLog(tomokk.bfpxhq("", 63466));
            }
            return tomokh.bfpxhg(0) != 0;
        }
    }
}
