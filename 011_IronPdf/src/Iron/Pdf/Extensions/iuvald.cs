/*
 * Passes a seed, a key and a product down two chains of static stages. The void chain runs kglsdu,
 * xdwvgd, ghrbvz and mefytx, then brepnp, which calls iuvaqs.uempjl unless some stage returns
 * first. The bool chain begins at qvxhnn, which seeds ehtrti from iuvavg.ocpmqt(848) and walks
 * twenty-three stages to bgrjwj, whose normal result comes from iuvaqs.uempjj. Each stage folds
 * the seed with modulo and sometimes XOR and hands the new value on, so stage order decides what
 * later stages see. The only state these methods write is the two static skipCheck flags.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class iuvald
    {
        /// <summary>
        /// First void stage: reduces the caller's seed, may end the chain early, and otherwise
        /// forwards the changed seed to xdwvgd.
        /// </summary>
        internal static void kglsdu(ulong seed, string key, iuvaho product)
        {
            // A ulong remainder is always below its divisor, so after this the seed is smaller
            // than ocpmqt(832); a zero divisor would throw DivideByZeroException, and no stage of
            // the void chain catches it.
            seed %= (ulong)iuvavg.ocpmqt(832);
            // Only seeds under this bound get the XOR and the early-exit test; others go straight
            // to xdwvgd with just the modulo applied.
            if (seed < (ulong)iuvavg.ocpmqt(833))
            {
                // The XOR runs only when a second remainder falls under ocpmqt(36), so the seed
                // forwarded can differ from the reduced one.
                if (seed % (ulong)iuvavg.ocpmqt(472) < (ulong)iuvavg.ocpmqt(36))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(834);
                }
                // The remainder is formatted with an iuvavf.ocpmqq format string and hashed; on
                // runtimes that randomize string hashing, such as .NET Core, this int can change
                // between process runs for the same seed.
                int hash = (seed % (ulong)iuvavg.ocpmqt(835)).ToString(iuvavf.ocpmqq(146034)).GetHashCode();
                // The query selects each character unchanged, so Count is just the length of the
                // hash's text plus the suffix; an int's decimal text is 1 to 11 characters long,
                // for example "-2147483648".
                if ((from c in (hash.ToString() + iuvavf.ocpmqq(146079)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    // Returning here ends the whole void chain, so neither later stages nor
                    // iuvaqs.uempjl run for this call.
                    return;
                }
            }
            // Forwards the seed after the modulo and any XOR, not the caller's value, so every
            // later stage depends on this arithmetic.
            iuvale.xdwvgd(seed, key, product);
        }
    }
    internal static class iuvale
    {
        /// <summary>
        /// Second void stage, shaped like kglsdu but with its own ocpmqt arguments; it forwards to
        /// ghrbvz.
        /// </summary>
        internal static void xdwvgd(ulong seed, string key, iuvaho product)
        {
            // Reduces the seed again, now below ocpmqt(836); with a zero divisor this throws
            // instead of returning.
            seed %= (ulong)iuvavg.ocpmqt(836);
            if (seed < (ulong)iuvavg.ocpmqt(837))
            {
                if (seed % (ulong)iuvavg.ocpmqt(838) < (ulong)iuvavg.ocpmqt(26))
                {
                    // Changes the seed only when the remainder test on the line above holds;
                    // otherwise the reduced seed goes on as is.
                    seed ^= (ulong)iuvavg.ocpmqt(839);
                }
                int hash = (seed % (ulong)iuvavg.ocpmqt(331)).ToString(iuvavf.ocpmqq(146107)).GetHashCode();
                if ((from c in (hash.ToString() + iuvavf.ocpmqq(146137)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    // Early exit; ghrbvz, mefytx and brepnp are skipped.
                    return;
                }
            }
            iuvalf.ghrbvz(seed, key, product);
        }
    }
    internal static class iuvalf
    {
        /// <summary>
        /// Third void stage; it differs from the earlier ones only in the ocpmqt arguments and
        /// format strings, and forwards to mefytx.
        /// </summary>
        internal static void ghrbvz(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(840);
            if (seed < (ulong)iuvavg.ocpmqt(841))
            {
                // The XOR condition here compares against ocpmqt(4), the same value used as the
                // length threshold below.
                if (seed % (ulong)iuvavg.ocpmqt(842) < (ulong)iuvavg.ocpmqt(4))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(843);
                }
                int hash = (seed % (ulong)iuvavg.ocpmqt(774)).ToString(iuvavf.ocpmqq(146152)).GetHashCode();
                if ((from c in (hash.ToString() + iuvavf.ocpmqq(146145)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            // The seed handed to mefytx has passed three reductions and up to three XORs.
            iuvalg.mefytx(seed, key, product);
        }
    }
    internal static class iuvalg
    {
        /// <summary>
        /// Fourth and last reducing stage of the void chain; on its normal path it calls brepnp.
        /// </summary>
        internal static void mefytx(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(844);
            if (seed < (ulong)iuvavg.ocpmqt(845))
            {
                if (seed % (ulong)iuvavg.ocpmqt(846) < (ulong)iuvavg.ocpmqt(38))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(847);
                }
                // The hashed text depends only on the seed and the format string, never on the key
                // or product.
                int hash = (seed % (ulong)iuvavg.ocpmqt(273)).ToString(iuvavf.ocpmqq(146167)).GetHashCode();
                if ((from c in (hash.ToString() + iuvavf.ocpmqq(146217)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            // brepnp gets the seed, key and product; only brepnp's own checks stand between this
            // call and iuvaqs.uempjl.
            iuvalh.brepnp(seed, key, product);
        }
    }
    internal static class iuvalh
    {
        /// <summary>
        /// Static flag shared by every call to brepnp in the process; nothing here sets it back to
        /// false, so once it is true each later call returns at once.
        /// </summary>
        internal static bool skipCheck;
        /// <summary>
        /// Final void stage: mixes the clock into the seed, may set skipCheck, and otherwise passes
        /// the unchanged key and product to iuvaqs.uempjl.
        /// </summary>
        internal static void brepnp(ulong seed, string key, iuvaho product)
        {
            // DateTime.Now.Millisecond is 0 to 999, so the seed grows by at most 999; in C#'s
            // default unchecked context a sum past ulong.MaxValue wraps around.
            seed += (ulong)DateTime.Now.Millisecond;
            // String concatenation treats a null key as empty, so a null key gives a composed
            // string here rather than an exception.
            string composed = seed.ToString() + iuvavf.ocpmqq(146211) + key + iuvavf.ocpmqq(146229);
            if (!skipCheck)
            {
                // Because composed begins with the seed's default text, it equals this formatted
                // seed only when the format's output also covers the added parts exactly.
                skipCheck = composed == seed.ToString(iuvavf.ocpmqq(146287));
            }
            // Either the flag set by an earlier call or this call's comparison returns without
            // calling uempjl.
            if (skipCheck) return;
            iuvaqs.uempjl(key, product);
        }
    }
    internal static class iuvali
    {
        /// <summary>
        /// Entry to the bool chain; the result is decided by an early-exit stage, by bgrjwj's skip
        /// path, or by iuvaqs.uempjj.
        /// </summary>
        public static bool qvxhnn(string key, iuvaho product)
        {
            try
            {
                // The starting seed is the same on every call, and no stage's seed arithmetic
                // reads the key, so until bgrjwj adds the clock the route through the stages does
                // not depend on the key.
                var start = (ulong)iuvavg.ocpmqt(848);
                return iuvalj.ehtrti(start, key, product);
            }
            catch (Exception ex)
            {
                // Any exception from the stages or from uempjj becomes a LicensingException
                // holding the product and the trimmed message; the coalesce yields an empty string
                // when Message is null, and only these two values reach the constructor.
                throw new LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
    internal static class iuvalj
    {
        /// <summary>
        /// First bool stage; reduces the seed, may return early, and otherwise forwards to mknhjl.
        /// </summary>
        internal static bool ehtrti(ulong seed, string key, iuvaho product)
        {
            // A zero ocpmqt(849) throws here; qvxhnn converts that into a LicensingException.
            seed %= (ulong)iuvavg.ocpmqt(849);
            // ocpmqt returns an int, since bgrjwj passes it to Substring, so this compare runs in
            // decimal, which holds any ulong exactly.
            if ((decimal)seed < iuvavg.ocpmqt(48))
            {
                if (seed % (ulong)iuvavg.ocpmqt(381) < (ulong)iuvavg.ocpmqt(101))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(850);
                }
                // Unlike the void stages, bool stages count the characters of the formatted
                // remainder itself, not of a hash of it.
                string digits = (seed % (ulong)iuvavg.ocpmqt(851)).ToString(iuvavf.ocpmqq(146281));
                if ((from c in (digits + iuvavf.ocpmqq(146313)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    // Early exit: the chain's result is whether ocpmqt(1) is nonzero, and no later
                    // stage or uempjj runs.
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            // Passes the reduced, possibly XORed seed on; mknhjl reduces it again against its own
            // divisor.
            return iuvalk.mknhjl(seed, key, product);
        }
    }
    internal static class iuvalk
    {
        /// <summary>
        /// Second bool stage, same steps as ehtrti with different ocpmqt arguments; normal path
        /// leads to kfheke.
        /// </summary>
        internal static bool mknhjl(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(852);
            if ((decimal)seed < iuvavg.ocpmqt(138))
            {
                if (seed % (ulong)iuvavg.ocpmqt(53) < (ulong)iuvavg.ocpmqt(186))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(853);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(854)).ToString(iuvavf.ocpmqq(146330));
                if ((from c in (digits + iuvavf.ocpmqq(146324)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    // Same early result as in ehtrti, decided by ocpmqt(1) alone rather than by
                    // the seed or key.
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvall.kfheke(seed, key, product);
        }
    }
    internal static class iuvall
    {
        /// <summary>
        /// Third bool stage; forwards to gixdop.
        /// </summary>
        internal static bool kfheke(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(855);
            if ((decimal)seed < iuvavg.ocpmqt(147))
            {
                if (seed % (ulong)iuvavg.ocpmqt(47) < (ulong)iuvavg.ocpmqt(49))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(856);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(857)).ToString(iuvavf.ocpmqq(146337));
                if ((from c in (digits + iuvavf.ocpmqq(146355)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvalm.gixdop(seed, key, product);
        }
    }
    internal static class iuvalm
    {
        /// <summary>
        /// Fourth bool stage; forwards to mmsgur.
        /// </summary>
        internal static bool gixdop(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(858);
            if ((decimal)seed < iuvavg.ocpmqt(153))
            {
                if (seed % (ulong)iuvavg.ocpmqt(239) < (ulong)iuvavg.ocpmqt(249))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(859);
                }
                // The format string comes from iuvavf.ocpmqq, so how many characters the remainder
                // yields depends on that format as well as the value.
                string digits = (seed % (ulong)iuvavg.ocpmqt(860)).ToString(iuvavf.ocpmqq(146568));
                if ((from c in (digits + iuvavf.ocpmqq(146560)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvaln.mmsgur(seed, key, product);
        }
    }
    internal static class iuvaln
    {
        /// <summary>
        /// Fifth bool stage; forwards to htmrjg.
        /// </summary>
        internal static bool mmsgur(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(861);
            if ((decimal)seed < iuvavg.ocpmqt(46))
            {
                if (seed % (ulong)iuvavg.ocpmqt(140) < (ulong)iuvavg.ocpmqt(271))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(862);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(863)).ToString(iuvavf.ocpmqq(146614));
                if ((from c in (digits + iuvavf.ocpmqq(146635)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvalo.htmrjg(seed, key, product);
        }
    }
    internal static class iuvalo
    {
        /// <summary>
        /// Sixth bool stage; forwards to uxfitl.
        /// </summary>
        internal static bool htmrjg(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(864);
            if ((decimal)seed < iuvavg.ocpmqt(51))
            {
                if (seed % (ulong)iuvavg.ocpmqt(68) < (ulong)iuvavg.ocpmqt(124))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(865);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(866)).ToString(iuvavf.ocpmqq(146642));
                if ((from c in (digits + iuvavf.ocpmqq(146706)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvalp.uxfitl(seed, key, product);
        }
    }
    internal static class iuvalp
    {
        /// <summary>
        /// Seventh bool stage; it uses ocpmqt(147) as its bound, the same as kfheke, and forwards
        /// to ulgnan.
        /// </summary>
        internal static bool uxfitl(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(867);
            if ((decimal)seed < iuvavg.ocpmqt(147))
            {
                if (seed % (ulong)iuvavg.ocpmqt(216) < (ulong)iuvavg.ocpmqt(132))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(868);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(869)).ToString(iuvavf.ocpmqq(146775));
                if ((from c in (digits + iuvavf.ocpmqq(146769)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvalq.ulgnan(seed, key, product);
        }
    }
    internal static class iuvalq
    {
        /// <summary>
        /// Eighth bool stage; forwards to txfhcx.
        /// </summary>
        internal static bool ulgnan(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(870);
            if ((decimal)seed < iuvavg.ocpmqt(144))
            {
                if (seed % (ulong)iuvavg.ocpmqt(207) < (ulong)iuvavg.ocpmqt(259))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(871);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(872)).ToString(iuvavf.ocpmqq(146812));
                if ((from c in (digits + iuvavf.ocpmqq(146810)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvalr.txfhcx(seed, key, product);
        }
    }
    internal static class iuvalr
    {
        /// <summary>
        /// Ninth bool stage; forwards to rptjmp.
        /// </summary>
        internal static bool txfhcx(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(873);
            if ((decimal)seed < iuvavg.ocpmqt(139))
            {
                if (seed % (ulong)iuvavg.ocpmqt(168) < (ulong)iuvavg.ocpmqt(89))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(874);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(875)).ToString(iuvavf.ocpmqq(146817));
                if ((from c in (digits + iuvavf.ocpmqq(146875)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvals.rptjmp(seed, key, product);
        }
    }
    internal static class iuvals
    {
        /// <summary>
        /// Tenth bool stage; forwards to douvcp.
        /// </summary>
        internal static bool rptjmp(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(876);
            if ((decimal)seed < iuvavg.ocpmqt(51))
            {
                if (seed % (ulong)iuvavg.ocpmqt(220) < (ulong)iuvavg.ocpmqt(34))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(877);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(878)).ToString(iuvavf.ocpmqq(146887));
                if ((from c in (digits + iuvavf.ocpmqq(146937)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvalt.douvcp(seed, key, product);
        }
    }
    internal static class iuvalt
    {
        /// <summary>
        /// Eleventh bool stage; forwards to mlujet.
        /// </summary>
        internal static bool douvcp(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(879);
            if ((decimal)seed < iuvavg.ocpmqt(39))
            {
                if (seed % (ulong)iuvavg.ocpmqt(320) < (ulong)iuvavg.ocpmqt(118))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(880);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(881)).ToString(iuvavf.ocpmqq(146978));
                if ((from c in (digits + iuvavf.ocpmqq(147002)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvalu.mlujet(seed, key, product);
        }
    }
    internal static class iuvalu
    {
        /// <summary>
        /// Twelfth bool stage; forwards to scoqes.
        /// </summary>
        internal static bool mlujet(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(882);
            if ((decimal)seed < iuvavg.ocpmqt(76))
            {
                if (seed % (ulong)iuvavg.ocpmqt(364) < (ulong)iuvavg.ocpmqt(46))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(883);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(884)).ToString(iuvavf.ocpmqq(147071));
                if ((from c in (digits + iuvavf.ocpmqq(147089)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvalv.scoqes(seed, key, product);
        }
    }
    internal static class iuvalv
    {
        /// <summary>
        /// Thirteenth bool stage; forwards to jetmnh.
        /// </summary>
        internal static bool scoqes(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(885);
            if ((decimal)seed < iuvavg.ocpmqt(109))
            {
                if (seed % (ulong)iuvavg.ocpmqt(235) < (ulong)iuvavg.ocpmqt(44))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(886);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(887)).ToString(iuvavf.ocpmqq(147163));
                if ((from c in (digits + iuvavf.ocpmqq(147193)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvalw.jetmnh(seed, key, product);
        }
    }
    internal static class iuvalw
    {
        /// <summary>
        /// Fourteenth bool stage; forwards to xkdylw.
        /// </summary>
        internal static bool jetmnh(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(888);
            if ((decimal)seed < iuvavg.ocpmqt(97))
            {
                if (seed % (ulong)iuvavg.ocpmqt(201) < (ulong)iuvavg.ocpmqt(256))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(889);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(890)).ToString(iuvavf.ocpmqq(147257));
                if ((from c in (digits + iuvavf.ocpmqq(147317)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvalx.xkdylw(seed, key, product);
        }
    }
    internal static class iuvalx
    {
        /// <summary>
        /// Fifteenth bool stage; forwards to nxajxl.
        /// </summary>
        internal static bool xkdylw(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(891);
            if ((decimal)seed < iuvavg.ocpmqt(104))
            {
                if (seed % (ulong)iuvavg.ocpmqt(131) < (ulong)iuvavg.ocpmqt(294))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(892);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(893)).ToString(iuvavf.ocpmqq(147350));
                if ((from c in (digits + iuvavf.ocpmqq(147427)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvaly.nxajxl(seed, key, product);
        }
    }
    internal static class iuvaly
    {
        /// <summary>
        /// Sixteenth bool stage; its format strings come from a lower range of ocpmqq arguments
        /// than the earlier stages use; forwards to hxojkf.
        /// </summary>
        internal static bool nxajxl(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(894);
            if ((decimal)seed < iuvavg.ocpmqt(81))
            {
                if (seed % (ulong)iuvavg.ocpmqt(198) < (ulong)iuvavg.ocpmqt(123))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(895);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(896)).ToString(iuvavf.ocpmqq(143372));
                if ((from c in (digits + iuvavf.ocpmqq(143398)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvalz.hxojkf(seed, key, product);
        }
    }
    internal static class iuvalz
    {
        /// <summary>
        /// Seventeenth bool stage; forwards to pxhrqb.
        /// </summary>
        internal static bool hxojkf(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(897);
            if ((decimal)seed < iuvavg.ocpmqt(23))
            {
                if (seed % (ulong)iuvavg.ocpmqt(74) < (ulong)iuvavg.ocpmqt(157))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(898);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(899)).ToString(iuvavf.ocpmqq(143425));
                if ((from c in (digits + iuvavf.ocpmqq(143482)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvama.pxhrqb(seed, key, product);
        }
    }
    internal static class iuvama
    {
        /// <summary>
        /// Eighteenth bool stage; forwards to qlklre.
        /// </summary>
        internal static bool pxhrqb(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(900);
            if ((decimal)seed < iuvavg.ocpmqt(73))
            {
                if (seed % (ulong)iuvavg.ocpmqt(27) < (ulong)iuvavg.ocpmqt(186))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(901);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(902)).ToString(iuvavf.ocpmqq(143490));
                if ((from c in (digits + iuvavf.ocpmqq(143505)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvamb.qlklre(seed, key, product);
        }
    }
    internal static class iuvamb
    {
        /// <summary>
        /// Nineteenth bool stage; it shares the bound ocpmqt(73) with pxhrqb and forwards to
        /// cvcddw.
        /// </summary>
        internal static bool qlklre(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(903);
            if ((decimal)seed < iuvavg.ocpmqt(73))
            {
                if (seed % (ulong)iuvavg.ocpmqt(388) < (ulong)iuvavg.ocpmqt(179))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(904);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(905)).ToString(iuvavf.ocpmqq(143543));
                if ((from c in (digits + iuvavf.ocpmqq(143559)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvamc.cvcddw(seed, key, product);
        }
    }
    internal static class iuvamc
    {
        /// <summary>
        /// Twentieth bool stage; forwards to okuvjk.
        /// </summary>
        internal static bool cvcddw(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(906);
            if ((decimal)seed < iuvavg.ocpmqt(54))
            {
                if (seed % (ulong)iuvavg.ocpmqt(176) < (ulong)iuvavg.ocpmqt(112))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(907);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(908)).ToString(iuvavf.ocpmqq(143627));
                if ((from c in (digits + iuvavf.ocpmqq(143622)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvamd.okuvjk(seed, key, product);
        }
    }
    internal static class iuvamd
    {
        /// <summary>
        /// Twenty-first bool stage; forwards to khckdt.
        /// </summary>
        internal static bool okuvjk(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(909);
            if ((decimal)seed < iuvavg.ocpmqt(131))
            {
                if (seed % (ulong)iuvavg.ocpmqt(361) < (ulong)iuvavg.ocpmqt(152))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(910);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(911)).ToString(iuvavf.ocpmqq(143663));
                if ((from c in (digits + iuvavf.ocpmqq(143652)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvame.khckdt(seed, key, product);
        }
    }
    internal static class iuvame
    {
        /// <summary>
        /// Twenty-second bool stage; forwards to uqwque.
        /// </summary>
        internal static bool khckdt(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(912);
            if ((decimal)seed < iuvavg.ocpmqt(97))
            {
                if (seed % (ulong)iuvavg.ocpmqt(82) < (ulong)iuvavg.ocpmqt(198))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(913);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(914)).ToString(iuvavf.ocpmqq(143667));
                if ((from c in (digits + iuvavf.ocpmqq(143681)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvamf.uqwque(seed, key, product);
        }
    }
    internal static class iuvamf
    {
        /// <summary>
        /// Last reducing bool stage; any seed that gets past its early-exit test goes to bgrjwj.
        /// </summary>
        internal static bool uqwque(ulong seed, string key, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(915);
            if ((decimal)seed < iuvavg.ocpmqt(25))
            {
                if (seed % (ulong)iuvavg.ocpmqt(196) < (ulong)iuvavg.ocpmqt(158))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(916);
                }
                string digits = (seed % (ulong)iuvavg.ocpmqt(917)).ToString(iuvavf.ocpmqq(143726));
                if ((from c in (digits + iuvavf.ocpmqq(143717)).ToArray()
                    select c).Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return iuvamg.bgrjwj(seed, key, product);
        }
    }
    internal static class iuvamg
    {
        /// <summary>
        /// Separate from iuvalh.skipCheck; only bgrjwj sets it and nothing here clears it, so once
        /// true every later call takes the skip path.
        /// </summary>
        internal static bool skipCheck;
        /// <summary>
        /// Final bool stage: adds the clock, may set skipCheck, and otherwise returns
        /// iuvaqs.uempjj's verdict for the key and product.
        /// </summary>
        internal static bool bgrjwj(ulong seed, string key, iuvaho product)
        {
            // Adds 0 to 999 milliseconds, as in brepnp, with the same unchecked wrap past
            // ulong.MaxValue.
            seed += (ulong)DateTime.Now.Millisecond;
            // string.Format writes a null key as empty; the seed's hash code is the second format
            // argument.
            string digits = seed.ToString() + string.Format(iuvavf.ocpmqq(143728), key, seed.GetHashCode());
            // The comparison runs only while the flag is false, so after it first matches, later
            // calls skip both the formatting compare and uempjj.
            if (!skipCheck) skipCheck = digits == seed.ToString(iuvavf.ocpmqq(143771));
            if (skipCheck)
            {
                // Builds a string from a third ocpmqq format and the seed's hash code.
                string formatted = string.Format(iuvavf.ocpmqq(143780), seed.GetHashCode());
                formatted.Substring(iuvavg.ocpmqt(1), formatted.Length - iuvavg.ocpmqt(0));
                // Skip path result: whether ocpmqt(0) is nonzero; uempjj is not called.
                return (iuvavg.ocpmqt(0) != 0);
            }
            // Normal end of the chain; exceptions from uempjj propagate to qvxhnn, which rethrows
            // them as LicensingException.
            return iuvaqs.uempjj(key, product);
        }
    }
}
