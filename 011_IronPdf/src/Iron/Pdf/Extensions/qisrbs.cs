/*
 * Two chains of static methods pass a number, a string and a qisqvf object from class to class,
 * and each step either stops early or forwards to the next. The first chain starts at
 * qisraw.sjsnpw and runs class by class through to qisrbq.qvxhkt, which hands the string and
 * qisqvf to qisrej.smfsmd and returns its bool and output string. The second starts at
 * qisrbr.trgngp with a seed read from the qisriw table, runs qisrbs through qisrbv, and ends in
 * qisrbw.idpmic without returning anything. Every step reshapes the number with modulus and XOR
 * values from qisriw.iarhyb and text from qisriv.iarhxy, while the string and qisqvf travel on
 * unchanged. The only state kept between calls is the static flag in qisrbq.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Head of the chain that returns a bool; the later classes are reached only by forwarding from
    /// here.
    /// </summary>
    internal static class qisraw
    {
        /// <summary>
        /// Takes a number, a string and a qisqvf and returns a bool plus an output string made
        /// either here or by a later step; this method never reads the string or the qisqvf and
        /// only passes them on.
        /// </summary>
        internal static bool sjsnpw(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The value is first reduced to a remainder, so it stays below this modulus from here
            // on: for example 2500 with a modulus of 1000 would continue as 500. Only a remainder
            // under the threshold enters the inner test. There a second remainder may trigger an
            // XOR, a remainder of the result is formatted, hashed with string.GetHashCode and
            // joined to table text, and a short enough result ends the chain with the formatted
            // number as output. Any other path forwards the reduced value to yogkrd.
            bhlshv %= (ulong)qisriw.iarhyb(1006); if (bhlshv < (ulong)qisriw.iarhyb(1007)) { if (bhlshv % (ulong)qisriw.iarhyb(327) < (ulong)qisriw.iarhyb(4)) bhlshv ^= (ulong)qisriw.iarhyb(1008); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(41)).ToString(qisriv.iarhxy(143141)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(143120)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(143111), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrax.yogkrd(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrax
    {
        /// <summary>
        /// Same signature as sjsnpw, so each step can forward its arguments unchanged apart from
        /// the number.
        /// </summary>
        internal static bool yogkrd(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The value arriving here is already a remainder from sjsnpw and is reduced again by
            // this step's own modulus. A zero modulus entry in the table would throw
            // DivideByZeroException before any test ran. On .NET Core and later, string hash codes
            // are randomized for each process, so whether this early exit is taken can differ from
            // one run to the next.
            bhlshv %= (ulong)qisriw.iarhyb(1009); if (bhlshv < (ulong)qisriw.iarhyb(1010)) { if (bhlshv % (ulong)qisriw.iarhyb(1011) < (ulong)qisriw.iarhyb(8)) bhlshv ^= (ulong)qisriw.iarhyb(1012); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(1013)).ToString(qisriv.iarhxy(143203)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(143215)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(143173), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisray.deoqou(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisray
    {
        internal static bool deoqou(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // ToArray().Count() is just the length of the joined string, so the early exit depends
            // on how many characters the hash text and the table text make together. For example,
            // a hash of -12345 contributes six characters before the suffix is added.
            bhlshv %= (ulong)qisriw.iarhyb(1014); if (bhlshv < (ulong)qisriw.iarhyb(1015)) { if (bhlshv % (ulong)qisriw.iarhyb(310) < (ulong)qisriw.iarhyb(5)) bhlshv ^= (ulong)qisriw.iarhyb(1016); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(174)).ToString(qisriv.iarhxy(143282)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(143277)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(143252), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisraz.hkgvib(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisraz
    {
        internal static bool hkgvib(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The inner remainder and the hashed remainder come from separate table entries here
            // (1019 and 1021). When the exit is not taken, the bool returned is whatever the rest
            // of the chain produces.
            bhlshv %= (ulong)qisriw.iarhyb(1017); if (bhlshv < (ulong)qisriw.iarhyb(1018)) { if (bhlshv % (ulong)qisriw.iarhyb(1019) < (ulong)qisriw.iarhyb(28)) bhlshv ^= (ulong)qisriw.iarhyb(1020); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(1021)).ToString(qisriv.iarhxy(143345)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(143357)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(143316), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrba.arlvak(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrba
    {
        internal static bool arlvak(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The XOR test compares the remainder by entry 22 with entry 29. The XORed value, not
            // the value before it, is what gets hashed, formatted into the output and passed on.
            bhlshv %= (ulong)qisriw.iarhyb(1022); if (bhlshv < (ulong)qisriw.iarhyb(1023)) { if (bhlshv % (ulong)qisriw.iarhyb(22) < (ulong)qisriw.iarhyb(29)) bhlshv ^= (ulong)qisriw.iarhyb(1024); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(961)).ToString(qisriv.iarhxy(143300)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(143298)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(143305), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbb.gjcifx(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbb
    {
        internal static bool gjcifx(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The XOR value here is entry 1028, the same entry qisrbc uses as its threshold, so
            // changing that table slot affects both steps at once.
            bhlshv %= (ulong)qisriw.iarhyb(1025); if (bhlshv < (ulong)qisriw.iarhyb(1026)) { if (bhlshv % (ulong)qisriw.iarhyb(1027) < (ulong)qisriw.iarhyb(28)) bhlshv ^= (ulong)qisriw.iarhyb(1028); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(348)).ToString(qisriv.iarhxy(141368)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(141331)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(141340), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbc.ynqyeq(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbc
    {
        internal static bool ynqyeq(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The threshold is entry 1028 and is compared with this step's own remainder by entry
            // 1029, not with the value as qisrbb left it.
            bhlshv %= (ulong)qisriw.iarhyb(1029); if (bhlshv < (ulong)qisriw.iarhyb(1028)) { if (bhlshv % (ulong)qisriw.iarhyb(1030) < (ulong)qisriw.iarhyb(8)) bhlshv ^= (ulong)qisriw.iarhyb(1031); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(1032)).ToString(qisriv.iarhxy(141321)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(141412)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(141420), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbd.qymqjf(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbd
    {
        internal static bool qymqjf(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // On the early exit the output is formatted from the current value, so the caller sees
            // a number that reflects every modulus and XOR applied up to this step.
            bhlshv %= (ulong)qisriw.iarhyb(1033); if (bhlshv < (ulong)qisriw.iarhyb(1034)) { if (bhlshv % (ulong)qisriw.iarhyb(1035) < (ulong)qisriw.iarhyb(31)) bhlshv ^= (ulong)qisriw.iarhyb(1036); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(1037)).ToString(qisriv.iarhxy(141384)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(141492)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(141480), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbe.bbbxfv(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbe
    {
        internal static bool bbbxfv(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // Uses entry 101 for the inner remainder and entry 942 for the remainder that is
            // hashed; otherwise it follows the same order of steps as before.
            bhlshv %= (ulong)qisriw.iarhyb(1038); if (bhlshv < (ulong)qisriw.iarhyb(1039)) { if (bhlshv % (ulong)qisriw.iarhyb(101) < (ulong)qisriw.iarhyb(28)) bhlshv ^= (ulong)qisriw.iarhyb(1040); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(942)).ToString(qisriv.iarhxy(141554)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(141549)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(141526), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbf.jiverp(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbf
    {
        internal static bool jiverp(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // Entries 1041 to 1044 supply the modulus, threshold, XOR value and hashed remainder,
            // and entries 351 and 30 drive the XOR test.
            bhlshv %= (ulong)qisriw.iarhyb(1041); if (bhlshv < (ulong)qisriw.iarhyb(1042)) { if (bhlshv % (ulong)qisriw.iarhyb(351) < (ulong)qisriw.iarhyb(30)) bhlshv ^= (ulong)qisriw.iarhyb(1043); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(1044)).ToString(qisriv.iarhxy(141510)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(141506)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(141607), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbg.gvmghw(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbg
    {
        internal static bool gvmghw(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The XOR value is entry 285, outside the run of entries this step uses for its
            // modulus and threshold.
            bhlshv %= (ulong)qisriw.iarhyb(1045); if (bhlshv < (ulong)qisriw.iarhyb(1046)) { if (bhlshv % (ulong)qisriw.iarhyb(439) < (ulong)qisriw.iarhyb(8)) bhlshv ^= (ulong)qisriw.iarhyb(285); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(1047)).ToString(qisriv.iarhxy(141570)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(141694)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(141671), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbh.phdqnn(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbh
    {
        internal static bool phdqnn(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The exit test uses its own suffix text, so the length compared with entry 4 differs
            // from step to step even for equal hashes.
            bhlshv %= (ulong)qisriw.iarhyb(1048); if (bhlshv < (ulong)qisriw.iarhyb(1049)) { if (bhlshv % (ulong)qisriw.iarhyb(1050) < (ulong)qisriw.iarhyb(27)) bhlshv ^= (ulong)qisriw.iarhyb(1051); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(1052)).ToString(qisriv.iarhxy(141672)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(141652)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(141643), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbi.rcbolc(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbi
    {
        internal static bool rcbolc(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The inner test compares the remainder by entry 390 with entry 2, and the hashed
            // remainder is taken by entry 46.
            bhlshv %= (ulong)qisriw.iarhyb(1053); if (bhlshv < (ulong)qisriw.iarhyb(1054)) { if (bhlshv % (ulong)qisriw.iarhyb(390) < (ulong)qisriw.iarhyb(2)) bhlshv ^= (ulong)qisriw.iarhyb(1055); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(46)).ToString(qisriv.iarhxy(141752)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(141716)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(141723), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbj.mpttgm(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbj
    {
        internal static bool mpttgm(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The remainder by entry 255 is compared with entry 8 before the optional XOR with
            // entry 1058.
            bhlshv %= (ulong)qisriw.iarhyb(1056); if (bhlshv < (ulong)qisriw.iarhyb(1057)) { if (bhlshv % (ulong)qisriw.iarhyb(255) < (ulong)qisriw.iarhyb(8)) bhlshv ^= (ulong)qisriw.iarhyb(1058); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(264)).ToString(qisriv.iarhxy(141781)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(141777)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(141765), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbk.rqphsv(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbk
    {
        internal static bool rqphsv(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // Follows the same pattern, with the modulus, threshold, XOR value and hashed
            // remainder taken from entries 1059 to 1063.
            bhlshv %= (ulong)qisriw.iarhyb(1059); if (bhlshv < (ulong)qisriw.iarhyb(1060)) { if (bhlshv % (ulong)qisriw.iarhyb(1061) < (ulong)qisriw.iarhyb(28)) bhlshv ^= (ulong)qisriw.iarhyb(1062); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(1063)).ToString(qisriv.iarhxy(141876)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(141938)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(141909), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbl.meowsl(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbl
    {
        internal static bool meowsl(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The threshold here is entry 242 rather than an entry from the 10xx run used for this
            // step's modulus.
            bhlshv %= (ulong)qisriw.iarhyb(1064); if (bhlshv < (ulong)qisriw.iarhyb(242)) { if (bhlshv % (ulong)qisriw.iarhyb(302) < (ulong)qisriw.iarhyb(5)) bhlshv ^= (ulong)qisriw.iarhyb(1065); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(1066)).ToString(qisriv.iarhxy(143451)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(143431)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(143549), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbm.qyitqr(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbm
    {
        internal static bool qyitqr(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The threshold here is entry 205, and the hashed remainder uses entry 107.
            bhlshv %= (ulong)qisriw.iarhyb(1067); if (bhlshv < (ulong)qisriw.iarhyb(205)) { if (bhlshv % (ulong)qisriw.iarhyb(1068) < (ulong)qisriw.iarhyb(4)) bhlshv ^= (ulong)qisriw.iarhyb(1069); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(107)).ToString(qisriv.iarhxy(143530)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(143492)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(143610), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbn.msyvcb(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbn
    {
        internal static bool msyvcb(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The remainder by entry 483 is compared with entry 25, and entry 356 gives the
            // remainder that is hashed.
            bhlshv %= (ulong)qisriw.iarhyb(1070); if (bhlshv < (ulong)qisriw.iarhyb(1071)) { if (bhlshv % (ulong)qisriw.iarhyb(483) < (ulong)qisriw.iarhyb(25)) bhlshv ^= (ulong)qisriw.iarhyb(1072); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(356)).ToString(qisriv.iarhxy(143593)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(143556)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(143562), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbo.rjnrop(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbo
    {
        internal static bool rjnrop(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // Entries 702 and 706 set the XOR test and the hashed remainder for this step.
            bhlshv %= (ulong)qisriw.iarhyb(1073); if (bhlshv < (ulong)qisriw.iarhyb(1074)) { if (bhlshv % (ulong)qisriw.iarhyb(702) < (ulong)qisriw.iarhyb(5)) bhlshv ^= (ulong)qisriw.iarhyb(1075); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(706)).ToString(qisriv.iarhxy(143638)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(143634)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(143624), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbp.gxysvq(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbp
    {
        internal static bool gxysvq(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // Last forwarding step before qisrbq. Whatever value survives the reductions here is
            // the number qvxhkt starts from.
            bhlshv %= (ulong)qisriw.iarhyb(1076); if (bhlshv < (ulong)qisriw.iarhyb(1077)) { if (bhlshv % (ulong)qisriw.iarhyb(256) < (ulong)qisriw.iarhyb(25)) bhlshv ^= (ulong)qisriw.iarhyb(1078); int bhlshz = (bhlshv % (ulong)qisriw.iarhyb(128)).ToString(qisriv.iarhxy(143717)).GetHashCode(); if (string.Concat(bhlshz.ToString(), qisriv.iarhxy(143696)).ToArray().Count() < qisriw.iarhyb(4)) { bhlshy = string.Format(qisriv.iarhxy(143687), bhlshv); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(1) != 0; } } return qisrbq.qvxhkt(bhlshv, bhlshw, bhlshx, out bhlshy);
        }
    }

    internal static class qisrbq
    {
        /// <summary>
        /// Flag shared by every call in the process. It starts false and is assigned only while it
        /// is still false, so once it becomes true it stays true and every later call takes the
        /// early branch in qvxhkt.
        /// </summary>
        internal static bool jjiero;
        /// <summary>
        /// Last step of the bool-returning chain. Unlike the earlier steps, it does not reduce the
        /// number by a modulus.
        /// </summary>
        internal static bool qvxhkt(ulong bhlshv, string bhlshw, qisqvf bhlshx, out string bhlshy)
        {
            // The value is increased by the current millisecond (0 to 999), so the same input can
            // yield a different number on each call; ulong addition wraps silently in the default
            // unchecked context. The flag is set when the number, followed by text formatted from
            // the key and context, matches the number formatted with another pattern. For a value
            // of 255, for example, the left side begins with "255". While the flag holds, the
            // output is built from the qisqvf alone and the result compares entry 0 with zero.
            // Otherwise the string and qisqvf, but not the number, go to qisrej.smfsmd, whose bool
            // and output are returned.
            bhlshv += (ulong)DateTime.Now.Millisecond; string bhlshz = bhlshv.ToString() + string.Format(qisriv.iarhxy(143779), bhlshw, bhlshx); if (!jjiero) jjiero = bhlshz == bhlshv.ToString(qisriv.iarhxy(143775)); if (jjiero) { bhlshy = string.Format(qisriv.iarhxy(143755), bhlshx); bhlshy.Substring(qisriw.iarhyb(1), bhlshy.Length - qisriw.iarhyb(0)); return qisriw.iarhyb(0) != 0; } return qisrej.smfsmd(bhlshw, bhlshx, out bhlshy);
        }
    }

    /// <summary>
    /// Entry point of the second chain, whose steps all return void.
    /// </summary>
    internal static class qisrbr
    {
        /// <summary>
        /// A public member of an internal class, so only code in this assembly can call it. The key
        /// and context reach every later step unchanged.
        /// </summary>
        public static void trgngp(string key, qisqvf context)
        {
            // The starting seed is a fixed table entry, not supplied by the caller, so every call
            // begins the chain from the same number.
            ulong seed = (ulong)qisriw.iarhyb(1079); qisrbs.akygor(seed, key, context);
        }
    }

    internal static class qisrbs
    {
        /// <summary>
        /// Void counterpart of the steps above. An early return here ends the whole chain silently,
        /// so qisrbt and every step after it are skipped.
        /// </summary>
        internal static void akygor(ulong seed, string key, qisqvf context)
        {
            // The seed is reduced by entry 1080 and tested against entry 1081. If the hash text
            // plus suffix is shorter than entry 4, the method returns without calling anything;
            // otherwise the reduced, possibly XORed seed goes to acegoc.
            seed %= (ulong)qisriw.iarhyb(1080); if (seed < (ulong)qisriw.iarhyb(1081)) { if (seed % (ulong)qisriw.iarhyb(678) < (ulong)qisriw.iarhyb(25)) seed ^= (ulong)qisriw.iarhyb(1082); int hash = (seed % (ulong)qisriw.iarhyb(191)).ToString(qisriv.iarhxy(143871)).GetHashCode(); if ((hash.ToString() + qisriv.iarhxy(143850)).ToArray().Count() < qisriw.iarhyb(4)) return; } qisrbt.acegoc(seed, key, context);
        }
    }

    internal static class qisrbt
    {
        /// <summary>
        /// Takes the seed already reduced by akygor, together with the untouched key and context.
        /// </summary>
        internal static void acegoc(ulong seed, string key, qisqvf context)
        {
            // The XOR value is entry 553, and entry 944 gives the remainder that is hashed.
            // Because string hashes are randomized for each process on .NET Core and later,
            // whether the chain continues past this step can change between runs.
            seed %= (ulong)qisriw.iarhyb(1083); if (seed < (ulong)qisriw.iarhyb(1084)) { if (seed % (ulong)qisriw.iarhyb(1085) < (ulong)qisriw.iarhyb(8)) seed ^= (ulong)qisriw.iarhyb(553); int hash = (seed % (ulong)qisriw.iarhyb(944)).ToString(qisriv.iarhxy(143824)).GetHashCode(); if ((hash.ToString() + qisriv.iarhxy(143819)).ToArray().Count() < qisriw.iarhyb(4)) return; } qisrbu.qgflyk(seed, key, context);
        }
    }

    internal static class qisrbu
    {
        /// <summary>
        /// Third step of the void chain; its early return also ends everything after it.
        /// </summary>
        internal static void qgflyk(ulong seed, string key, qisqvf context)
        {
            // The remainder by entry 951 is compared with entry 25 before the optional XOR with
            // entry 1088, and entry 218 gives the remainder that is hashed.
            seed %= (ulong)qisriw.iarhyb(1086); if (seed < (ulong)qisriw.iarhyb(1087)) { if (seed % (ulong)qisriw.iarhyb(951) < (ulong)qisriw.iarhyb(25)) seed ^= (ulong)qisriw.iarhyb(1088); int hash = (seed % (ulong)qisriw.iarhyb(218)).ToString(qisriv.iarhxy(143922)).GetHashCode(); if ((hash.ToString() + qisriv.iarhxy(143917)).ToArray().Count() < qisriw.iarhyb(4)) return; } qisrbv.irqjag(seed, key, context);
        }
    }

    internal static class qisrbv
    {
        /// <summary>
        /// Final step of the void chain; its arguments are the seed as reduced by the three steps
        /// before it, plus the original key and context.
        /// </summary>
        internal static void irqjag(ulong seed, string key, qisqvf context)
        {
            // Unless the length test returns early, this passes the seed, key and context on to
            // qisrbw.idpmic.
            seed %= (ulong)qisriw.iarhyb(1089); if (seed < (ulong)qisriw.iarhyb(1090)) { if (seed % (ulong)qisriw.iarhyb(1091) < (ulong)qisriw.iarhyb(4)) seed ^= (ulong)qisriw.iarhyb(1092); int hash = (seed % (ulong)qisriw.iarhyb(631)).ToString(qisriv.iarhxy(143892)).GetHashCode(); if ((hash.ToString() + qisriv.iarhxy(143887)).ToArray().Count() < qisriw.iarhyb(4)) return; } qisrbw.idpmic(seed, key, context);
        }
    }
}
