/*
 * Defines thirty-two dquqcm constants arranged as a small tree of text values. ppqaqt is built
 * directly. Every other field is built by Derive, which appends a suffix to the text of a parent
 * field; the parent is ppqaqt, ppqaqy or ppqaru. The static constructor assigns the fields so that
 * each parent is set before its children, and all of them are readonly afterwards.
 */
namespace IronPdf.Extensions {
    internal sealed class dquqer {
        /// <summary>
        /// Parents: ppqaqt is the root; ppqaqu to ppqaqy and ppqaru derive from it; ppqaqz to
        /// ppqart derive from ppqaqy; ppqarv to ppqary derive from ppqaru.
        /// </summary>
        public static readonly dquqcm ppqaqt;
        public static readonly dquqcm ppqaqu;
        public static readonly dquqcm ppqaqv;
        public static readonly dquqcm ppqaqw;
        public static readonly dquqcm ppqaqx;
        public static readonly dquqcm ppqaqy;
        public static readonly dquqcm ppqaqz;
        public static readonly dquqcm ppqara;
        public static readonly dquqcm ppqarb;
        public static readonly dquqcm ppqarc;
        public static readonly dquqcm ppqard;
        public static readonly dquqcm ppqare;
        public static readonly dquqcm ppqarf;
        public static readonly dquqcm ppqarg;
        public static readonly dquqcm ppqarh;
        public static readonly dquqcm ppqari;
        public static readonly dquqcm ppqarj;
        public static readonly dquqcm ppqark;
        public static readonly dquqcm ppqarl;
        public static readonly dquqcm ppqarm;
        public static readonly dquqcm ppqarn;
        public static readonly dquqcm ppqaro;
        public static readonly dquqcm ppqarp;
        public static readonly dquqcm ppqarq;
        public static readonly dquqcm ppqarr;
        public static readonly dquqcm ppqars;
        public static readonly dquqcm ppqart;
        public static readonly dquqcm ppqaru;
        public static readonly dquqcm ppqarv;
        public static readonly dquqcm ppqarw;
        public static readonly dquqcm ppqarx;
        public static readonly dquqcm ppqary;
        private dquqer() {
        }
        /// <summary>
        /// Builds a new dquqcm whose text is basis.ToString() followed by suffix, or just the
        /// suffix when prefix is left null, because concatenating a null string yields only the
        /// other operand.
        /// </summary>
        private static dquqcm Derive(dquqcm basis, string suffix) {
            int isNull;
            if (basis != null) {
                isNull = 0;
            } else {
                isNull = 1;
            }
            string prefix;
            // The value tested depends on basis: rdaihh(0) when basis is null, rdaihh(1)
            // otherwise; a zero result leaves prefix null and skips the ToString call on basis.
            if (((isNull != 0 ? dquyjj.rdaihh(0) : dquyjj.rdaihh(1)) == 0 ? 0 : 1) == 0) {
                prefix = null;
            } else {
                prefix = basis.ToString();
            }
            return new dquqcm(prefix + suffix);
        }
        static dquqer() {
            // The root is assigned first because every later field derives from it, either
            // directly or through ppqaqy or ppqaru; a parent read before its assignment is still
            // null.
            ppqaqt = new dquqcm(dquqez.aijqhi(dquyji.rdaihe(221372), dquyjj.rdaihh(2853)));
            ppqaqu = Derive(ppqaqt, dquqez.aijqhi(dquyji.rdaihe(221383), dquyjj.rdaihh(1847)));
            ppqaqv = Derive(ppqaqt, dquqez.aijqhi(dquyji.rdaihe(221424), dquyjj.rdaihh(2854)));
            ppqaqw = Derive(ppqaqt, dquqez.aijqhi(dquyji.rdaihe(221421), dquyjj.rdaihh(2855)));
            ppqaqx = Derive(ppqaqt, dquqez.aijqhi(dquyji.rdaihe(221470), dquyjj.rdaihh(2856)));
            ppqaqy = Derive(ppqaqt, dquqez.aijqhi(dquyji.rdaihe(221451), dquyjj.rdaihh(492)));
            // ppqaqz is derived from ppqaqy with the same suffix arguments that built ppqaqy from
            // ppqaqt.
            ppqaqz = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221451), dquyjj.rdaihh(492)));
            ppqara = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221442), dquyjj.rdaihh(2253)));
            ppqarb = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221445), dquyjj.rdaihh(2857)));
            ppqarc = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221500), dquyjj.rdaihh(2858)));
            ppqard = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221495), dquyjj.rdaihh(2859)));
            ppqare = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221486), dquyjj.rdaihh(2860)));
            ppqarf = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221473), dquyjj.rdaihh(2861)));
            ppqarg = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221528), dquyjj.rdaihh(2862)));
            ppqarh = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221526), dquyjj.rdaihh(1099)));
            ppqari = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221516), dquyjj.rdaihh(1494)));
            ppqarj = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221562), dquyjj.rdaihh(2863)));
            ppqark = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221552), dquyjj.rdaihh(1869)));
            ppqarl = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221550), dquyjj.rdaihh(2864)));
            ppqarm = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221540), dquyjj.rdaihh(2265)));
            ppqarn = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221586), dquyjj.rdaihh(2865)));
            ppqaro = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221576), dquyjj.rdaihh(2866)));
            ppqarp = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221574), dquyjj.rdaihh(2463)));
            ppqarq = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221628), dquyjj.rdaihh(2867)));
            ppqarr = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221610), dquyjj.rdaihh(663)));
            ppqars = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221600), dquyjj.rdaihh(2868)));
            ppqart = Derive(ppqaqy, dquqez.aijqhi(dquyji.rdaihe(221662), dquyjj.rdaihh(2869)));
            // ppqaru starts a second branch from the root, using the same suffix arguments as
            // ppqarb. Its four children reuse the arguments of ppqaqz, ppqara, ppqarb and ppqarc,
            // which gives matching entries under a different parent.
            ppqaru = Derive(ppqaqt, dquqez.aijqhi(dquyji.rdaihe(221445), dquyjj.rdaihh(2857)));
            // These lines must stay after ppqaru is assigned; placed above it, they would derive
            // from a null basis.
            ppqarv = Derive(ppqaru, dquqez.aijqhi(dquyji.rdaihe(221451), dquyjj.rdaihh(492)));
            ppqarw = Derive(ppqaru, dquqez.aijqhi(dquyji.rdaihe(221442), dquyjj.rdaihh(2253)));
            ppqarx = Derive(ppqaru, dquqez.aijqhi(dquyji.rdaihe(221445), dquyjj.rdaihh(2857)));
            ppqary = Derive(ppqaru, dquqez.aijqhi(dquyji.rdaihe(221500), dquyjj.rdaihh(2858)));
        }
    }
}
