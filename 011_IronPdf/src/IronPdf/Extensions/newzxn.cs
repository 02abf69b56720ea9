/*
 * Keeps a set of integer counters and string fields that callers set and read through paired
 * accessors, along with a text buffer that xhkqot grows one character per call. xhkqov passes each
 * newzxp value to the newzwv owner held in kptmfp, forwards three agmgwl kinds to a further
 * consumer, and picks its result from the owner's yma value. The parameterless constructor passes
 * null to the base and leaves kptmfw unset, so xhkqoy must bind an owner before that instance is
 * used. xhkqoz clears the counters and the buffer so the object can be reused.
 */
namespace IronPdf.Extensions {
    internal class newzxn : newzxe {
        private int kptmii;
        private int kptmij;
        private int kptmik;
        private int kptmil;
        private int kptmim;
        private newzwu kptmfw;
        private int kptmin;
        private int kptmio;
        private int kptmip;
        private int kptmiq;
        private int kptmir;
        private int kptmis;
        private int kptmiu;
        private int kptmiw;
        private int kptmix;
        private string kptmhb = string.Empty;
        /// <summary>
        /// Starts at -1 rather than zero, and xhkqoz restores -1, so reading dcyxro before dcyxrm
        /// returns -1.
        /// </summary>
        private int kptmit = -1;
        /// <summary>
        /// Only xhkqot writes to this buffer, one character per call, and xhkqoz empties it.
        /// </summary>
        private string kptmiv = string.Empty;
        private string kptmiy = string.Empty;

        /// <summary>
        /// Null goes to the base, and kptmfw stays null until xhkqoy supplies an owner.
        /// </summary>
        public newzxn() : base(null) {
        }

        public newzxn(newzwv moq, string a) : base(moq) {
            // kptmfw is read from the owner's yme here, and xhkqoy reads it the same way again
            // whenever the owner is replaced.
            kptmfw = moq.yme();
            kptmiy = a;
        }

        public override bool xhkqos() {
            return nexayw.uugero(2) != 0;
        }

        public void dcyxrc() {
        }

        public int yne() => kptmii;
        public int dcyxrd() => kptmij;
        public int dcyxre() => kptmik;
        public int dcyxrf() => kptmil;
        public int dcyxrg() => kptmim;
        public int dcyxrh() => kptmio;
        public int dcyxri() => kptmin;
        public int dcyxrj() => kptmio;
        public int dcyxrk() => kptmip;
        public int dcyxrl() => kptmiq;
        public int dcyxrm() => kptmir;
        public int dcyxrn() => kptmis;
        public int dcyxro() => kptmit;
        public int dcyxrp() => kptmiu;
        public int dcyxrq() => kptmiw;
        public int dcyxrr() => kptmix;

        /// <summary>
        /// The cast keeps only the low 16 bits of vto as one UTF-16 unit; for example, 65 appends
        /// "A".
        /// </summary>
        public override bool xhkqot(int vto) {
            kptmiv += ((char)vto).ToString();
            return nexayw.uugero(2) != 0;
        }

        public override bool xhkqou() {
            return nexayw.uugero(2) != 0;
        }

        public override bool xhkqov(newzxp vtx) {
            // Both calls run for every value before the kind check, so the owner sees each value
            // even when it is not forwarded.
            ugwbse(vtx);
            kptmfp.ymm();

            // Only the agmgwl kinds uugero(5), uugero(1) and uugero(20) go on to kxbifc; a newzxp
            // whose agmgwl was never set is compared as -1.
            if (vtx.agmgwl == nexayw.uugero(5) || vtx.agmgwl == nexayw.uugero(1) || vtx.agmgwl == nexayw.uugero(20)) {
                kptmfp.ymh().eanvkd.kxbifc(vtx);
            }

            // The yma values 0, 1 and 2 all give the uugero(2) result, and every other value,
            // negatives included, gives the uugero(0) result.
            int b = kptmfp.yma();
            switch (b) {
                case 0: return nexayw.uugero(2) != 0;
                case 1: return nexayw.uugero(2) != 0;
                case 2: return nexayw.uugero(2) != 0;
                default: return nexayw.uugero(0) != 0;
            }
        }

        public override bool xhkqow() {
            return nexayw.uugero(2) != 0;
        }

        public override bool xhkqox() {
            return nexayw.uugero(0) != 0;
        }

        public void dcyxrc(int mor) {
            kptmii = mor;
        }

        /// <summary>
        /// ynf and yng store their argument and hand it straight back, unlike the void setters.
        /// </summary>
        public int ynf(int mos) {
            kptmij = mos;
            return kptmij;
        }

        public void dcyxrd(int mot) {
            kptmik = mot;
        }

        public void dcyxre(int mou) {
            kptmil = mou;
        }

        /// <summary>
        /// This string overload of dcyxrc is the only writer of kptmhb, and xhkqoz leaves that
        /// field untouched.
        /// </summary>
        public void dcyxrc(string mov) {
            kptmhb = mov;
        }

        public void dcyxrf(int mow) {
            kptmim = mow;
        }

        public void dcyxrg(int mox) {
            kptmio = mox;
        }

        public int yng(int moy) {
            kptmin = moy;
            return kptmin;
        }

        public void dcyxrh(int moz) {
            kptmio = moz;
        }

        public void dcyxri(int mpa) {
            kptmip = mpa;
        }

        public void dcyxrj(int mpb) {
            kptmiq = mpb;
        }

        public void dcyxrk(int mpc) {
            kptmir = mpc;
        }

        public void dcyxrl(int mpd) {
            kptmis = mpd;
        }

        public void dcyxrm(int mpe) {
            kptmit = mpe;
        }

        /// <summary>
        /// Replaces the owner and reads kptmfw from it again, so the two fields stay in step.
        /// </summary>
        public override void xhkqoy(newzwv vue) {
            kptmfp = vue;
            kptmfw = vue.yme();
        }

        public void dcyxrn(int mpf) {
            kptmiu = mpf;
        }

        public void dcyxro(int mpg) {
            kptmiw = mpg;
        }

        public void dcyxrp(int mph) {
            kptmix = mph;
        }

        /// <summary>
        /// Empties the buffer, sets kptmit back to -1 and sets every other counter to uugero(0);
        /// kptmhb, kptmiy, kptmfp and kptmfw keep their values.
        /// </summary>
        public override void xhkqoz() {
            kptmiv = string.Empty;
            kptmiq = nexayw.uugero(0);
            kptmit = -1;
            kptmio = nexayw.uugero(0);
            kptmis = nexayw.uugero(0);
            kptmim = nexayw.uugero(0);
            kptmik = nexayw.uugero(0);
            kptmij = nexayw.uugero(0);
            kptmiu = nexayw.uugero(0);
            kptmip = nexayw.uugero(0);
            kptmil = nexayw.uugero(0);
            kptmii = nexayw.uugero(0);
            kptmin = nexayw.uugero(0);
            kptmiw = nexayw.uugero(0);
            kptmir = nexayw.uugero(0);
            kptmix = nexayw.uugero(0);
        }

        /// <summary>
        /// Replaces kptmiy, which the constructor first filled from its second argument.
        /// </summary>
        public void dcyxrd(string mpi) {
            kptmiy = mpi;
        }
    }
}
