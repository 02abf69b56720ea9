using System;
using ExcelFormula = IronXL.Formulas.ExcelFormula;
using System.IO;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Web;
using System.Xml.Serialization;
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Declares no instance fields, so any per-instance state lives in pbwvws; every check below
    /// goes through helpers inherited from it.
    /// </summary>
    internal class pbwvwt : pbwvws
    {
        /// <summary>
        /// Static, so one value is shared by all instances; mvijmd copies it into its first out
        /// parameter.
        /// </summary>
        public static pbwvwe kbayro;
        /// <summary>
        /// Static and shared; mvijmd copies it into its second out parameter.
        /// </summary>
        public static pbwvwf kbayrp;
        /// <summary>
        /// Shared static value that mvijki passes to natukn before it falls back to mvijjh.
        /// </summary>
        internal static pbwvws.huxopi kbayrq;
        /// <summary>
        /// Shared static value that mvijlw passes to natukn; apart from this field, mvijlw has the
        /// same shape as mvijki.
        /// </summary>
        internal static pbwvws.huxopi kbayrr;
        /// <summary>
        /// Shared static value that mvijjm passes to natuko, so replacing it changes what mvijjm
        /// returns for every instance.
        /// </summary>
        internal static pbwvws.huxopj kbayrs;
        /// <summary>
        /// Runs only the base parameterless constructor.
        /// </summary>
        public pbwvwt()
        {
        }
        /// <summary>
        /// Passes the string and the TextWriter unchanged to the matching base constructor and sets
        /// nothing else.
        /// </summary>
        public pbwvwt(string ugbfor, System.IO.TextWriter ugbfos) : base(ugbfor, ugbfos)
        {
        }
        /// <summary>
        /// Turns an int code into a name by casting it to ExcelFormula.EExcelFormula and calling
        /// ToString. Enum.ToString returns the member name for a defined value and the plain digits
        /// for an undefined one. A result that parses as an int therefore means the enum has no
        /// name for the code, and the base method answers instead. For example, an undefined code n
        /// gives the digits of n and falls back to the base, while a defined code returns its
        /// member name.
        /// </summary>
        public override string mvijmc(int ugbfor)
        {
            // If anything in this block throws, the catch below hands the same code to the base
            // method, so an exception here never reaches the caller.
            try
            {
                ExcelFormula.EExcelFormula a = (ExcelFormula.EExcelFormula)ugbfor;
                string b = a.ToString();
                int c;
                // TryParse also accepts a leading minus sign, so an undefined negative code such
                // as -1 becomes "-1", parses, and goes to the base as well.
                if (int.TryParse(b, out c))
                    return base.mvijmc(ugbfor);
                return b;
            }
            catch (System.Exception)
            {
                return base.mvijmc(ugbfor);
            }
        }
        /// <summary>
        /// Returns the two shared static values, so every instance reports the same pair.
        /// </summary>
        public override void mvijmd(out pbwvwe ugbfor, out pbwvwf ugbfos)
        {
            ugbfor = kbayro;
            ugbfos = kbayrp;
        }
        /// <summary>
        /// Like the other one-line wrappers here, it wraps a private method in a pbwvwq.clvtuf
        /// delegate and returns whatever the inherited ilgtfi returns for it.
        /// </summary>
        public bool mvijip()
        {
            return ilgtfi(new pbwvwq.clvtuf(dlf));
        }
        public bool mvijiq()
        {
            return ilgtfi(new pbwvwq.clvtuf(dlh));
        }
        public bool mvijir()
        {
            return ilgtfi(new pbwvwq.clvtuf(dli));
        }
        public bool mvijis()
        {
            return ilgtfi(new pbwvwq.clvtuf(dll));
        }
        public bool mvijit()
        {
            return ilgtfi(new pbwvwq.clvtuf(dlq));
        }
        public bool mvijiu()
        {
            return ilgtfi(new pbwvwq.clvtuf(dls));
        }
        /// <summary>
        /// Tries the alternatives strictly from left to right: the dlv delegate through ilgtfi,
        /// then mvijix, mvijks, mvijjt, mvijkt and mvijlf. The first one that returns true ends the
        /// chain, and the method returns the bsxpkb(0) value. Only when all six are false does
        /// mvijll decide. Reordering these changes which later calls run.
        /// </summary>
        public bool mvijiv()
        {
            if (!ilgtfi(new pbwvwq.clvtuf(dlv)) && !mvijix() && !mvijks() && !mvijjt() && !mvijkt() && !mvijlf())
                return mvijll();
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// Pairs a number from pbwwgu.bsxpkb with a delegate in ilgtez; several methods below use
        /// this ilgtez(number, delegate) shape with their own number.
        /// </summary>
        public bool mvijiw()
        {
            return ilgtez(pbwwgu.bsxpkb(19), new pbwvwq.clvtuf(dlw));
        }
        /// <summary>
        /// Passes five characters to natujl, each made by casting a pbwwgu.bsxpkb value to char;
        /// dna and dnd end with this exact call and the same arguments.
        /// </summary>
        public bool mvijix()
        {
            return natujl((char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(143), (char)pbwwgu.bsxpkb(32), (char)pbwwgu.bsxpkb(138), (char)pbwwgu.bsxpkb(123));
        }
        /// <summary>
        /// Tries seven checks in order: mvijix, then natujn, natujk, natujm, natujm, natujl and
        /// natujn, each with its own character sequence but all starting with the same first
        /// character. The first true check returns the bsxpkb(0) value. Only if all seven fail does
        /// natujp decide, using a string from pbwwgt.bsxpjy.
        /// </summary>
        public bool mvijiy()
        {
            if (!mvijix() && !natujn((char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(31), (char)pbwwgu.bsxpkb(74), (char)pbwwgu.bsxpkb(146), (char)pbwwgu.bsxpkb(24), (char)pbwwgu.bsxpkb(128), (char)pbwwgu.bsxpkb(123)) && !natujk((char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(75), (char)pbwwgu.bsxpkb(24), (char)pbwwgu.bsxpkb(76)) && !natujm((char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(75), (char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(141), (char)pbwwgu.bsxpkb(32), (char)pbwwgu.bsxpkb(82)) && !natujm((char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(75), (char)pbwwgu.bsxpkb(145), (char)pbwwgu.bsxpkb(77), (char)pbwwgu.bsxpkb(77), (char)pbwwgu.bsxpkb(123)) && !natujl((char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(75), (char)pbwwgu.bsxpkb(145), (char)pbwwgu.bsxpkb(141), (char)pbwwgu.bsxpkb(123)) && !natujn((char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(146), (char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(77), (char)pbwwgu.bsxpkb(145), (char)pbwwgu.bsxpkb(32), (char)pbwwgu.bsxpkb(123)))
                return natujp(pbwwgt.bsxpjy(600483));
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// Has two alternatives: the five-character natujl check, and when that fails, the
        /// four-character natujk check, whose result is returned directly.
        /// </summary>
        public bool mvijiz()
        {
            if (!natujl((char)pbwwgu.bsxpkb(138), (char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(77), (char)pbwwgu.bsxpkb(144), (char)pbwwgu.bsxpkb(32)))
                return natujk((char)pbwwgu.bsxpkb(83), (char)pbwwgu.bsxpkb(143), (char)pbwwgu.bsxpkb(145), (char)pbwwgu.bsxpkb(32));
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijja()
        {
            return ilgtfi(new pbwvwq.clvtuf(dlx));
        }
        /// <summary>
        /// Returns the bsxpkb(0) value when dma succeeds and mvijjd's result otherwise; dma itself
        /// ends by running mvijjd under ilgtfn, so mvijjd can be asked on both paths.
        /// </summary>
        public bool mvijjb()
        {
            if (!ilgtfi(new pbwvwq.clvtuf(dma)))
                return mvijjd();
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// Wraps a two-character natujy check in ilgtfl; dma and dno use this as their first
        /// condition.
        /// </summary>
        public bool mvijjc()
        {
            return ilgtfl(new pbwvwq.clvtuf(() => natujy((char)pbwwgu.bsxpkb(128), (char)pbwwgu.bsxpkb(133))));
        }
        public bool mvijjd()
        {
            return ilgtfi(new pbwvwq.clvtuf(dmd));
        }
        public bool mvijje()
        {
            return ilgtfi(new pbwvwq.clvtuf(dmf));
        }
        public bool mvijjf()
        {
            return ilgtfi(new pbwvwq.clvtuf(dmi));
        }
        /// <summary>
        /// Falls back to mvijjh only after a two-character natujy check and two single-character
        /// natujh checks have all failed.
        /// </summary>
        public bool mvijjg()
        {
            if (!natujy((char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(166)) && !natujh((char)pbwwgu.bsxpkb(123)) && !natujh((char)pbwwgu.bsxpkb(49)))
                return mvijjh();
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// A single natujy check with no fallback of its own; it ends the chains in mvijjg, mvijkg,
        /// mvijki, mvijlj, mvijlk and mvijlw.
        /// </summary>
        public bool mvijjh()
        {
            return natujy((char)pbwwgu.bsxpkb(168), (char)pbwwgu.bsxpkb(4669));
        }
        /// <summary>
        /// Runs ilgtfi(dml) inside a lambda, so ilgtez decides whether and when it runs; dlw uses
        /// this as its last alternative.
        /// </summary>
        public bool mvijji()
        {
            return ilgtez(pbwwgu.bsxpkb(13), new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dml))));
        }
        public bool mvijjj()
        {
            return ilgtfi(new pbwvwq.clvtuf(dmm));
        }
        public bool mvijjk()
        {
            return ilgtez(pbwwgu.bsxpkb(119), new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dmq))));
        }
        /// <summary>
        /// Tries mvijjn, then mvijjm; dlk uses it as the first part of its condition.
        /// </summary>
        public bool mvijjl()
        {
            if (!mvijjn())
                return mvijjm();
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// Its outcome depends on the shared static kbayrs passed to natuko.
        /// </summary>
        public bool mvijjm()
        {
            return ilgtez(pbwwgu.bsxpkb(3), new pbwvwq.clvtuf(() => natuko(kbayrs)));
        }
        /// <summary>
        /// Tries mvijjq, mvijjo, then mvijjp; mvijle is the same chain without mvijjo.
        /// </summary>
        public bool mvijjn()
        {
            if (!mvijjq() && !mvijjo())
                return mvijjp();
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// mvijjo, mvijjp, mvijjq and mvijjr share one shape: ilgtez with its own number and a
        /// lambda around a single-character natujh check.
        /// </summary>
        public bool mvijjo()
        {
            return ilgtez(pbwwgu.bsxpkb(80), new pbwvwq.clvtuf(() => natujh((char)pbwwgu.bsxpkb(91))));
        }
        public bool mvijjp()
        {
            return ilgtez(pbwwgu.bsxpkb(43), new pbwvwq.clvtuf(() => natujh((char)pbwwgu.bsxpkb(49))));
        }
        public bool mvijjq()
        {
            return ilgtez(pbwwgu.bsxpkb(34), new pbwvwq.clvtuf(() => natujh((char)pbwwgu.bsxpkb(84))));
        }
        public bool mvijjr()
        {
            return ilgtez(pbwwgu.bsxpkb(121), new pbwvwq.clvtuf(() => natujh((char)pbwwgu.bsxpkb(37))));
        }
        public bool mvijjs()
        {
            return ilgtez(pbwwgu.bsxpkb(28), new pbwvwq.clvtuf(dmy));
        }
        /// <summary>
        /// mvijju only returns mvijkj, so this is mvijjv or else mvijkj, tried in that order.
        /// </summary>
        public bool mvijjt()
        {
            if (!mvijjv())
                return mvijju();
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijju()
        {
            return mvijkj();
        }
        /// <summary>
        /// Tries dna, dnb, then dnd. dna and dnd both reach mvijkj before their natujl tail, and
        /// mvijjt may ask mvijkj again afterwards, so mvijkj can run several times in one call.
        /// </summary>
        public bool mvijjv()
        {
            if (!mvijjx() && !mvijjy())
                return mvijka();
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijjw()
        {
            return ilgtfi(new pbwvwq.clvtuf(dmz));
        }
        public bool mvijjx()
        {
            return ilgtfi(new pbwvwq.clvtuf(dna));
        }
        public bool mvijjy()
        {
            return ilgtfi(new pbwvwq.clvtuf(dnb));
        }
        public bool mvijjz()
        {
            return ilgtfi(new pbwvwq.clvtuf(dnc));
        }
        public bool mvijka()
        {
            return ilgtfi(new pbwvwq.clvtuf(dnd));
        }
        public bool mvijkb()
        {
            return ilgtfi(new pbwvwq.clvtuf(dne));
        }
        /// <summary>
        /// Tries dnf, then dnh, whose result is returned as is.
        /// </summary>
        public bool mvijkc()
        {
            if (!ilgtfi(new pbwvwq.clvtuf(dnf)))
                return ilgtfi(new pbwvwq.clvtuf(dnh));
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// Tries dnj, then dnl; dnl repeats dnh's checks with an extra natujh check and a second
        /// mvijkh call.
        /// </summary>
        public bool mvijkd()
        {
            if (!ilgtfi(new pbwvwq.clvtuf(dnj)))
                return ilgtfi(new pbwvwq.clvtuf(dnl));
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijke()
        {
            return ilgtez(pbwwgu.bsxpkb(36), new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dno))));
        }
        /// <summary>
        /// Nests three delegates: ilgtez gets a lambda that calls ilgtfl, which gets a lambda that
        /// calls mvijkg.
        /// </summary>
        public bool mvijkf()
        {
            return ilgtez(pbwwgu.bsxpkb(25), new pbwvwq.clvtuf(() => ilgtfl(new pbwvwq.clvtuf(() => mvijkg()))));
        }
        /// <summary>
        /// Tries a six-character natuka check, then natukl on a pbwwgt.bsxpjy string, then mvijjh.
        /// mvijlj follows the same order with a four-character natujz check whose characters are
        /// the first four used here.
        /// </summary>
        public bool mvijkg()
        {
            if (!natuka((char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(42), (char)pbwwgu.bsxpkb(150), (char)pbwwgu.bsxpkb(102), (char)pbwwgu.bsxpkb(128), (char)pbwwgu.bsxpkb(133)) && !natukl(pbwwgt.bsxpjy(600501)))
                return mvijjh();
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijkh()
        {
            return ilgtez(pbwwgu.bsxpkb(127), new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dns))));
        }
        /// <summary>
        /// Tests the shared kbayrq with natukn before falling back to mvijjh.
        /// </summary>
        public bool mvijki()
        {
            if (!natukn(kbayrq))
                return mvijjh();
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// Reached from mvijju, dna, dnb and dnd; its dnw rule reaches mvijkk, mvijkl, mvijkm and
        /// mvijkp.
        /// </summary>
        public bool mvijkj()
        {
            return ilgtez(pbwwgu.bsxpkb(24), new pbwvwq.clvtuf(dnw));
        }
        public bool mvijkk()
        {
            return ilgtfi(new pbwvwq.clvtuf(dnz));
        }
        public bool mvijkl()
        {
            return ilgtfi(new pbwvwq.clvtuf(dob));
        }
        public bool mvijkm()
        {
            return ilgtez(pbwwgu.bsxpkb(112), new pbwvwq.clvtuf(dod));
        }
        public bool mvijkn()
        {
            return ilgtfi(new pbwvwq.clvtuf(doe));
        }
        /// <summary>
        /// Tries four private rules, dof, dog, doh and doi, then a natujy check on the same
        /// character pair that doi tests. dod and doe reach it.
        /// </summary>
        public bool mvijko()
        {
            if (!ilgtfi(new pbwvwq.clvtuf(dof)) && !ilgtfi(new pbwvwq.clvtuf(dog)) && !ilgtfi(new pbwvwq.clvtuf(doh)) && !ilgtfi(new pbwvwq.clvtuf(doi)))
                return natujy((char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(42));
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijkp()
        {
            return ilgtez(pbwwgu.bsxpkb(132), new pbwvwq.clvtuf(doj));
        }
        public bool mvijkq()
        {
            return ilgtfi(new pbwvwq.clvtuf(dok));
        }
        public bool mvijkr()
        {
            return ilgtfi(new pbwvwq.clvtuf(dol));
        }
        public bool mvijks()
        {
            return ilgtez(pbwwgu.bsxpkb(106), new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(doo))));
        }
        public bool mvijkt()
        {
            return ilgtez(pbwwgu.bsxpkb(133), new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(doq))));
        }
        /// <summary>
        /// Only returns mvijlf; doq uses it in the spot where doo uses mvijkk.
        /// </summary>
        public bool mvijku()
        {
            return mvijlf();
        }
        public bool mvijkv()
        {
            return ilgtfi(new pbwvwq.clvtuf(dor));
        }
        /// <summary>
        /// Tries mvijkx, then mvijmb; dot calls this again after its own natujh check.
        /// </summary>
        public bool mvijkw()
        {
            if (!mvijkx())
                return mvijmb();
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijkx()
        {
            return ilgtez(pbwwgu.bsxpkb(134), new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dov))));
        }
        public bool mvijky()
        {
            return ilgtfi(new pbwvwq.clvtuf(dow));
        }
        public bool mvijkz()
        {
            return ilgtfi(new pbwvwq.clvtuf(doz));
        }
        public bool mvijla()
        {
            return ilgtfi(new pbwvwq.clvtuf(dpe));
        }
        public bool mvijlb()
        {
            return ilgtfi(new pbwvwq.clvtuf(dpg));
        }
        /// <summary>
        /// Same alternatives in the same order as mvijiv, with dpk in place of dlv; dpk and dlv
        /// have identical bodies.
        /// </summary>
        public bool mvijlc()
        {
            if (!ilgtfi(new pbwvwq.clvtuf(dpk)) && !mvijix() && !mvijks() && !mvijjt() && !mvijkt() && !mvijlf())
                return mvijll();
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// Tries mvijle, then mvijjm; doy uses this as the first part of its condition.
        /// </summary>
        public bool mvijld()
        {
            if (!mvijle())
                return mvijjm();
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijle()
        {
            if (!mvijjq())
                return mvijjp();
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijlf()
        {
            return ilgtez(pbwwgu.bsxpkb(32), new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dpm))));
        }
        /// <summary>
        /// Tries dpp through mvijlh, then dpo; both rules end in mvijli, so mvijli may be reached
        /// on either path.
        /// </summary>
        public bool mvijlg()
        {
            if (!mvijlh())
                return ilgtfi(new pbwvwq.clvtuf(dpo));
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijlh()
        {
            return ilgtfi(new pbwvwq.clvtuf(dpp));
        }
        public bool mvijli()
        {
            return ilgtfi(new pbwvwq.clvtuf(dpq));
        }
        public bool mvijlj()
        {
            if (!natujz((char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(42), (char)pbwwgu.bsxpkb(150), (char)pbwwgu.bsxpkb(102)) && !natukl(pbwwgt.bsxpjy(600515)))
                return mvijjh();
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// Starts with the whole mvijlj chain, which can itself end in mvijjh, then runs a natujy
        /// check and two natujh checks before mvijjh. mvijjh can therefore be asked twice in one
        /// call.
        /// </summary>
        public bool mvijlk()
        {
            if (!mvijlj() && !natujy((char)pbwwgu.bsxpkb(128), (char)pbwwgu.bsxpkb(133)) && !natujh((char)pbwwgu.bsxpkb(72)) && !natujh((char)pbwwgu.bsxpkb(82)))
                return mvijjh();
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// The last fallback of both mvijiv and mvijlc; through dpu it reaches mvijlm and mvijlo.
        /// </summary>
        public bool mvijll()
        {
            return ilgtez(pbwwgu.bsxpkb(115), new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dpu))));
        }
        public bool mvijlm()
        {
            return ilgtfi(new pbwvwq.clvtuf(dpw));
        }
        public bool mvijln()
        {
            return mvijli();
        }
        /// <summary>
        /// Tries dpy, then mvijlq, then dpz, whose result is returned directly.
        /// </summary>
        public bool mvijlo()
        {
            if (!ilgtfi(new pbwvwq.clvtuf(dpy)) && !mvijlq())
                return ilgtfi(new pbwvwq.clvtuf(dpz));
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// Tries dqa, then mvijlr; dqa's inner rule dqc also starts with mvijlr, so mvijlr may run
        /// on both paths.
        /// </summary>
        public bool mvijlp()
        {
            if (!ilgtfi(new pbwvwq.clvtuf(dqa)))
                return mvijlr();
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// Tries two character-sequence checks that share their first two characters, then two
        /// natujp string checks, then a third natujp whose result is returned. The seven-character
        /// natujn call here also appears in dqd and dqe.
        /// </summary>
        public bool mvijlq()
        {
            if (!natujm((char)pbwwgu.bsxpkb(113), (char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(154), (char)pbwwgu.bsxpkb(154), (char)pbwwgu.bsxpkb(85)) && !natujn((char)pbwwgu.bsxpkb(113), (char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(31), (char)pbwwgu.bsxpkb(150), (char)pbwwgu.bsxpkb(67), (char)pbwwgu.bsxpkb(150), (char)pbwwgu.bsxpkb(85)) && !natujp(pbwwgt.bsxpjy(600518)) && !natujp(pbwwgt.bsxpjy(600541)))
                return natujp(pbwwgt.bsxpjy(600555));
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// Tries dqd, then dqe, then mvijlq; dqd and dqe both call mvijly.
        /// </summary>
        public bool mvijlr()
        {
            if (!ilgtfi(new pbwvwq.clvtuf(dqd)) && !ilgtfi(new pbwvwq.clvtuf(dqe)))
                return mvijlq();
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijls()
        {
            return ilgtfi(new pbwvwq.clvtuf(dqf));
        }
        public bool mvijlt()
        {
            if (!ilgtfi(new pbwvwq.clvtuf(dqi)))
                return mvijlu();
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijlu()
        {
            return ilgtfi(new pbwvwq.clvtuf(dqj));
        }
        /// <summary>
        /// Four single-character natujh checks: a success among the first three returns the
        /// bsxpkb(0) value, and the last is returned as is.
        /// </summary>
        public bool mvijlv()
        {
            if (!natujh((char)pbwwgu.bsxpkb(89)) && !natujh((char)pbwwgu.bsxpkb(124)) && !natujh((char)pbwwgu.bsxpkb(113)))
                return natujh((char)pbwwgu.bsxpkb(85));
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijlw()
        {
            if (!natukn(kbayrr))
                return mvijjh();
            return pbwwgu.bsxpkb(0) != 0;
        }
        /// <summary>
        /// Tries dqo, then mvijlw; dqo gates mvijlv behind a natujh check.
        /// </summary>
        public bool mvijlx()
        {
            if (!ilgtfi(new pbwvwq.clvtuf(dqo)))
                return mvijlw();
            return pbwwgu.bsxpkb(0) != 0;
        }
        public bool mvijly()
        {
            return ilgtfi(new pbwvwq.clvtuf(dqp));
        }
        public bool mvijlz()
        {
            return ilgtfi(new pbwvwq.clvtuf(dqs));
        }
        public bool mvijma()
        {
            return ilgtfi(new pbwvwq.clvtuf(dqu));
        }
        /// <summary>
        /// Called from many rules below, often more than once; each call builds a new delegate and
        /// goes through ilgtfm again.
        /// </summary>
        public bool mvijmb()
        {
            return ilgtfm(new pbwvwq.clvtuf(() => natujh((char)pbwwgu.bsxpkb(49))));
        }
        /// <summary>
        /// Nested ternary. A false mvijiq returns the bsxpkb(1) value at once. Otherwise ilgtfk
        /// runs ilgtfq: if that is true the bsxpkb(0) value is returned, and if not, trgkni decides
        /// using a pbwwgt.bsxpjy string.
        /// </summary>
        private bool dlf()
        {
            return !mvijiq() ? pbwwgu.bsxpkb(1) != 0 : ilgtfk(new pbwvwq.clvtuf(() => ilgtfq())) ? pbwwgu.bsxpkb(0) != 0 : trgkni(pbwwgt.bsxpjy(595458));
        }
        /// <summary>
        /// mvijiq reaches this rule through ilgtfi, and it then calls mvijir, which leads through
        /// dli and mvijis back into rules that call mvijmb.
        /// </summary>
        private bool dlh()
        {
            return !mvijmb() ? pbwwgu.bsxpkb(1) != 0 : mvijir();
        }
        /// <summary>
        /// Requires mvijis first and then runs dlk under ilgtfm. dlk calls mvijis again after
        /// mvijjl and mvijmb, so mvijis runs twice when both steps get that far.
        /// </summary>
        private bool dli()
        {
            return !mvijis() ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dlk))));
        }
        private bool dlk()
        {
            return !(mvijjl() && mvijmb()) ? pbwwgu.bsxpkb(1) != 0 : mvijis();
        }
        /// <summary>
        /// Runs dln under ilgtfm, then mvijit. Only when both hold does it run dlp under ilgtfm.
        /// doz has the same shape with dpb, mvijla and dpd.
        /// </summary>
        private bool dll()
        {
            return !(ilgtfm(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dln)))) && mvijit()) ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dlp))));
        }
        private bool dln()
        {
            return !mvijjs() ? pbwwgu.bsxpkb(1) != 0 : mvijmb();
        }
        private bool dlp()
        {
            return !mvijjr() ? pbwwgu.bsxpkb(1) != 0 : mvijmb();
        }
        /// <summary>
        /// Any one of mvijiu, dlr or mvijiw satisfies the condition, and || stops at the first true
        /// one; mvijmb then gives the result. dpe has the same shape with mvijlb and dpf.
        /// </summary>
        private bool dlq()
        {
            return !(mvijiu() || ilgtfi(new pbwvwq.clvtuf(dlr)) || mvijiw()) ? pbwwgu.bsxpkb(1) != 0 : mvijmb();
        }
        /// <summary>
        /// Both the first natujh check and mvijiq must hold before a second natujh check decides;
        /// dpf has an identical body.
        /// </summary>
        private bool dlr()
        {
            return !(natujh((char)pbwwgu.bsxpkb(125)) && mvijiq()) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(126));
        }
        /// <summary>
        /// Same two-step shape as dli and dlk: this rule tests mvijiv, then dlu tests mvijjn and
        /// mvijmb and asks mvijiv again.
        /// </summary>
        private bool dls()
        {
            return !mvijiv() ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dlu))));
        }
        private bool dlu()
        {
            return !(mvijjn() && mvijmb()) ? pbwwgu.bsxpkb(1) != 0 : mvijiv();
        }
        /// <summary>
        /// mvijiv tries this rule first, yet it calls mvijiu, which calls mvijiv again through dls;
        /// every step of that cycle passes through ilgtfi.
        /// </summary>
        private bool dlv()
        {
            return !(natujh((char)pbwwgu.bsxpkb(125)) && mvijmb() && mvijiu()) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(126));
        }
        /// <summary>
        /// The negations flip the usual shape: if any of mvijiy, mvijiz, mvijja or mvijjf is true,
        /// the bsxpkb(0) value is returned, and mvijji decides only when all four fail.
        /// </summary>
        private bool dlw()
        {
            return !(!mvijiy() && !mvijiz() && !mvijja() && !mvijjf()) ? pbwwgu.bsxpkb(0) != 0 : mvijji();
        }
        /// <summary>
        /// Needs ilgtfn over a natujh check and mvijjb; then ilgtfn over mvijje decides.
        /// </summary>
        private bool dlx()
        {
            return !(ilgtfn(new pbwvwq.clvtuf(() => natujh((char)pbwwgu.bsxpkb(127)))) && mvijjb()) ? pbwwgu.bsxpkb(1) != 0 : ilgtfn(new pbwvwq.clvtuf(() => mvijje()));
        }
        private bool dma()
        {
            return !mvijjc() ? pbwwgu.bsxpkb(1) != 0 : ilgtfn(new pbwvwq.clvtuf(() => mvijjd()));
        }
        /// <summary>
        /// A natujh check comes first; only then does ilgtfm run the two-character natujy check
        /// that mvijjc, dmf and dol also use.
        /// </summary>
        private bool dmd()
        {
            return !natujh((char)pbwwgu.bsxpkb(72)) ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => natujy((char)pbwwgu.bsxpkb(128), (char)pbwwgu.bsxpkb(133))));
        }
        private bool dmf()
        {
            return !(natujh((char)pbwwgu.bsxpkb(32)) && ilgtfn(new pbwvwq.clvtuf(dmg))) ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => natujy((char)pbwwgu.bsxpkb(128), (char)pbwwgu.bsxpkb(133))));
        }
        /// <summary>
        /// Inverted test: if the first natujh check succeeds, the bsxpkb(0) value is returned;
        /// otherwise a second natujh check decides. dmy has the same body.
        /// </summary>
        private bool dmg()
        {
            return natujh((char)pbwwgu.bsxpkb(25)) ? pbwwgu.bsxpkb(0) != 0 : natujh((char)pbwwgu.bsxpkb(127));
        }
        private bool dmi()
        {
            return !(natujh((char)pbwwgu.bsxpkb(88)) && ilgtfm(new pbwvwq.clvtuf(dmj))) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(88));
        }
        /// <summary>
        /// Passes the same character twice to natuji; on success it returns the bsxpkb(0) value,
        /// otherwise mvijjg decides.
        /// </summary>
        private bool dmj()
        {
            return natuji((char)pbwwgu.bsxpkb(88), (char)pbwwgu.bsxpkb(88)) ? pbwwgu.bsxpkb(0) != 0 : mvijjg();
        }
        private bool dml()
        {
            return !(natujh((char)pbwwgu.bsxpkb(163)) && mvijjj()) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(165));
        }
        /// <summary>
        /// Tests mvijjk, then runs dmo under ilgtfm; dmo asks mvijjk again after a natujh check.
        /// </summary>
        private bool dmm()
        {
            return !mvijjk() ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dmo))));
        }
        private bool dmo()
        {
            return !natujh((char)pbwwgu.bsxpkb(33)) ? pbwwgu.bsxpkb(1) != 0 : mvijjk();
        }
        /// <summary>
        /// Tests mvijiw, then runs dms under ilgtfm; dms asks mvijiw again after a natujh check.
        /// </summary>
        private bool dmq()
        {
            return !mvijiw() ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dms))));
        }
        private bool dms()
        {
            return !natujh((char)pbwwgu.bsxpkb(91)) ? pbwwgu.bsxpkb(1) != 0 : mvijiw();
        }
        private bool dmy()
        {
            return natujh((char)pbwwgu.bsxpkb(25)) ? pbwwgu.bsxpkb(0) != 0 : natujh((char)pbwwgu.bsxpkb(127));
        }
        private bool dmz()
        {
            return !mvijke() ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(123));
        }
        /// <summary>
        /// Three-way ternary. A failed natujh check gives the bsxpkb(1) value, and a true mvijkj
        /// gives the bsxpkb(0) value. Only otherwise does the five-character natujl check from
        /// mvijix run.
        /// </summary>
        private bool dna()
        {
            return !natujh((char)pbwwgu.bsxpkb(123)) ? pbwwgu.bsxpkb(1) != 0 : mvijkj() ? pbwwgu.bsxpkb(0) != 0 : natujl((char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(143), (char)pbwwgu.bsxpkb(32), (char)pbwwgu.bsxpkb(138), (char)pbwwgu.bsxpkb(123));
        }
        private bool dnb()
        {
            return !(mvijkd() && natujh((char)pbwwgu.bsxpkb(123))) ? pbwwgu.bsxpkb(1) != 0 : mvijkj();
        }
        private bool dnc()
        {
            return !mvijkc() ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(123));
        }
        /// <summary>
        /// Same tail as dna, but gated by mvijjz instead of a natujh check; dne shares the mvijjz
        /// gate.
        /// </summary>
        private bool dnd()
        {
            return !mvijjz() ? pbwwgu.bsxpkb(1) != 0 : mvijkj() ? pbwwgu.bsxpkb(0) != 0 : natujl((char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(143), (char)pbwwgu.bsxpkb(32), (char)pbwwgu.bsxpkb(138), (char)pbwwgu.bsxpkb(123));
        }
        private bool dne()
        {
            return !mvijjz() ? pbwwgu.bsxpkb(1) != 0 : mvijkl();
        }
        private bool dnf()
        {
            return !ilgtfn(new pbwvwq.clvtuf(() => mvijke())) ? pbwwgu.bsxpkb(1) != 0 : mvijkf();
        }
        private bool dnh()
        {
            return !(natujh((char)pbwwgu.bsxpkb(89)) && ilgtfn(new pbwvwq.clvtuf(() => mvijke())) && mvijkh()) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(89));
        }
        private bool dnj()
        {
            return !(ilgtfn(new pbwvwq.clvtuf(() => mvijke())) && mvijkf() && natujh((char)pbwwgu.bsxpkb(84))) ? pbwwgu.bsxpkb(1) != 0 : mvijkf();
        }
        /// <summary>
        /// Asks mvijkh twice within one condition, before and after the natujh check, when the
        /// earlier operands hold.
        /// </summary>
        private bool dnl()
        {
            return !(natujh((char)pbwwgu.bsxpkb(89)) && ilgtfn(new pbwvwq.clvtuf(() => mvijke())) && mvijkh() && natujh((char)pbwwgu.bsxpkb(84)) && mvijkh()) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(89));
        }
        private bool dno()
        {
            return !(natujh((char)pbwwgu.bsxpkb(113)) && mvijjc()) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(85));
        }
        /// <summary>
        /// Tests mvijki, then runs dnu under ilgtfm; dnu asks mvijki again after its natuji check.
        /// </summary>
        private bool dns()
        {
            return !mvijki() ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dnu))));
        }
        private bool dnu()
        {
            return !ilgtfm(new pbwvwq.clvtuf(() => natuji((char)pbwwgu.bsxpkb(89), (char)pbwwgu.bsxpkb(89)))) ? pbwwgu.bsxpkb(1) != 0 : mvijki();
        }
        /// <summary>
        /// Inverted: a true result from dnx, dny or mvijkl gives the bsxpkb(0) value, and mvijkk
        /// decides only when all three fail.
        /// </summary>
        private bool dnw()
        {
            return !(!ilgtfi(new pbwvwq.clvtuf(dnx)) && !ilgtfi(new pbwvwq.clvtuf(dny)) && !mvijkl()) ? pbwwgu.bsxpkb(0) != 0 : mvijkk();
        }
        /// <summary>
        /// Calls mvijkm both before and after the natujh check, so mvijkm runs twice on success;
        /// dny and dob do the same with mvijkp and mvijkk.
        /// </summary>
        private bool dnx()
        {
            return !(mvijkm() && natujh((char)pbwwgu.bsxpkb(84))) ? pbwwgu.bsxpkb(1) != 0 : mvijkm();
        }
        private bool dny()
        {
            return !(mvijkp() && natujh((char)pbwwgu.bsxpkb(84))) ? pbwwgu.bsxpkb(1) != 0 : mvijkp();
        }
        private bool dnz()
        {
            return !(mvijkm() && mvijkp()) ? pbwwgu.bsxpkb(1) != 0 : ilgtfk(new pbwvwq.clvtuf(() => mvijlk()));
        }
        private bool dob()
        {
            return !(mvijkk() && natujh((char)pbwwgu.bsxpkb(84))) ? pbwwgu.bsxpkb(1) != 0 : mvijkk();
        }
        /// <summary>
        /// Inverted choice: a true mvijkn gives the bsxpkb(0) value, otherwise mvijko decides; doj
        /// has the same shape with mvijkq and mvijkr.
        /// </summary>
        private bool dod()
        {
            return mvijkn() ? pbwwgu.bsxpkb(0) != 0 : mvijko();
        }
        private bool doe()
        {
            return !natujh((char)pbwwgu.bsxpkb(38)) ? pbwwgu.bsxpkb(1) != 0 : mvijko();
        }
        private bool dof()
        {
            return !natuji((char)pbwwgu.bsxpkb(30), (char)pbwwgu.bsxpkb(138)) ? pbwwgu.bsxpkb(1) != 0 : natujy((char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(31));
        }
        private bool dog()
        {
            return !(natujh((char)pbwwgu.bsxpkb(30)) && natujy((char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(32))) ? pbwwgu.bsxpkb(1) != 0 : natujy((char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(42));
        }
        private bool doh()
        {
            return !(natujy((char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(147)) && natujy((char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(42))) ? pbwwgu.bsxpkb(1) != 0 : natujy((char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(42));
        }
        /// <summary>
        /// The condition and the result are the same natujy call, so the call is made twice when
        /// the first one returns true.
        /// </summary>
        private bool doi()
        {
            return !natujy((char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(42)) ? pbwwgu.bsxpkb(1) != 0 : natujy((char)pbwwgu.bsxpkb(76), (char)pbwwgu.bsxpkb(42));
        }
        private bool doj()
        {
            return mvijkq() ? pbwwgu.bsxpkb(0) != 0 : mvijkr();
        }
        private bool dok()
        {
            return !natujh((char)pbwwgu.bsxpkb(38)) ? pbwwgu.bsxpkb(1) != 0 : mvijkr();
        }
        private bool dol()
        {
            return !natujy((char)pbwwgu.bsxpkb(129), (char)pbwwgu.bsxpkb(133)) ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => natujy((char)pbwwgu.bsxpkb(128), (char)pbwwgu.bsxpkb(133))));
        }
        /// <summary>
        /// Needs mvijkk, a natujh check and mvijkv before a second natujh check decides; doq
        /// differs only in using mvijku first.
        /// </summary>
        private bool doo()
        {
            return !(mvijkk() && natujh((char)pbwwgu.bsxpkb(125)) && mvijkv()) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(126));
        }
        private bool doq()
        {
            return !(mvijku() && natujh((char)pbwwgu.bsxpkb(125)) && mvijkv()) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(126));
        }
        /// <summary>
        /// Tests mvijkw, then runs dot under ilgtfm; dot asks mvijkw again after a natujh check.
        /// </summary>
        private bool dor()
        {
            return !mvijkw() ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dot))));
        }
        private bool dot()
        {
            return !natujh((char)pbwwgu.bsxpkb(91)) ? pbwwgu.bsxpkb(1) != 0 : mvijkw();
        }
        private bool dov()
        {
            return !mvijmb() ? pbwwgu.bsxpkb(1) != 0 : mvijky();
        }
        /// <summary>
        /// Tests mvijkz, then runs doy under ilgtfm; doy asks mvijkz again after mvijld and mvijmb.
        /// </summary>
        private bool dow()
        {
            return !mvijkz() ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(doy))));
        }
        private bool doy()
        {
            return !(mvijld() && mvijmb()) ? pbwwgu.bsxpkb(1) != 0 : mvijkz();
        }
        private bool doz()
        {
            return !(ilgtfm(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dpb)))) && mvijla()) ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dpd))));
        }
        private bool dpb()
        {
            return !mvijjs() ? pbwwgu.bsxpkb(1) != 0 : mvijmb();
        }
        private bool dpd()
        {
            return !mvijjr() ? pbwwgu.bsxpkb(1) != 0 : mvijmb();
        }
        private bool dpe()
        {
            return !(mvijlb() || ilgtfi(new pbwvwq.clvtuf(dpf)) || mvijiw()) ? pbwwgu.bsxpkb(1) != 0 : mvijmb();
        }
        private bool dpf()
        {
            return !(natujh((char)pbwwgu.bsxpkb(125)) && mvijiq()) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(126));
        }
        /// <summary>
        /// Tests mvijlc, then runs dpj under ilgtfm; dpj asks mvijlc again after mvijle and mvijmb.
        /// </summary>
        private bool dpg()
        {
            return !mvijlc() ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dpj))));
        }
        private bool dpj()
        {
            return !(mvijle() && mvijmb()) ? pbwwgu.bsxpkb(1) != 0 : mvijlc();
        }
        private bool dpk()
        {
            return !(natujh((char)pbwwgu.bsxpkb(125)) && mvijmb() && mvijiu()) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(126));
        }
        /// <summary>
        /// Either mvijlg or mvijli satisfies the condition, and then ilgtfk runs a natujh check.
        /// </summary>
        private bool dpm()
        {
            return !(mvijlg() || mvijli()) ? pbwwgu.bsxpkb(1) != 0 : ilgtfk(new pbwvwq.clvtuf(() => natujh((char)pbwwgu.bsxpkb(113))));
        }
        private bool dpo()
        {
            return !(mvijjz() || mvijjw()) ? pbwwgu.bsxpkb(1) != 0 : mvijli();
        }
        private bool dpp()
        {
            return !natujh((char)pbwwgu.bsxpkb(123)) ? pbwwgu.bsxpkb(1) != 0 : mvijli();
        }
        /// <summary>
        /// Tests mvijlj, then runs mvijlk under ilgtfm; mvijlk starts with mvijlj again.
        /// </summary>
        private bool dpq()
        {
            return !mvijlj() ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => mvijlk()));
        }
        /// <summary>
        /// ilgtfn over mvijlm must hold, and then mvijlo decides; dpw has the same shape with
        /// mvijjw and mvijln.
        /// </summary>
        private bool dpu()
        {
            return !ilgtfn(new pbwvwq.clvtuf(() => mvijlm())) ? pbwwgu.bsxpkb(1) != 0 : mvijlo();
        }
        private bool dpw()
        {
            return !ilgtfn(new pbwvwq.clvtuf(() => mvijjw())) ? pbwwgu.bsxpkb(1) != 0 : mvijln();
        }
        /// <summary>
        /// Needs mvijlz and mvijlp before mvijma decides.
        /// </summary>
        private bool dpy()
        {
            return !(mvijlz() && mvijlp()) ? pbwwgu.bsxpkb(1) != 0 : mvijma();
        }
        private bool dpz()
        {
            return !(natujh((char)pbwwgu.bsxpkb(113)) && mvijlu()) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(85));
        }
        private bool dqa()
        {
            return !ilgtfn(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dqc)))) ? pbwwgu.bsxpkb(1) != 0 : mvijls();
        }
        private bool dqc()
        {
            return !mvijlr() ? pbwwgu.bsxpkb(1) != 0 : mvijly();
        }
        /// <summary>
        /// dqd and dqe use the same seven-character natujn call on opposite sides: here it gives
        /// the result after natujp and mvijly, while dqe tests it first.
        /// </summary>
        private bool dqd()
        {
            return !(natujp(pbwwgt.bsxpjy(595479)) && mvijly()) ? pbwwgu.bsxpkb(1) != 0 : natujn((char)pbwwgu.bsxpkb(113), (char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(31), (char)pbwwgu.bsxpkb(150), (char)pbwwgu.bsxpkb(67), (char)pbwwgu.bsxpkb(150), (char)pbwwgu.bsxpkb(85));
        }
        private bool dqe()
        {
            return !(natujn((char)pbwwgu.bsxpkb(113), (char)pbwwgu.bsxpkb(124), (char)pbwwgu.bsxpkb(31), (char)pbwwgu.bsxpkb(150), (char)pbwwgu.bsxpkb(67), (char)pbwwgu.bsxpkb(150), (char)pbwwgu.bsxpkb(85)) && mvijly()) ? pbwwgu.bsxpkb(1) != 0 : natujp(pbwwgt.bsxpjy(595490));
        }
        private bool dqf()
        {
            return !mvijlt() ? pbwwgu.bsxpkb(1) != 0 : ilgtfn(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dqh))));
        }
        private bool dqh()
        {
            return !natujh((char)pbwwgu.bsxpkb(84)) ? pbwwgu.bsxpkb(1) != 0 : mvijlt();
        }
        /// <summary>
        /// Calls mvijmb twice in one condition, once before and once after mvijlu, before a natujh
        /// check decides.
        /// </summary>
        private bool dqi()
        {
            return !(natujh((char)pbwwgu.bsxpkb(113)) && mvijmb() && mvijlu() && mvijmb()) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(85));
        }
        /// <summary>
        /// The ilgtfl-wrapped mvijlx call appears both here and in dqm, so mvijlx runs again
        /// whenever dqm gets past mvijmb.
        /// </summary>
        private bool dqj()
        {
            return !ilgtfl(new pbwvwq.clvtuf(() => mvijlx())) ? pbwwgu.bsxpkb(1) != 0 : ilgtfm(new pbwvwq.clvtuf(() => ilgtfi(new pbwvwq.clvtuf(dqm))));
        }
        private bool dqm()
        {
            return !mvijmb() ? pbwwgu.bsxpkb(1) != 0 : ilgtfl(new pbwvwq.clvtuf(() => mvijlx()));
        }
        private bool dqo()
        {
            return !natujh((char)pbwwgu.bsxpkb(89)) ? pbwwgu.bsxpkb(1) != 0 : mvijlv();
        }
        /// <summary>
        /// The same ilgtfn-wrapped natujh check appears in both the condition and the result, so it
        /// is built and run twice on success; dqs and dqu each use it once.
        /// </summary>
        private bool dqp()
        {
            return !(ilgtfn(new pbwvwq.clvtuf(() => natujh((char)pbwwgu.bsxpkb(49)))) && natujh((char)pbwwgu.bsxpkb(91))) ? pbwwgu.bsxpkb(1) != 0 : ilgtfn(new pbwvwq.clvtuf(() => natujh((char)pbwwgu.bsxpkb(49))));
        }
        private bool dqs()
        {
            return !natujh((char)pbwwgu.bsxpkb(113)) ? pbwwgu.bsxpkb(1) != 0 : ilgtfn(new pbwvwq.clvtuf(() => natujh((char)pbwwgu.bsxpkb(49))));
        }
        private bool dqu()
        {
            return !ilgtfn(new pbwvwq.clvtuf(() => natujh((char)pbwwgu.bsxpkb(49)))) ? pbwwgu.bsxpkb(1) != 0 : natujh((char)pbwwgu.bsxpkb(85));
        }
    }
}
