/*
 * Exposes 141 static read-only properties, each of which builds a new pwwewk from one pwwevo
 * member plus two arguments that every property shares: the result of pwweyq.zlt(25) and a flag
 * that is true when pwweyq.fcnweh(1) is nonzero. The class has no fields, so there is no shared
 * state and no required call order. Every read runs both pwweyq calls again and constructs a fresh
 * pwwewk. The properties differ only in which pwwevo member they pass, and the property names and
 * member names advance together through the same suffix sequence.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// The class is static and has no fields, so it cannot be instantiated and every member is a
    /// computed getter with nothing behind it. Adding an entry means adding one more getter with
    /// the same three-argument shape.
    /// </summary>
    internal static class pwwewl
    {
        /// <summary>
        /// First of the getters. The shape shown here holds for every getter that follows, and only
        /// the pwwevo member changes (here lcigrg).
        /// </summary>
        public static pwwewk xfgjgg
        {
            // There is a getter but no setter, and nothing is cached. Reading the property twice
            // yields two separately constructed pwwewk values rather than one shared instance.
            get
            {
                // The arguments go in this order: the pwwevo member, then the pwweyq.zlt(25)
                // result, then a bool. The != 0 comparison turns the numeric fcnweh result into
                // that bool, so any nonzero value gives true. Both pwweyq calls run on each read,
                // so a change in what they return shows up on the next read. An exception from
                // either call reaches the caller uncaught.
                return new pwwewk(pwwevo.lcigrg, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        /// <summary>
        /// The property suffix gh maps to the member suffix rh. The first letter of the pair moves
        /// on eleven places (g to r) while the second letter stays the same, and this mapping holds
        /// for all 141 getters.
        /// </summary>
        public static pwwewk xfgjgh
        {
            get
            {
                return new pwwewk(pwwevo.lcigrh, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgi
        {
            get
            {
                return new pwwewk(pwwevo.lcigri, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgj
        {
            get
            {
                return new pwwewk(pwwevo.lcigrj, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgk
        {
            get
            {
                return new pwwewk(pwwevo.lcigrk, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgl
        {
            get
            {
                return new pwwewk(pwwevo.lcigrl, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgm
        {
            get
            {
                return new pwwewk(pwwevo.lcigrm, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgn
        {
            get
            {
                return new pwwewk(pwwevo.lcigrn, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgo
        {
            get
            {
                return new pwwewk(pwwevo.lcigro, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgp
        {
            get
            {
                return new pwwewk(pwwevo.lcigrp, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgq
        {
            get
            {
                return new pwwewk(pwwevo.lcigrq, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgr
        {
            get
            {
                return new pwwewk(pwwevo.lcigrr, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgs
        {
            get
            {
                return new pwwewk(pwwevo.lcigrs, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgt
        {
            get
            {
                return new pwwewk(pwwevo.lcigrt, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgu
        {
            get
            {
                return new pwwewk(pwwevo.lcigru, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgv
        {
            get
            {
                return new pwwewk(pwwevo.lcigrv, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgw
        {
            get
            {
                return new pwwewk(pwwevo.lcigrw, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgx
        {
            get
            {
                return new pwwewk(pwwevo.lcigrx, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgy
        {
            get
            {
                return new pwwewk(pwwevo.lcigry, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjgz
        {
            get
            {
                // Last getter of the g group. lcigrz closes the r-suffixed members, so the g group
                // has 20 getters, gg through gz.
                return new pwwewk(pwwevo.lcigrz, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        /// <summary>
        /// The sequence carries over here. After xfgjgz/lcigrz, the property pair rolls to ha and
        /// the member pair to sa, keeping the eleven-letter offset (h to s).
        /// </summary>
        public static pwwewk xfgjha
        {
            get
            {
                return new pwwewk(pwwevo.lcigsa, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhb
        {
            get
            {
                return new pwwewk(pwwevo.lcigsb, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhc
        {
            get
            {
                return new pwwewk(pwwevo.lcigsc, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhd
        {
            get
            {
                return new pwwewk(pwwevo.lcigsd, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhe
        {
            get
            {
                return new pwwewk(pwwevo.lcigse, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhf
        {
            get
            {
                return new pwwewk(pwwevo.lcigsf, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhg
        {
            get
            {
                return new pwwewk(pwwevo.lcigsg, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhh
        {
            get
            {
                return new pwwewk(pwwevo.lcigsh, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhi
        {
            get
            {
                return new pwwewk(pwwevo.lcigsi, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhj
        {
            get
            {
                return new pwwewk(pwwevo.lcigsj, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhk
        {
            get
            {
                return new pwwewk(pwwevo.lcigsk, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhl
        {
            get
            {
                return new pwwewk(pwwevo.lcigsl, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhm
        {
            get
            {
                return new pwwewk(pwwevo.lcigsm, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhn
        {
            get
            {
                return new pwwewk(pwwevo.lcigsn, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjho
        {
            get
            {
                return new pwwewk(pwwevo.lcigso, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhp
        {
            get
            {
                return new pwwewk(pwwevo.lcigsp, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhq
        {
            get
            {
                return new pwwewk(pwwevo.lcigsq, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhr
        {
            get
            {
                return new pwwewk(pwwevo.lcigsr, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhs
        {
            get
            {
                return new pwwewk(pwwevo.lcigss, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjht
        {
            get
            {
                return new pwwewk(pwwevo.lcigst, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhu
        {
            get
            {
                return new pwwewk(pwwevo.lcigsu, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhv
        {
            get
            {
                return new pwwewk(pwwevo.lcigsv, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhw
        {
            get
            {
                return new pwwewk(pwwevo.lcigsw, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhx
        {
            get
            {
                return new pwwewk(pwwevo.lcigsx, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhy
        {
            get
            {
                return new pwwewk(pwwevo.lcigsy, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjhz
        {
            get
            {
                return new pwwewk(pwwevo.lcigsz, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        /// <summary>
        /// Next carry-over: property pair ia maps to member pair ta, and the i group runs through
        /// iz/tz.
        /// </summary>
        public static pwwewk xfgjia
        {
            get
            {
                return new pwwewk(pwwevo.lcigta, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjib
        {
            get
            {
                return new pwwewk(pwwevo.lcigtb, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjic
        {
            get
            {
                return new pwwewk(pwwevo.lcigtc, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjid
        {
            get
            {
                return new pwwewk(pwwevo.lcigtd, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjie
        {
            get
            {
                return new pwwewk(pwwevo.lcigte, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjif
        {
            get
            {
                return new pwwewk(pwwevo.lcigtf, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjig
        {
            get
            {
                return new pwwewk(pwwevo.lcigtg, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjih
        {
            get
            {
                return new pwwewk(pwwevo.lcigth, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjii
        {
            get
            {
                return new pwwewk(pwwevo.lcigti, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjij
        {
            get
            {
                return new pwwewk(pwwevo.lcigtj, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjik
        {
            get
            {
                return new pwwewk(pwwevo.lcigtk, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjil
        {
            get
            {
                return new pwwewk(pwwevo.lcigtl, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjim
        {
            get
            {
                return new pwwewk(pwwevo.lcigtm, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjin
        {
            get
            {
                return new pwwewk(pwwevo.lcigtn, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjio
        {
            get
            {
                return new pwwewk(pwwevo.lcigto, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjip
        {
            get
            {
                return new pwwewk(pwwevo.lcigtp, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjiq
        {
            get
            {
                return new pwwewk(pwwevo.lcigtq, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjir
        {
            get
            {
                return new pwwewk(pwwevo.lcigtr, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjis
        {
            get
            {
                return new pwwewk(pwwevo.lcigts, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjit
        {
            get
            {
                return new pwwewk(pwwevo.lcigtt, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjiu
        {
            get
            {
                return new pwwewk(pwwevo.lcigtu, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjiv
        {
            get
            {
                return new pwwewk(pwwevo.lcigtv, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjiw
        {
            get
            {
                return new pwwewk(pwwevo.lcigtw, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjix
        {
            get
            {
                return new pwwewk(pwwevo.lcigtx, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjiy
        {
            get
            {
                return new pwwewk(pwwevo.lcigty, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjiz
        {
            get
            {
                return new pwwewk(pwwevo.lcigtz, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        /// <summary>
        /// Property pair ja maps to member pair ua, and from here through jz the members run lcigua
        /// to lciguz.
        /// </summary>
        public static pwwewk xfgjja
        {
            get
            {
                return new pwwewk(pwwevo.lcigua, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjb
        {
            get
            {
                return new pwwewk(pwwevo.lcigub, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjc
        {
            get
            {
                return new pwwewk(pwwevo.lciguc, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjd
        {
            get
            {
                return new pwwewk(pwwevo.lcigud, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjje
        {
            get
            {
                return new pwwewk(pwwevo.lcigue, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjf
        {
            get
            {
                return new pwwewk(pwwevo.lciguf, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjg
        {
            get
            {
                return new pwwewk(pwwevo.lcigug, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjh
        {
            get
            {
                return new pwwewk(pwwevo.lciguh, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjji
        {
            get
            {
                return new pwwewk(pwwevo.lcigui, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjj
        {
            get
            {
                return new pwwewk(pwwevo.lciguj, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjk
        {
            get
            {
                return new pwwewk(pwwevo.lciguk, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjl
        {
            get
            {
                return new pwwewk(pwwevo.lcigul, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjm
        {
            get
            {
                return new pwwewk(pwwevo.lcigum, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjn
        {
            get
            {
                return new pwwewk(pwwevo.lcigun, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjo
        {
            get
            {
                return new pwwewk(pwwevo.lciguo, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjp
        {
            get
            {
                return new pwwewk(pwwevo.lcigup, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjq
        {
            get
            {
                return new pwwewk(pwwevo.lciguq, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjr
        {
            get
            {
                return new pwwewk(pwwevo.lcigur, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjs
        {
            get
            {
                return new pwwewk(pwwevo.lcigus, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjt
        {
            get
            {
                return new pwwewk(pwwevo.lcigut, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjju
        {
            get
            {
                return new pwwewk(pwwevo.lciguu, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjv
        {
            get
            {
                return new pwwewk(pwwevo.lciguv, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjw
        {
            get
            {
                return new pwwewk(pwwevo.lciguw, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjx
        {
            get
            {
                return new pwwewk(pwwevo.lcigux, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjy
        {
            get
            {
                return new pwwewk(pwwevo.lciguy, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjjz
        {
            get
            {
                return new pwwewk(pwwevo.lciguz, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        /// <summary>
        /// Property pair ka maps to member pair va, and the k group again covers all 26 second
        /// letters.
        /// </summary>
        public static pwwewk xfgjka
        {
            get
            {
                return new pwwewk(pwwevo.lcigva, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkb
        {
            get
            {
                return new pwwewk(pwwevo.lcigvb, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkc
        {
            get
            {
                return new pwwewk(pwwevo.lcigvc, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkd
        {
            get
            {
                return new pwwewk(pwwevo.lcigvd, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjke
        {
            get
            {
                return new pwwewk(pwwevo.lcigve, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkf
        {
            get
            {
                return new pwwewk(pwwevo.lcigvf, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkg
        {
            get
            {
                return new pwwewk(pwwevo.lcigvg, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkh
        {
            get
            {
                return new pwwewk(pwwevo.lcigvh, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjki
        {
            get
            {
                return new pwwewk(pwwevo.lcigvi, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkj
        {
            get
            {
                return new pwwewk(pwwevo.lcigvj, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkk
        {
            get
            {
                return new pwwewk(pwwevo.lcigvk, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkl
        {
            get
            {
                return new pwwewk(pwwevo.lcigvl, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkm
        {
            get
            {
                return new pwwewk(pwwevo.lcigvm, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkn
        {
            get
            {
                return new pwwewk(pwwevo.lcigvn, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjko
        {
            get
            {
                return new pwwewk(pwwevo.lcigvo, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkp
        {
            get
            {
                return new pwwewk(pwwevo.lcigvp, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkq
        {
            get
            {
                return new pwwewk(pwwevo.lcigvq, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkr
        {
            get
            {
                return new pwwewk(pwwevo.lcigvr, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjks
        {
            get
            {
                return new pwwewk(pwwevo.lcigvs, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkt
        {
            get
            {
                return new pwwewk(pwwevo.lcigvt, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjku
        {
            get
            {
                return new pwwewk(pwwevo.lcigvu, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkv
        {
            get
            {
                return new pwwewk(pwwevo.lcigvv, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkw
        {
            get
            {
                return new pwwewk(pwwevo.lcigvw, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkx
        {
            get
            {
                return new pwwewk(pwwevo.lcigvx, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjky
        {
            get
            {
                return new pwwewk(pwwevo.lcigvy, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjkz
        {
            get
            {
                return new pwwewk(pwwevo.lcigvz, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        /// <summary>
        /// Property pair la maps to member pair wa. The l group stops at lq, so it has 17 getters,
        /// against 26 in each of the h, i, j and k groups.
        /// </summary>
        public static pwwewk xfgjla
        {
            get
            {
                return new pwwewk(pwwevo.lcigwa, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjlb
        {
            get
            {
                return new pwwewk(pwwevo.lcigwb, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjlc
        {
            get
            {
                return new pwwewk(pwwevo.lcigwc, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjld
        {
            get
            {
                return new pwwewk(pwwevo.lcigwd, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjle
        {
            get
            {
                return new pwwewk(pwwevo.lcigwe, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjlf
        {
            get
            {
                return new pwwewk(pwwevo.lcigwf, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjlg
        {
            get
            {
                return new pwwewk(pwwevo.lcigwg, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjlh
        {
            get
            {
                return new pwwewk(pwwevo.lcigwh, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjli
        {
            get
            {
                return new pwwewk(pwwevo.lcigwi, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjlj
        {
            get
            {
                return new pwwewk(pwwevo.lcigwj, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjlk
        {
            get
            {
                return new pwwewk(pwwevo.lcigwk, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjll
        {
            get
            {
                return new pwwewk(pwwevo.lcigwl, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjlm
        {
            get
            {
                return new pwwewk(pwwevo.lcigwm, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjln
        {
            get
            {
                return new pwwewk(pwwevo.lcigwn, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjlo
        {
            get
            {
                return new pwwewk(pwwevo.lcigwo, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        public static pwwewk xfgjlp
        {
            get
            {
                return new pwwewk(pwwevo.lcigwp, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }

        /// <summary>
        /// Final getter. lcigwq is the last pwwevo member this class passes.
        /// </summary>
        public static pwwewk xfgjlq
        {
            get
            {
                return new pwwewk(pwwevo.lcigwq, pwweyq.zlt(25), pwweyq.fcnweh(1) != 0);
            }
        }
    }
}
