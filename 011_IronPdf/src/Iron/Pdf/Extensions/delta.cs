/*
 * Two chains of static stages pass a ulong seed, a key string and an mhdavw context from class to
 * class. Each stage shrinks the seed using values read from mhdbjq.otxvib, then either stops early
 * or hands all three to the next stage; key and context are only forwarded. The first chain starts
 * at mhdbdk.ucwvht, returns nothing, and ends in mhdbea.ohbifx, which calls mhdbfa.aslcxy unless a
 * process-wide static flag is set. The second chain starts at mhdbeb.aokwvg with a seed taken from
 * the lookup table. It returns a bool from the first stage that stops, or from mhdbep.mcxttw, and
 * turns any exception into a LicensingException.
 */
namespace Iron.Pdf.Extensions
{
    internal static class mhdbdk
    {
        /// <summary>
        /// First stage of the void chain. The seed is reduced, possibly XOR-ed, and then tested to
        /// decide whether to return. When the method does not return, the next stage gets the seed
        /// as changed here, not the caller's value, so every later stage works on an already
        /// reduced number.
        /// </summary>
        internal static void ucwvht(ulong seed, string key, mhdavw context)
        {
            // After this modulo the seed is strictly below the looked-up divisor, for example 23
            // with a divisor of 9 becomes 5. A zero divisor would throw DivideByZeroException, and
            // nothing in this chain catches it.
            seed %= ((ulong)(long) mhdbjq.otxvib(1170));
            // Only seeds under this threshold can end the chain here; seeds at or above it skip
            // straight to the call into mhdbdl.gvngaf with the reduced value.
            if (seed < ((ulong)(long) mhdbjq.otxvib(1171)))
            {
                // The XOR is applied only when the remainder falls under the second lookup. It
                // changes the value passed on even when the length test below lets the chain
                // continue.
                if (seed % ((ulong)(long) mhdbjq.otxvib(1162)) < ((ulong)(long) mhdbjq.otxvib(2)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1172);
                }
                // The remainder is formatted with a looked-up format string and hashed. Only the
                // length of the hash's decimal text matters below, and int.ToString yields between
                // 1 and 11 characters; for example -2147483648 has 11.
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(1102))).ToString(mhdbjp.otxvhy(177648)).GetHashCode();
                // Count over ToArray is the length of the hash text plus the appended suffix. If
                // that length is under the looked-up bound, the method returns and no later stage
                // in the chain runs.
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177650))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Reached when the seed was at or above the threshold or the length test did not stop;
            // the seed passed here already carries this stage's modulo and any XOR.
            mhdbdl.gvngaf(seed, key, context);
        }
    }
    internal static class mhdbdl
    {
        /// <summary>
        /// Second void stage, entered from mhdbdk.ucwvht with the same seed, key and context, and
        /// repeating the same reduce, XOR and length test with its own lookup entries.
        /// </summary>
        internal static void gvngaf(ulong seed, string key, mhdavw context)
        {
            // A seed already below this divisor passes through unchanged, so this reduction only
            // has an effect when the previous stage's XOR or divisor left a larger value.
            seed %= ((ulong)(long) mhdbjq.otxvib(1173));
            if (seed < ((ulong)(long) mhdbjq.otxvib(1174)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(1175)) < ((ulong)(long) mhdbjq.otxvib(25)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1176);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(408))).ToString(mhdbjp.otxvhy(177611)).GetHashCode();
                // Every stage in both chains compares against the same otxvib(4) bound. Changing
                // that one entry shifts the early-exit length for all stages at once, while the
                // per-stage entries affect only their own stage.
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177605))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Each stage names its successor directly, so the order of the chain is fixed by these
            // calls and can only be changed by editing them.
            mhdbdm.ywilcx(seed, key, context);
        }
    }
    internal static class mhdbdm
    {
        /// <summary>
        /// Third void stage; the same pattern with its own divisor, threshold, XOR mask, format and
        /// suffix entries.
        /// </summary>
        internal static void ywilcx(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1177));
            if (seed < ((ulong)(long) mhdbjq.otxvib(1178)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(1179)) < ((ulong)(long) mhdbjq.otxvib(5)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1180);
                }
                // ulong.ToString with a format string uses the current culture, so for
                // culture-sensitive formats the text length, and thus the hash, can differ between
                // machines.
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(180))).ToString(mhdbjp.otxvhy(177602)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177628))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // The key and context reach mhdbdn.obvdsy exactly as the caller supplied them; only
            // the seed has been transformed so far.
            mhdbdn.obvdsy(seed, key, context);
        }
    }
    internal static class mhdbdn
    {
        /// <summary>
        /// Fourth void stage; its XOR test uses small lookup indices for both divisor and bound,
        /// but the structure matches the other stages.
        /// </summary>
        internal static void obvdsy(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1181));
            if (seed < ((ulong)(long) mhdbjq.otxvib(1182)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(6)) < ((ulong)(long) mhdbjq.otxvib(28)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1183);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(1184))).ToString(mhdbjp.otxvhy(177621)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177623))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Passes the reduced seed on to mhdbdo.ssicaf.
            mhdbdo.ssicaf(seed, key, context);
        }
    }
    internal static class mhdbdo
    {
        /// <summary>
        /// Fifth void stage. The XOR decision and the hash test both depend only on the seed, so
        /// for a given seed and lookup table the stage decides the same way each time, apart from
        /// any change in string hashing between processes.
        /// </summary>
        internal static void ssicaf(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1185));
            if (seed < ((ulong)(long) mhdbjq.otxvib(1186)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(1187)) < ((ulong)(long) mhdbjq.otxvib(26)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1188);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(1189))).ToString(mhdbjp.otxvhy(177452)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177454))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Continues to mhdbdp.loftxt.
            mhdbdp.loftxt(seed, key, context);
        }
    }
    internal static class mhdbdp
    {
        /// <summary>
        /// Sixth void stage; it uses the same otxvib(5) bound for its XOR test as mhdbdm and
        /// mhdbdq, but with its own divisor.
        /// </summary>
        internal static void loftxt(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1190));
            if (seed < ((ulong)(long) mhdbjq.otxvib(721)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(238)) < ((ulong)(long) mhdbjq.otxvib(5)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1191);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(586))).ToString(mhdbjp.otxvhy(177447)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177441))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Continues to mhdbdq.extfbg.
            mhdbdq.extfbg(seed, key, context);
        }
    }
    internal static class mhdbdq
    {
        /// <summary>
        /// Seventh void stage, following the same reduce, XOR and length-test steps.
        /// </summary>
        internal static void extfbg(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1192));
            if (seed < ((ulong)(long) mhdbjq.otxvib(431)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(1193)) < ((ulong)(long) mhdbjq.otxvib(5)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1194);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(205))).ToString(mhdbjp.otxvhy(177471)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177465))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Continues to mhdbdr.ixfeob.
            mhdbdr.ixfeob(seed, key, context);
        }
    }
    internal static class mhdbdr
    {
        /// <summary>
        /// Eighth void stage; here the XOR bound is the same otxvib(4) entry that the length test
        /// uses.
        /// </summary>
        internal static void ixfeob(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1195));
            if (seed < ((ulong)(long) mhdbjq.otxvib(1196)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(1197)) < ((ulong)(long) mhdbjq.otxvib(4)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1198);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(1199))).ToString(mhdbjp.otxvhy(177462)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177456))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Continues to mhdbds.iyqlqk.
            mhdbds.iyqlqk(seed, key, context);
        }
    }
    internal static class mhdbds
    {
        /// <summary>
        /// Ninth void stage, with its own lookup indices.
        /// </summary>
        internal static void iyqlqk(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1200));
            if (seed < ((ulong)(long) mhdbjq.otxvib(1201)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(1202)) < ((ulong)(long) mhdbjq.otxvib(31)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1203);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(248))).ToString(mhdbjp.otxvhy(177417)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177419))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Continues to mhdbdt.rbwnlh.
            mhdbdt.rbwnlh(seed, key, context);
        }
    }
    internal static class mhdbdt
    {
        /// <summary>
        /// Tenth void stage, with its own lookup indices.
        /// </summary>
        internal static void rbwnlh(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1204));
            if (seed < ((ulong)(long) mhdbjq.otxvib(1205)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(678)) < ((ulong)(long) mhdbjq.otxvib(29)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1206);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(1207))).ToString(mhdbjp.otxvhy(177408)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177410))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Continues to mhdbdu.wyrkhl.
            mhdbdu.wyrkhl(seed, key, context);
        }
    }
    internal static class mhdbdu
    {
        /// <summary>
        /// Eleventh void stage; its XOR bound otxvib(28) is shared with mhdbdn and mhdbdv.
        /// </summary>
        internal static void wyrkhl(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1208));
            if (seed < ((ulong)(long) mhdbjq.otxvib(1209)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(87)) < ((ulong)(long) mhdbjq.otxvib(28)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1210);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(1211))).ToString(mhdbjp.otxvhy(177434)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177428))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Continues to mhdbdv.cvjdvh.
            mhdbdv.cvjdvh(seed, key, context);
        }
    }
    internal static class mhdbdv
    {
        /// <summary>
        /// Twelfth void stage, with the same shape as the others.
        /// </summary>
        internal static void cvjdvh(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1212));
            if (seed < ((ulong)(long) mhdbjq.otxvib(1213)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(1214)) < ((ulong)(long) mhdbjq.otxvib(28)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1215);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(974))).ToString(mhdbjp.otxvhy(177517)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177519))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Continues to mhdbdw.hfpbgm.
            mhdbdw.hfpbgm(seed, key, context);
        }
    }
    internal static class mhdbdw
    {
        /// <summary>
        /// Thirteenth void stage, with the same shape as the others.
        /// </summary>
        internal static void hfpbgm(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1216));
            if (seed < ((ulong)(long) mhdbjq.otxvib(1217)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(1218)) < ((ulong)(long) mhdbjq.otxvib(5)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1219);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(1220))).ToString(mhdbjp.otxvhy(177508)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177510))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Continues to mhdbdx.xdgsqm.
            mhdbdx.xdgsqm(seed, key, context);
        }
    }
    internal static class mhdbdx
    {
        /// <summary>
        /// Fourteenth void stage; its XOR bound otxvib(2) matches the one in mhdbdk.
        /// </summary>
        internal static void xdgsqm(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1221));
            if (seed < ((ulong)(long) mhdbjq.otxvib(1222)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(139)) < ((ulong)(long) mhdbjq.otxvib(2)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1223);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(686))).ToString(mhdbjp.otxvhy(177535)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177529))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Continues to mhdbdy.eluabb.
            mhdbdy.eluabb(seed, key, context);
        }
    }
    internal static class mhdbdy
    {
        /// <summary>
        /// Fifteenth void stage, with the same shape as the others.
        /// </summary>
        internal static void eluabb(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1224));
            if (seed < ((ulong)(long) mhdbjq.otxvib(1225)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(83)) < ((ulong)(long) mhdbjq.otxvib(31)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1226);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(1227))).ToString(mhdbjp.otxvhy(177526)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177520))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // Continues to mhdbdz.vekahn.
            mhdbdz.vekahn(seed, key, context);
        }
    }
    internal static class mhdbdz
    {
        /// <summary>
        /// Last stage of the repeated pattern in the void chain; any seed that gets past it is
        /// handed to mhdbea.ohbifx.
        /// </summary>
        internal static void vekahn(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1228));
            if (seed < ((ulong)(long) mhdbjq.otxvib(1229)))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(938)) < ((ulong)(long) mhdbjq.otxvib(31)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1230);
                }
                var hash = (seed % ((ulong)(long) mhdbjq.otxvib(1231))).ToString(mhdbjp.otxvhy(177481)).GetHashCode();
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + mhdbjp.otxvhy(177483))) < mhdbjq.otxvib(4))
                {
                    return;
                }
            }
            // From here the seed is no longer reduced by a modulo.
            mhdbea.ohbifx(seed, key, context);
        }
    }
    internal static class mhdbea
    {
        /// <summary>
        /// Static flag shared by every call in the process. The shown code only assigns it while it
        /// is false, so once it becomes true it stays true, and each later call to ohbifx returns
        /// before reaching mhdbfa.aslcxy.
        /// </summary>
        internal static bool bvhgmo;
        /// <summary>
        /// Final stage of the void chain. It has no modulo and no length test; it either returns or
        /// hands only the key and context to mhdbfa.aslcxy, and the seed goes no further.
        /// </summary>
        internal static void ohbifx(ulong seed, string key, mhdavw context)
        {
            // Adds the current millisecond, 0 to 999, so the same incoming seed gives different
            // values on different calls; for example, seed 40 at millisecond 250 becomes 290.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // Built from the seed's default decimal text, a looked-up string, the key and another
            // looked-up string, so it changes with both the key and the millisecond.
            string combined = seed.ToString() + mhdbjp.otxvhy(177472) + key + mhdbjp.otxvhy(177474);
            if (!bvhgmo)
            {
                // The flag is set when the combined text equals the seed formatted with a
                // looked-up format string; it is evaluated only while the flag is still false.
                bvhgmo = combined == seed.ToString(mhdbjp.otxvhy(177493));
            }
            // Tested after the update, so the call that first sets the flag also returns early.
            if (bvhgmo)
            {
                return;
            }
            mhdbfa.aslcxy(key, context);
        }
    }
    internal static class mhdbeb
    {
        /// <summary>
        /// Entry point of the bool chain. The starting seed comes from the lookup table rather than
        /// from the caller, and the shown stages only forward key and context, so their early
        /// returns depend on the seed and the lookups alone.
        /// </summary>
        public static bool aokwvg(string key, mhdavw context)
        {
            // The try block wraps the whole chain, including every lookup and the final
            // mhdbep.mcxttw call, so an exception from any of them reaches the caller as a
            // LicensingException.
            try
            {
                ulong seed = (ulong) mhdbjq.otxvib(1232);
                return mhdbec.vkkrao(seed, key, context);
            }
            catch (System.Exception ex)
            {
                // Only the context and the message text are passed on, not the exception object. A
                // null Message becomes an empty string, and surrounding whitespace is trimmed; for
                // example, "  bad value \n" becomes "bad value".
                throw new IronSoftware.Exceptions.LicensingException(context, (ex.Message ?? "").Trim());
            }
        }
    }
    internal static class mhdbec
    {
        /// <summary>
        /// First bool stage. The steps are the same as in the void stages, but a stop returns
        /// otxvib(1) != 0, and otherwise the next stage's result is returned unchanged.
        /// </summary>
        internal static bool vkkrao(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1233));
            // The threshold test converts the seed to decimal before comparing. A decimal holds
            // every ulong exactly, so this comparison gives the same answer as a ulong comparison
            // would for the same numbers.
            if(((decimal)seed) < mhdbjq.otxvib(110))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(116)) < ((ulong)(long) mhdbjq.otxvib(168)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1234);
                }
                // Here the formatted remainder text itself is measured, not a hash of it, so the
                // length follows from the format and the remainder's digit count; with plain
                // decimal formatting, 0 gives one character and 12345 gives five.
                var digits = (seed % ((ulong)(long) mhdbjq.otxvib(1235))).ToString(mhdbjp.otxvhy(177495));
                // If the digits plus suffix are shorter than the shared otxvib(4) bound, the chain
                // stops here.
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(digits + mhdbjp.otxvhy(177489))) < mhdbjq.otxvib(4))
                {
                    // Every early exit in this chain returns this same expression, so for a given
                    // lookup table all stops give one shared result.
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // Passes on the reduced and possibly XOR-ed seed; the value returned by the rest of
            // the chain becomes this stage's result.
            return mhdbed.fpiqli(seed, key, context);
        }
    }
    internal static class mhdbed
    {
        /// <summary>
        /// Second bool stage, with the same reduce, XOR and length test as mhdbec.vkkrao but its
        /// own lookup entries.
        /// </summary>
        internal static bool fpiqli(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1236));
            if(((decimal)seed) < mhdbjq.otxvib(126))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(145)) < ((ulong)(long) mhdbjq.otxvib(266)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1237);
                }
                var digits = (seed % ((ulong)(long) mhdbjq.otxvib(1238))).ToString(mhdbjp.otxvhy(177314));
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(digits + mhdbjp.otxvhy(177340))) < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // Returns whatever mhdbee.mlxfne returns.
            return mhdbee.mlxfne(seed, key, context);
        }
    }
    internal static class mhdbee
    {
        /// <summary>
        /// Third bool stage, with its own lookup indices.
        /// </summary>
        internal static bool mlxfne(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1239));
            if(((decimal)seed) < mhdbjq.otxvib(157))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(201)) < ((ulong)(long) mhdbjq.otxvib(186)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1240);
                }
                var digits = (seed % ((ulong)(long) mhdbjq.otxvib(1241))).ToString(mhdbjp.otxvhy(177289));
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(digits + mhdbjp.otxvhy(177291))) < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // Returns whatever mhdbef.webskr returns.
            return mhdbef.webskr(seed, key, context);
        }
    }
    internal static class mhdbef
    {
        /// <summary>
        /// Fourth bool stage, with its own lookup indices.
        /// </summary>
        internal static bool webskr(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1242));
            if(((decimal)seed) < mhdbjq.otxvib(14))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(347)) < ((ulong)(long) mhdbjq.otxvib(39)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1243);
                }
                var digits = (seed % ((ulong)(long) mhdbjq.otxvib(1244))).ToString(mhdbjp.otxvhy(177300));
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(digits + mhdbjp.otxvhy(177302))) < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // Returns whatever mhdbeg.svfeqe returns.
            return mhdbeg.svfeqe(seed, key, context);
        }
    }
    internal static class mhdbeg
    {
        /// <summary>
        /// Fifth bool stage; its XOR divisor otxvib(24) and threshold otxvib(99) are used by no
        /// other stage.
        /// </summary>
        internal static bool svfeqe(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1245));
            if(((decimal)seed) < mhdbjq.otxvib(99))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(24)) < ((ulong)(long) mhdbjq.otxvib(164)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1246);
                }
                var digits = (seed % ((ulong)(long) mhdbjq.otxvib(1247))).ToString(mhdbjp.otxvhy(177379));
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(digits + mhdbjp.otxvhy(177405))) < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // Returns whatever mhdbeh.torprd returns.
            return mhdbeh.torprd(seed, key, context);
        }
    }
    internal static class mhdbeh
    {
        /// <summary>
        /// Sixth bool stage, with its own lookup indices.
        /// </summary>
        internal static bool torprd(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1248));
            if(((decimal)seed) < mhdbjq.otxvib(95))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(178)) < ((ulong)(long) mhdbjq.otxvib(29)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1249);
                }
                var digits = (seed % ((ulong)(long) mhdbjq.otxvib(1250))).ToString(mhdbjp.otxvhy(177359));
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(digits + mhdbjp.otxvhy(177353))) < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // Returns whatever mhdbei.ublqmx returns.
            return mhdbei.ublqmx(seed, key, context);
        }
    }
    internal static class mhdbei
    {
        /// <summary>
        /// Seventh bool stage, with its own lookup indices.
        /// </summary>
        internal static bool ublqmx(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1251));
            if(((decimal)seed) < mhdbjq.otxvib(132))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(184)) < ((ulong)(long) mhdbjq.otxvib(160)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1252);
                }
                var digits = (seed % ((ulong)(long) mhdbjq.otxvib(1253))).ToString(mhdbjp.otxvhy(177370));
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(digits + mhdbjp.otxvhy(177364))) < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // Returns whatever mhdbej.wwxbmq returns.
            return mhdbej.wwxbmq(seed, key, context);
        }
    }
    internal static class mhdbej
    {
        /// <summary>
        /// Eighth bool stage, with its own lookup indices.
        /// </summary>
        internal static bool wwxbmq(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1254));
            if(((decimal)seed) < mhdbjq.otxvib(11))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(36)) < ((ulong)(long) mhdbjq.otxvib(284)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1255);
                }
                var digits = (seed % ((ulong)(long) mhdbjq.otxvib(1256))).ToString(mhdbjp.otxvhy(177185));
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(digits + mhdbjp.otxvhy(177187))) < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // Returns whatever mhdbek.khhuqd returns.
            return mhdbek.khhuqd(seed, key, context);
        }
    }
    internal static class mhdbek
    {
        /// <summary>
        /// Ninth bool stage; its threshold uses otxvib(116), the same entry mhdbec.vkkrao uses as
        /// its XOR divisor.
        /// </summary>
        internal static bool khhuqd(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1257));
            if(((decimal)seed) < mhdbjq.otxvib(116))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(243)) < ((ulong)(long) mhdbjq.otxvib(26)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1258);
                }
                var digits = (seed % ((ulong)(long) mhdbjq.otxvib(1259))).ToString(mhdbjp.otxvhy(177164));
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(digits + mhdbjp.otxvhy(177166))) < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // Returns whatever mhdbel.jyderw returns.
            return mhdbel.jyderw(seed, key, context);
        }
    }
    internal static class mhdbel
    {
        /// <summary>
        /// Tenth bool stage; its XOR divisor otxvib(164) is the entry mhdbeg.svfeqe uses as its XOR
        /// bound.
        /// </summary>
        internal static bool jyderw(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1260));
            if(((decimal)seed) < mhdbjq.otxvib(68))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(164)) < ((ulong)(long) mhdbjq.otxvib(150)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1261);
                }
                var digits = (seed % ((ulong)(long) mhdbjq.otxvib(1262))).ToString(mhdbjp.otxvhy(177179));
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(digits + mhdbjp.otxvhy(177173))) < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // Returns whatever mhdbem.dpibty returns.
            return mhdbem.dpibty(seed, key, context);
        }
    }
    internal static class mhdbem
    {
        /// <summary>
        /// Eleventh bool stage, with its own lookup indices.
        /// </summary>
        internal static bool dpibty(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1263));
            if(((decimal)seed) < mhdbjq.otxvib(46))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(124)) < ((ulong)(long) mhdbjq.otxvib(182)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1264);
                }
                var digits = (seed % ((ulong)(long) mhdbjq.otxvib(1265))).ToString(mhdbjp.otxvhy(177255));
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(digits + mhdbjp.otxvhy(177249))) < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // Returns whatever mhdben.mjyiyi returns.
            return mhdben.mjyiyi(seed, key, context);
        }
    }
    internal static class mhdben
    {
        /// <summary>
        /// Twelfth bool stage, with its own lookup indices.
        /// </summary>
        internal static bool mjyiyi(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1266));
            if(((decimal)seed) < mhdbjq.otxvib(142))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(364)) < ((ulong)(long) mhdbjq.otxvib(82)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1267);
                }
                var digits = (seed % ((ulong)(long) mhdbjq.otxvib(1268))).ToString(mhdbjp.otxvhy(177267));
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(digits + mhdbjp.otxvhy(177229))) < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // Returns whatever mhdbeo.tprfox returns.
            return mhdbeo.tprfox(seed, key, context);
        }
    }
    internal static class mhdbeo
    {
        /// <summary>
        /// Last stage of the repeated pattern in the bool chain. A seed that gets past its length
        /// test goes to mhdbep.mcxttw, whose result then passes back unchanged through every
        /// earlier stage to mhdbeb.aokwvg.
        /// </summary>
        internal static bool tprfox(ulong seed, string key, mhdavw context)
        {
            seed %= ((ulong)(long) mhdbjq.otxvib(1269));
            if(((decimal)seed) < mhdbjq.otxvib(118))
            {
                if (seed % ((ulong)(long) mhdbjq.otxvib(73)) < ((ulong)(long) mhdbjq.otxvib(166)))
                {
                    seed ^= (ulong) mhdbjq.otxvib(1270);
                }
                var digits = (seed % ((ulong)(long) mhdbjq.otxvib(1271))).ToString(mhdbjp.otxvhy(177246));
                if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(digits + mhdbjp.otxvhy(177240))) < mhdbjq.otxvib(4))
                {
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            // Hands over the seed as reduced by all thirteen stages, together with the original
            // key and context.
            return mhdbep.mcxttw(seed, key, context);
        }
    }
}
