/*
 * Holds the numbers, flags, string and links (to dquthf, dqutim and another dqutio) of one object,
 * and writes them to a Stream as a fixed sequence of static byte arrays mixed with values passed
 * through xgvapl. The static constructor fills 24 byte arrays once for all instances. The two
 * constructors either copy another instance or set starting values, and the hnwq setters change
 * fields before output. xsbeii writes the main body, with a second layout when ambche equals
 * dquyjj.rdaihh(1199); hnwqbq writes a shorter sequence driven by ambcfg, ambcjp and ambcjh.
 * hnwqac folds a linked instance's counts into ambcjh, so it only changes hnwqbq's output when it
 * is called before hnwqbq.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class dqutio : dqutgm, dqutgk, dqutgj, dqutem
    {
        /// <summary>
        /// Public integer constants. Several share a value (ambchi and ambchu are both 1, ambchh
        /// and ambchy both 2, ambchk and ambchm both 1000), so a caller holding only the number
        /// cannot tell which constant it came from.
        /// </summary>
        public const int ambchh = 2;
        public const int ambchi = 1;
        public const int ambchj = 0;
        public const int ambchk = 1000;
        public const int ambchl = 1022;
        public const int ambchm = 1000;
        public const int ambchn = 1023;
        public const int ambcho = 1006;
        public const int ambchp = 3;
        public const int ambchq = 5;
        public const int ambchr = 1004;
        public const int ambchs = 1002;
        public const int ambcht = 1255;
        public const int ambchu = 1;
        public const int ambchv = 1005;
        public const int ambchw = 1007;
        public const int ambchx = -1;
        public const int ambchy = 2;
        public const int ambchz = 4;
        public const int ambcia = 1003;
        public const int ambcib = 1001;
        /// <summary>
        /// Byte sequences shared by every instance, each set once in the static constructor and
        /// written as-is by xsbeii and hnwqbq.
        /// </summary>
        private static readonly byte[] ambcic;
        private static readonly byte[] ambcid;
        private static readonly byte[] ambcie;
        private static readonly byte[] ambcif;
        private static readonly byte[] ambcig;
        private static readonly byte[] ambcih;
        private static readonly byte[] ambcii;
        private static readonly byte[] ambcij;
        private static readonly byte[] ambcik;
        private static readonly byte[] ambcil;
        private static readonly byte[] ambcim;
        private static readonly byte[] ambcin;
        private static readonly byte[] ambcio;
        private static readonly byte[] ambcip;
        private static readonly byte[] ambciq;
        private static readonly byte[] ambcir;
        private static readonly byte[] ambcis;
        private static readonly byte[] ambcit;
        private static readonly byte[] ambciu;
        private static readonly byte[] ambciv;
        private static readonly byte[] ambciw;
        private static readonly byte[] ambcix;
        private static readonly byte[] ambciy;
        private static readonly byte[] ambciz;

        /// <summary>
        /// Selects which dquthh array hnwqbq writes. It is never set by the second constructor, so
        /// it keeps the int default 0 unless hnwqav changes it.
        /// </summary>
        private int ambcfg;

        /// <summary>
        /// String that xsbeii hands to ambcag.ilsfcp, but only in the layout taken when ambche
        /// equals dquyjj.rdaihh(1199).
        /// </summary>
        private string ambcja;

        private dqutdq ambcjb;

        /// <summary>
        /// Read by other instances through hnwqaf, when hnwqac adds it into their ambcjh.
        /// </summary>
        private int ambcjc;

        /// <summary>
        /// Used by xsbeii only in the rdaihh(1199) layout, where its fnsssi value replaces
        /// ambcje's.
        /// </summary>
        private dquthf ambcjd;

        /// <summary>
        /// xsbeii dereferences this without a null check, through fnsssi and hnwqah().snypld, and
        /// hnwqbq does the same through fnsssj. It must therefore be set before either writer runs;
        /// the second constructor does this.
        /// </summary>
        private dquthf ambcje;

        /// <summary>
        /// When true, xsbeii writes ambcii after the ambcjm value.
        /// </summary>
        private bool ambcjf;

        /// <summary>
        /// When true, xsbeii writes ambciw right after the ambcjm value, before any ambcii.
        /// </summary>
        private bool ambcjg;

        /// <summary>
        /// Running total that hnwqac adds to and hnwqbc overwrites. hnwqbq writes it only when
        /// ambcjp is positive.
        /// </summary>
        private int ambcjh;

        /// <summary>
        /// Starts at -1, and the copy constructor only copies another instance's value. While it
        /// stays -1, xsbeii skips the block that writes ambcin, ambcih and this number.
        /// </summary>
        private readonly int ambcji = -1;

        /// <summary>
        /// Written by xsbeii in the normal layout. A 0 is written in front of it when it is below
        /// dquyjj.rdaihh(14).
        /// </summary>
        private int ambcjj;

        /// <summary>
        /// Linked instance whose hnwqai and hnwqaf values hnwqac adds to this one's ambcjh. A null
        /// link makes hnwqac do nothing.
        /// </summary>
        private dqutio ambcjk;

        private int ambcjl;

        private int ambcjm;

        private dqutim ambcjn;

        private int ambcjo;

        private int ambcjp;

        /// <summary>
        /// Taken from ambcag.ilsfcv() by both constructors, including the copy constructor, so a
        /// copy gets a fresh value instead of the source's. xsbeii writes it after ambciv.
        /// </summary>
        private readonly int ambcjq;

        /// <summary>
        /// Gate for hnwqab, which writes nothing unless this is greater than 0.
        /// </summary>
        private int ambcjr;

        private int ambcjs;

        /// <summary>
        /// Selector that xsbeii tests to pick the value written twice near the start, and to choose
        /// between its two layouts. It starts at -1.
        /// </summary>
        private int ambche = -1;

        /// <summary>
        /// Loads each shared byte array once per type by passing a string from dquyji.rdaihe
        /// through dqutdt.lcnfjw. ambcim and ambciq get the same argument, and so do ambcil and
        /// ambcir.
        /// </summary>
        static dqutio()
        {
            ambcic = dqutdt.lcnfjw(dquyji.rdaihe(512208));
            ambcid = dqutdt.lcnfjw(dquyji.rdaihe(512274));
            ambcie = dqutdt.lcnfjw(dquyji.rdaihe(512295));
            ambcif = dqutdt.lcnfjw(dquyji.rdaihe(512400));
            ambcig = dqutdt.lcnfjw(dquyji.rdaihe(512326));
            ambcih = dqutdt.lcnfjw(dquyji.rdaihe(512298));
            ambcii = dqutdt.lcnfjw(dquyji.rdaihe(512371));
            ambcij = dqutdt.lcnfjw(dquyji.rdaihe(512404));
            ambcik = dqutdt.lcnfjw(dquyji.rdaihe(512253));
            ambcil = dqutdt.lcnfjw(dquyji.rdaihe(512308));
            ambcim = dqutdt.lcnfjw(dquyji.rdaihe(512239));
            ambcin = dqutdt.lcnfjw(dquyji.rdaihe(512388));
            ambcio = dqutdt.lcnfjw(dquyji.rdaihe(512312));
            ambcip = dqutdt.lcnfjw(dquyji.rdaihe(512340));
            ambciq = dqutdt.lcnfjw(dquyji.rdaihe(512239));
            ambcir = dqutdt.lcnfjw(dquyji.rdaihe(512308));
            ambcis = dqutdt.lcnfjw(dquyji.rdaihe(512207));
            ambcit = dqutdt.lcnfjw(dquyji.rdaihe(512349));
            ambciu = dqutdt.lcnfjw(dquyji.rdaihe(512336));
            ambciv = dqutdt.lcnfjw(dquyji.rdaihe(512267));
            ambciw = dqutdt.lcnfjw(dquyji.rdaihe(512224));
            ambcix = dqutdt.lcnfjw(dquyji.rdaihe(512367));
            ambciy = dqutdt.lcnfjw(dquyji.rdaihe(512410));
            ambciz = dqutdt.lcnfjw(dquyji.rdaihe(512198));
        }

        /// <summary>
        /// Copies every field of afrp except ambcjq, which is fetched again from ambcag. The
        /// reference fields (ambcjb, ambcjd, ambcje, ambcjk, ambcjn) are shared with afrp rather
        /// than duplicated, so changing those objects through one instance is seen by the other.
        /// </summary>
        public dqutio(dqutio afrp)
            : base(afrp.ambcag)
        {
            ambcja = afrp.ambcja;
            ambcjb = afrp.ambcjb;
            ambcjc = afrp.ambcjc;
            ambcjd = afrp.ambcjd;
            ambcje = afrp.ambcje;
            ambcjf = afrp.ambcjf;
            ambcjg = afrp.ambcjg;
            ambcjh = afrp.ambcjh;
            ambcji = afrp.ambcji;
            ambcjj = afrp.ambcjj;
            ambcjk = afrp.ambcjk;
            ambcjl = afrp.ambcjl;
            ambcjm = afrp.ambcjm;
            ambcjn = afrp.ambcjn;
            ambcjo = afrp.ambcjo;
            ambcjp = afrp.ambcjp;
            ambcjq = ambcag.ilsfcv();
            ambcjr = afrp.ambcjr;
            ambcjs = afrp.ambcjs;
            ambche = afrp.ambche;
            ambcfg = afrp.ambcfg;
            // ambcai and ambcah are inherited fields; copying them keeps hnwqbq's optional ambcai
            // write the same for the copy.
            ambcai = afrp.ambcai;
            ambcah = afrp.ambcah;
        }

        /// <summary>
        /// Builds a fresh instance over afrq and links it to afrr. ambche starts at -1, and ambcja,
        /// ambcjg and ambcjm get starting values from dquyji and dquyjj.
        /// </summary>
        public dqutio(dqutje afrq, dqutim afrr)
            : base(afrq)
        {
            ambcja = dquyji.rdaihe(512217);
            ambcjg = dquyjj.rdaihh(1) != 0;
            ambcjm = dquyjj.rdaihh(1);
            ambcjq = ambcag.ilsfcv();
            ambche = -1;
            ambcjn = afrr;
            // Creates both dquthf values up front so the writers have non-null objects to
            // dereference. ambcje is passed in ready-made, while hnwqay wraps its dqutdw in a new
            // dquthf bound to ambcag.
            hnwqbb(new dquthf(ambcag, new dqutdw(dquyjj.rdaihh(2), dquyjj.rdaihj(121), 0, new dqutdm(0, 0, 0))));
            hnwqay(new dqutdw(dquyjj.rdaihh(3), dquyjj.rdaihj(121), 0, new dqutdm(0, 0, 0)));
        }

        /// <summary>
        /// Writes dqutim.ambcgt followed by ambcjr's bytes, and writes nothing at all when ambcjr
        /// is 0 or negative.
        /// </summary>
        protected void hnwqab(Stream afrs)
        {
            if (ambcjr > 0)
            {
                afrs.Write(dqutim.ambcgt, 0, dqutim.ambcgt.Length);
                afrs.Write(xgvapl(ambcjr), 0, xgvapl(ambcjr).Length);
            }
        }

        /// <summary>
        /// Adds the linked instance's ambcjh and ambcjc onto this one's ambcjh. For example, with a
        /// link holding 10 and 4 and a local value of 2, the result is 16. Each call adds again, so
        /// calling it twice counts the link twice.
        /// </summary>
        protected internal void hnwqac()
        {
            if (ambcjk != null)
            {
                ambcjh += ambcjk.hnwqai() + ambcjk.hnwqaf();
            }
        }

        public int hnwqad()
        {
            return ambcfg;
        }

        public string hnwqae()
        {
            return ambcja;
        }

        public int hnwqaf()
        {
            return ambcjc;
        }

        public dquthf hnwqag()
        {
            return ambcjd;
        }

        public dquthf hnwqah()
        {
            return ambcje;
        }

        public int hnwqai()
        {
            return ambcjh;
        }

        public int hnwqaj()
        {
            return ambcjs;
        }

        public int hnwqak()
        {
            return ambcjj;
        }

        public int hnwqal()
        {
            return ambcjr;
        }

        public dqutio hnwqam()
        {
            return ambcjk;
        }

        public int hnwqan()
        {
            return ambcjl;
        }

        public int hnwqao()
        {
            return ambcjm;
        }

        public int hnwqap()
        {
            return ambche;
        }

        public dqutim hnwqaq()
        {
            return ambcjn;
        }

        public int hnwqar()
        {
            return ambcjo;
        }

        public int hnwqas()
        {
            return ambcjp;
        }

        public bool hnwqat()
        {
            return ambcjf;
        }

        public bool hnwqau()
        {
            return ambcjg;
        }

        public void hnwqav(int afrt)
        {
            ambcfg = afrt;
        }

        public void hnwqaw(string afru)
        {
            ambcja = afru;
        }

        public void hnwqax(dqutdq afrv)
        {
            ambcjb = afrv;
        }

        /// <summary>
        /// Unlike hnwqba, which stores the given dquthf itself, this wraps a dqutdw in a new dquthf
        /// bound to this instance's ambcag.
        /// </summary>
        public void hnwqay(dqutdw afrw)
        {
            ambcjd = new dquthf(ambcag, afrw);
        }

        public void hnwqaz(int afrx)
        {
            ambcjc = afrx;
        }

        public void hnwqba(dquthf afry)
        {
            ambcjd = afry;
        }

        public void hnwqbb(dquthf afrz)
        {
            ambcje = afrz;
        }

        public void hnwqbc(int afsa)
        {
            ambcjh = afsa;
        }

        public void hnwqbd(bool afsb)
        {
            ambcjf = afsb;
        }

        public void hnwqbe(int afsc)
        {
            ambcjs = afsc;
        }

        public void hnwqbf(int afsd)
        {
            ambcjj = afsd;
        }

        public void hnwqbg(int afse)
        {
            ambcjr = afse;
        }

        public void hnwqbh(dqutio afsf)
        {
            ambcjk = afsf;
        }

        public void hnwqbi(int afsg)
        {
            ambcjl = afsg;
        }

        public void hnwqbj(int afsh)
        {
            ambcjm = afsh;
        }

        public void hnwqbk(int afsi)
        {
            ambche = afsi;
        }

        public void hnwqbl(dqutim afsj)
        {
            ambcjn = afsj;
        }

        public void hnwqbm(int afsk)
        {
            ambcjo = afsk;
        }

        public void hnwqbn(int afsl)
        {
            ambcjp = afsl;
        }

        public void hnwqbo(bool afsm)
        {
            ambcjg = afsm;
        }

        public override void ysifim(Stream chuk)
        {
        }

        /// <summary>
        /// Writes the main body in a fixed order, so moving any Write changes the bytes produced.
        /// After dqutgm.ambcaf, ambcic and ambciy, a value is picked from ambche and written. The
        /// same value is written again after ambciz.
        /// </summary>
        public void xsbeii(Stream chvn)
        {
            chvn.Write(dqutgm.ambcaf, 0, dqutgm.ambcaf.Length);
            chvn.Write(ambcic, 0, ambcic.Length);
            chvn.Write(ambciy, 0, ambciy.Length);
            // The first check matches ambche against an offset from dquyjj.rdaihh(1); if none of
            // cases 0 to 4 match, it falls to a second table offset from dquyjj.rdaihh(61).
            // Anything at or above rdaihh(61) that no case catches writes its distance from
            // rdaihh(61): a value ten above it writes 10. A value below that threshold that
            // matches no case writes nothing here.
            int kind = ambche;
            if (kind <= dquyjj.rdaihh(4333))
            {
                switch (kind - dquyjj.rdaihh(1))
                {
                    case 0:
                        chvn.Write(xgvapl(0), 0, xgvapl(0).Length);
                        break;
                    case 1:
                        chvn.Write(xgvapl(dquyjj.rdaihh(3)), 0, xgvapl(dquyjj.rdaihh(3)).Length);
                        break;
                    case 2:
                        chvn.Write(xgvapl(dquyjj.rdaihh(13)), 0, xgvapl(dquyjj.rdaihh(13)).Length);
                        break;
                    case 3:
                        chvn.Write(xgvapl(dquyjj.rdaihh(1)), 0, xgvapl(dquyjj.rdaihh(1)).Length);
                        break;
                    case 4:
                        chvn.Write(xgvapl(dquyjj.rdaihh(2)), 0, xgvapl(dquyjj.rdaihh(2)).Length);
                        break;
                    default:
                        switch (kind - dquyjj.rdaihh(61))
                        {
                            case 0:
                                chvn.Write(xgvapl(0), 0, xgvapl(0).Length);
                                break;
                            case 1:
                                chvn.Write(xgvapl(dquyjj.rdaihh(1)), 0, xgvapl(dquyjj.rdaihh(1)).Length);
                                break;
                            case 2:
                                chvn.Write(xgvapl(dquyjj.rdaihh(2)), 0, xgvapl(dquyjj.rdaihh(2)).Length);
                                break;
                            case 3:
                                chvn.Write(xgvapl(dquyjj.rdaihh(3)), 0, xgvapl(dquyjj.rdaihh(3)).Length);
                                break;
                            case 4:
                                chvn.Write(xgvapl(dquyjj.rdaihh(33)), 0, xgvapl(dquyjj.rdaihh(33)).Length);
                                break;
                            case 5:
                                chvn.Write(xgvapl(dquyjj.rdaihh(13)), 0, xgvapl(dquyjj.rdaihh(13)).Length);
                                break;
                            case 6:
                                chvn.Write(xgvapl(dquyjj.rdaihh(26)), 0, xgvapl(dquyjj.rdaihh(26)).Length);
                                break;
                            case 7:
                                chvn.Write(xgvapl(dquyjj.rdaihh(32)), 0, xgvapl(dquyjj.rdaihh(32)).Length);
                                break;
                            default:
                                if (ambche >= dquyjj.rdaihh(61))
                                {
                                    chvn.Write(xgvapl(ambche - dquyjj.rdaihh(61)), 0, xgvapl(ambche - dquyjj.rdaihh(61)).Length);
                                }

                                break;
                        }

                        break;
                }
            }
            else if (kind == dquyjj.rdaihh(4334))
            {
                chvn.Write(xgvapl(dquyjj.rdaihh(85)), 0, xgvapl(dquyjj.rdaihh(85)).Length);
            }
            else if (kind == dquyjj.rdaihh(1199))
            {
                chvn.Write(xgvapl(dquyjj.rdaihh(86)), 0, xgvapl(dquyjj.rdaihh(86)).Length);
            }
            else if (kind == dquyjj.rdaihh(4230))
            {
                chvn.Write(xgvapl(dquyjj.rdaihh(25)), 0, xgvapl(dquyjj.rdaihh(25)).Length);
            }
            else if (ambche >= dquyjj.rdaihh(61))
            {
                chvn.Write(xgvapl(ambche - dquyjj.rdaihh(61)), 0, xgvapl(ambche - dquyjj.rdaihh(61)).Length);
            }

            chvn.Write(ambciz, 0, ambciz.Length);
            // Repeats the selection above, so the value is written a second time, after ambciz.
            kind = ambche;
            if (kind <= dquyjj.rdaihh(4333))
            {
                switch (kind - dquyjj.rdaihh(1))
                {
                    case 0:
                        chvn.Write(xgvapl(0), 0, xgvapl(0).Length);
                        break;
                    case 1:
                        chvn.Write(xgvapl(dquyjj.rdaihh(3)), 0, xgvapl(dquyjj.rdaihh(3)).Length);
                        break;
                    case 2:
                        chvn.Write(xgvapl(dquyjj.rdaihh(13)), 0, xgvapl(dquyjj.rdaihh(13)).Length);
                        break;
                    case 3:
                        chvn.Write(xgvapl(dquyjj.rdaihh(1)), 0, xgvapl(dquyjj.rdaihh(1)).Length);
                        break;
                    case 4:
                        chvn.Write(xgvapl(dquyjj.rdaihh(2)), 0, xgvapl(dquyjj.rdaihh(2)).Length);
                        break;
                    default:
                        switch (kind - dquyjj.rdaihh(61))
                        {
                            case 0:
                                chvn.Write(xgvapl(0), 0, xgvapl(0).Length);
                                break;
                            case 1:
                                chvn.Write(xgvapl(dquyjj.rdaihh(1)), 0, xgvapl(dquyjj.rdaihh(1)).Length);
                                break;
                            case 2:
                                chvn.Write(xgvapl(dquyjj.rdaihh(2)), 0, xgvapl(dquyjj.rdaihh(2)).Length);
                                break;
                            case 3:
                                chvn.Write(xgvapl(dquyjj.rdaihh(3)), 0, xgvapl(dquyjj.rdaihh(3)).Length);
                                break;
                            case 4:
                                chvn.Write(xgvapl(dquyjj.rdaihh(33)), 0, xgvapl(dquyjj.rdaihh(33)).Length);
                                break;
                            case 5:
                                chvn.Write(xgvapl(dquyjj.rdaihh(13)), 0, xgvapl(dquyjj.rdaihh(13)).Length);
                                break;
                            case 6:
                                chvn.Write(xgvapl(dquyjj.rdaihh(26)), 0, xgvapl(dquyjj.rdaihh(26)).Length);
                                break;
                            case 7:
                                chvn.Write(xgvapl(dquyjj.rdaihh(32)), 0, xgvapl(dquyjj.rdaihh(32)).Length);
                                break;
                            default:
                                if (ambche >= dquyjj.rdaihh(61))
                                {
                                    chvn.Write(xgvapl(ambche - dquyjj.rdaihh(61)), 0, xgvapl(ambche - dquyjj.rdaihh(61)).Length);
                                }

                                break;
                        }

                        break;
                }
            }
            else if (kind == dquyjj.rdaihh(4334))
            {
                chvn.Write(xgvapl(dquyjj.rdaihh(85)), 0, xgvapl(dquyjj.rdaihh(85)).Length);
            }
            else if (kind == dquyjj.rdaihh(1199))
            {
                chvn.Write(xgvapl(dquyjj.rdaihh(86)), 0, xgvapl(dquyjj.rdaihh(86)).Length);
            }
            else if (kind == dquyjj.rdaihh(4230))
            {
                chvn.Write(xgvapl(dquyjj.rdaihh(25)), 0, xgvapl(dquyjj.rdaihh(25)).Length);
            }
            else if (ambche >= dquyjj.rdaihh(61))
            {
                chvn.Write(xgvapl(ambche - dquyjj.rdaihh(61)), 0, xgvapl(ambche - dquyjj.rdaihh(61)).Length);
            }

            // Fixed tail with two literal zero values, then ambcjs and ambcjm, each after its own
            // marker array.
            chvn.Write(ambcid, 0, ambcid.Length);
            chvn.Write(xgvapl(0), 0, xgvapl(0).Length);
            chvn.Write(ambcie, 0, ambcie.Length);
            chvn.Write(xgvapl(0), 0, xgvapl(0).Length);
            chvn.Write(ambcig, 0, ambcig.Length);
            chvn.Write(xgvapl(ambcjs), 0, xgvapl(ambcjs).Length);
            chvn.Write(ambcip, 0, ambcip.Length);
            chvn.Write(xgvapl(ambcjm), 0, xgvapl(ambcjm).Length);
            if (ambcjg)
            {
                chvn.Write(ambciw, 0, ambciw.Length);
            }

            if (ambcjf)
            {
                chvn.Write(ambcii, 0, ambcii.Length);
            }

            chvn.Write(ambcio, 0, ambcio.Length);
            // Only runs when ambcji differs from -1. It writes two marker arrays, a 0 and then
            // ambcji.
            if (ambcji != -1)
            {
                chvn.Write(ambcin, 0, ambcin.Length);
                chvn.Write(ambcih, 0, ambcih.Length);
                chvn.Write(xgvapl(0), 0, xgvapl(0).Length);
                chvn.Write(xgvapl(ambcji), 0, xgvapl(ambcji).Length);
            }

            chvn.Write(dqutgm.ambcaf, 0, dqutgm.ambcaf.Length);
            chvn.Write(ambcix, 0, ambcix.Length);
            chvn.Write(ambciv, 0, ambciv.Length);
            chvn.Write(xgvapl(ambcjq), 0, xgvapl(ambcjq).Length);
            // Two layouts. In the normal one, ambcjj is written between ambcis and ambcit, with a
            // leading 0 when it is below dquyjj.rdaihh(14). When ambche equals rdaihh(1199),
            // ambcja is written through ambcag.ilsfcp between ambciq and ambcir instead.
            if (ambche != dquyjj.rdaihh(1199))
            {
                chvn.Write(ambcis, 0, ambcis.Length);
                if (ambcjj < dquyjj.rdaihh(14))
                {
                    chvn.Write(xgvapl(0), 0, xgvapl(0).Length);
                }

                chvn.Write(xgvapl(ambcjj), 0, xgvapl(ambcjj).Length);
                chvn.Write(ambcit, 0, ambcit.Length);
            }
            else
            {
                chvn.Write(ambciq, 0, ambciq.Length);
                ambcag.ilsfcp(chvn, ambcja, false, false);
                chvn.Write(ambcir, 0, ambcir.Length);
            }

            chvn.Write(dqutgm.ambcac, 0, dqutgm.ambcac.Length);
            chvn.Write(dqutgm.ambcaf, 0, dqutgm.ambcaf.Length);
            chvn.Write(ambcik, 0, ambcik.Length);
            // Same layout test as above. The normal layout adds ambcim before ambcil.
            if (ambche != dquyjj.rdaihh(1199))
            {
                chvn.Write(ambcim, 0, ambcim.Length);
            }

            chvn.Write(ambcil, 0, ambcil.Length);
            chvn.Write(dqutgm.ambcac, 0, dqutgm.ambcac.Length);
            chvn.Write(dquthg.ambcgd, 0, dquthg.ambcgd.Length);
            // Chooses whose fnsssi value is written: ambcje normally, ambcjd in the rdaihh(1199)
            // layout. Whichever one is chosen must not be null.
            if (ambche != dquyjj.rdaihh(1199))
            {
                chvn.Write(xgvapl(ambcje.fnsssi()), 0, xgvapl(ambcje.fnsssi()).Length);
            }
            else
            {
                chvn.Write(xgvapl(ambcjd.fnsssi()), 0, xgvapl(ambcjd.fnsssi()).Length);
            }

            // This array is not cached in a static field, so dqutdt.lcnfjw runs twice on every
            // call to xsbeii.
            chvn.Write(dqutdt.lcnfjw(dquyji.rdaihe(512220)), 0, dqutdt.lcnfjw(dquyji.rdaihe(512220)).Length);
            // Passes a new dquthd, built from ambcje's snypld, to ehxidb on the object returned by
            // ambcag.ilsfcr(), and writes that result's bytes.
            byte[] indexBytes = xgvapl(ambcag.ilsfcr().ehxidb(new dquthd(ambcag, hnwqah().snypld)));
            chvn.Write(indexBytes, 0, indexBytes.Length);
            hnwqbp(chvn);
            chvn.Write(dqutgm.ambcac, 0, dqutgm.ambcac.Length);
            // Last step, after the closing dqutgm.ambcac, hands the stream to ambcag.ilsfcx.
            ambcag.ilsfcx(chvn);
        }

        /// <summary>
        /// Writes a shorter sequence: dqutgu.ambcba, then dqutgu.ambcai when the inherited ambcai
        /// flag is set, then one array picked by ambcfg.
        /// </summary>
        public void hnwqbq(Stream afso)
        {
            afso.Write(dqutgu.ambcba, 0, dqutgu.ambcba.Length);
            if (ambcai)
            {
                afso.Write(dqutgu.ambcai, 0, dqutgu.ambcai.Length);
            }

            // Values 3 and 8 share one array. Any ambcfg other than 0, 1, 2, 3 or 8 writes no
            // array here and goes straight on to hnwqbp.
            switch (ambcfg)
            {
                case 0:
                    afso.Write(dquthh.jjpbqc, 0, dquthh.jjpbqc.Length);
                    break;
                case 2:
                    afso.Write(dquthh.jjpbqd, 0, dquthh.jjpbqd.Length);
                    break;
                case 1:
                    afso.Write(dquthh.jjpbqa, 0, dquthh.jjpbqa.Length);
                    break;
                case 3:
                case 8:
                    afso.Write(dquthh.jjpbqb, 0, dquthh.jjpbqb.Length);
                    break;
            }

            hnwqbp(afso);
            afso.Write(dquthf.jjpbpg, 0, dquthf.jjpbpg.Length);
            // Writes ambcje's fnsssj value scaled by dquyjj.rdaihh(2), which throws if ambcje is
            // null.
            afso.Write(xgvapl(ambcje.fnsssj() * dquyjj.rdaihh(2)), 0, xgvapl(ambcje.fnsssj() * dquyjj.rdaihh(2)).Length);
            // ambcjp only decides whether ambcjh is written; its own value is never written.
            // ambcjh includes any totals hnwqac added before this call.
            if (ambcjp > 0)
            {
                afso.Write(ambciu, 0, ambciu.Length);
                afso.Write(xgvapl(ambcjh), 0, xgvapl(ambcjh).Length);
            }
        }
    }
}
