/*
 * Two relay chains of static classes pass a ulong seed, a license key string and an auxkyk product
 * value from link to link. Each link reduces the seed by a modulus from the auxlmd.uuraee table
 * and may XOR it. It then builds a short string from the seed and stops early when that string's
 * length is under a table threshold; otherwise it forwards the changed seed to the next link. The
 * void chain runs from auxlbw.nwbktt to auxlcd.fgaaaz, which holds a static flag and calls
 * auxlho.skpwly only while that flag is unset. The bool chain starts in auxlce.xpidwc with a seed
 * taken from the table, runs from auxlcf.jlimmk to auxlda.lndjcm and then hands off to
 * auxldb.wkjoyv; exceptions thrown inside it come out as a LicensingException.
 */
using Iron.Pdf.Extensions;
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the void chain; each later link down to auxlcc has the same four steps with
    /// different table indices, and key and product are never changed along the way.
    /// </summary>
    internal static class auxlbw
    {
        internal static void nwbktt(ulong seed, string licenseKey, auxkyk product)
        {
            // The reduced value, not the caller's seed, is what every later test here uses and
            // what reaches the next link. If the table returned 0 for a modulus, the % would throw
            // DivideByZeroException.
            seed = seed % (ulong)auxlmd.uuraee(829);
            // Only seeds under this bound enter the early-exit test; a seed at or above it skips
            // straight to the hand-off below.
            if (seed < (ulong)auxlmd.uuraee(830))
            {
                // The XOR is applied only when the seed's remainder by a second table value is
                // under a third. The same seed therefore always takes the same branch, but the XOR
                // may set higher bits, so the forwarded seed can exceed the modulus above.
                if (seed % (ulong)auxlmd.uuraee(831) < (ulong)auxlmd.uuraee(26))
                    seed = seed ^ (ulong)auxlmd.uuraee(832);
                // string.GetHashCode is randomized per process on runtimes such as .NET Core, so
                // there the hash, and the length of its text, can differ between runs for the same
                // seed.
                var hash = (seed % (ulong)auxlmd.uuraee(600)).ToString(auxlmc.uuraeb(149096)).GetHashCode();
                // ToArray().Count() counts the UTF-16 chars of the joined string, the same as its
                // Length. An int prints as 1 to 11 characters before the suffix is added: 0 gives
                // "0", and int.MinValue gives "-2147483648".
                if ((hash.ToString() + auxlmc.uuraeb(149020)).ToArray().Count() < auxlmd.uuraee(4))
                    return;
            }
            // Reached when the seed is at or above the bound or the length test does not stop the
            // call.
            auxlbx.nwtmgt(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Second link: the same steps as auxlbw, keyed to its own table indices, forwarding to auxlby.
    /// </summary>
    internal static class auxlbx
    {
        internal static void nwtmgt(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(833);
            if (seed < (ulong)auxlmd.uuraee(834))
            {
                // The indices differ from the first link's, so each link transforms the seed
                // differently even though the code shape matches.
                if (seed % (ulong)auxlmd.uuraee(835) < (ulong)auxlmd.uuraee(30))
                    seed = seed ^ (ulong)auxlmd.uuraee(836);
                var hash = (seed % (ulong)auxlmd.uuraee(189)).ToString(auxlmc.uuraeb(149002)).GetHashCode();
                if ((hash.ToString() + auxlmc.uuraeb(149055)).ToArray().Count() < auxlmd.uuraee(4))
                    return;
            }
            auxlby.qmvltp(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Third link, forwarding to auxlbz.
    /// </summary>
    internal static class auxlby
    {
        internal static void qmvltp(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(837);
            if (seed < (ulong)auxlmd.uuraee(838))
            {
                if (seed % (ulong)auxlmd.uuraee(839) < (ulong)auxlmd.uuraee(25))
                    seed = seed ^ (ulong)auxlmd.uuraee(840);
                var hash = (seed % (ulong)auxlmd.uuraee(497)).ToString(auxlmc.uuraeb(149028)).GetHashCode();
                if ((hash.ToString() + auxlmc.uuraeb(149209)).ToArray().Count() < auxlmd.uuraee(4))
                    return;
            }
            // The seed handed on has already been reduced by three successive moduli, plus any
            // XORs.
            auxlbz.mqiehg(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fourth link; its XOR gate takes the divisor from entry 485 rather than from an index next to
    /// its modulus.
    /// </summary>
    internal static class auxlbz
    {
        internal static void mqiehg(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(841);
            if (seed < (ulong)auxlmd.uuraee(842))
            {
                if (seed % (ulong)auxlmd.uuraee(485) < (ulong)auxlmd.uuraee(28))
                    seed = seed ^ (ulong)auxlmd.uuraee(843);
                var hash = (seed % (ulong)auxlmd.uuraee(844)).ToString(auxlmc.uuraeb(149184)).GetHashCode();
                if ((hash.ToString() + auxlmc.uuraeb(149190)).ToArray().Count() < auxlmd.uuraee(4))
                    return;
            }
            auxlca.cwlipn(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fifth link, forwarding to auxlcb.
    /// </summary>
    internal static class auxlca
    {
        internal static void cwlipn(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(845);
            if (seed < (ulong)auxlmd.uuraee(846))
            {
                if (seed % (ulong)auxlmd.uuraee(847) < (ulong)auxlmd.uuraee(25))
                    seed = seed ^ (ulong)auxlmd.uuraee(848);
                var hash = (seed % (ulong)auxlmd.uuraee(344)).ToString(auxlmc.uuraeb(149193)).GetHashCode();
                if ((hash.ToString() + auxlmc.uuraeb(149197)).ToArray().Count() < auxlmd.uuraee(4))
                    return;
            }
            auxlcb.uymgsj(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Sixth link; here the XOR threshold and the length threshold come from the same entry, 4.
    /// </summary>
    internal static class auxlcb
    {
        internal static void uymgsj(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(849);
            if (seed < (ulong)auxlmd.uuraee(850))
            {
                if (seed % (ulong)auxlmd.uuraee(851) < (ulong)auxlmd.uuraee(4))
                    seed = seed ^ (ulong)auxlmd.uuraee(852);
                var hash = (seed % (ulong)auxlmd.uuraee(783)).ToString(auxlmc.uuraeb(149236)).GetHashCode();
                if ((hash.ToString() + auxlmc.uuraeb(149225)).ToArray().Count() < auxlmd.uuraee(4))
                    return;
            }
            auxlcc.ymppdx(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Last relay before auxlcd, where the chain stops transforming the seed arithmetically.
    /// </summary>
    internal static class auxlcc
    {
        internal static void ymppdx(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(853);
            if (seed < (ulong)auxlmd.uuraee(854))
            {
                if (seed % (ulong)auxlmd.uuraee(855) < (ulong)auxlmd.uuraee(30))
                    seed = seed ^ (ulong)auxlmd.uuraee(856);
                var hash = (seed % (ulong)auxlmd.uuraee(285)).ToString(auxlmc.uuraeb(149142)).GetHashCode();
                if ((hash.ToString() + auxlmc.uuraeb(149131)).ToArray().Count() < auxlmd.uuraee(4))
                    return;
            }
            // fgaaaz receives the seed after seven reductions; any link above may have returned
            // first, in which case fgaaaz is not reached at all.
            auxlcd.fgaaaz(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Terminal link of the void chain; it decides, through a static latch, whether auxlho.skpwly
    /// is called.
    /// </summary>
    internal static class auxlcd
    {
        /// <summary>
        /// Static latch shared by every call in the process. It starts false and is assigned only
        /// while still false, so once true it stays true and every later call returns before
        /// auxlho.skpwly.
        /// </summary>
        internal static bool omcqpe;
        internal static void fgaaaz(ulong seed, string licenseKey, auxkyk product)
        {
            // Adds the current wall-clock millisecond (0 to 999), so calls with the same incoming
            // seed can build different markers; for example, seed 40 at millisecond 250 becomes
            // 290.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // The marker starts with the seed's default decimal text, followed by two table
            // strings placed around the license key.
            string marker = seed.ToString() + auxlmc.uuraeb(149171) + licenseKey + auxlmc.uuraeb(149162);
            // The comparison runs only while the latch is false; it sets the latch when the marker
            // equals the seed formatted with a table format string.
            if (!omcqpe)
                omcqpe = marker == seed.ToString(auxlmc.uuraeb(149318));
            // With the latch set, this call and all later ones return here.
            if (omcqpe)
                return;
            // Reached only while the latch is false; key and product arrive exactly as they were
            // passed to auxlbw.nwbktt.
            auxlho.skpwly(licenseKey, product);
        }
    }

    /// <summary>
    /// Entry point of the bool chain and the only public member in this file.
    /// </summary>
    internal static class auxlce
    {

        /// <summary>
        /// Returns whatever the chain from auxlcf.jlimmk returns; licenseKey and product are passed
        /// through unchanged.
        /// </summary>
        public static bool xpidwc(string licenseKey, auxkyk product)
        {
            try
            {
                // The starting seed is a fixed table entry, not a caller value, and the links
                // below read no clock, so every call takes the same branches through them.
                var seed = (ulong)auxlmd.uuraee(857);
                return auxlcf.jlimmk(seed, licenseKey, product);
            }
            catch (Exception ex)
            {
                // Any exception from the chain, including DivideByZeroException from a zero table
                // modulus, becomes a LicensingException. Only the product and the trimmed message
                // are passed on, and a null message becomes an empty string.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }

    /// <summary>
    /// First bool link. Unlike the void links, it compares through decimal, formats the reduced
    /// seed directly instead of hashing it, and returns a bool.
    /// </summary>
    internal static class auxlcf
    {
        internal static bool jlimmk(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(858);
            // Both sides convert to decimal exactly, so this gives the same result as comparing
            // the values as integers.
            if (seed < (decimal)auxlmd.uuraee(41))
            {
                if (seed % (ulong)auxlmd.uuraee(394) < (ulong)auxlmd.uuraee(102))
                    seed = seed ^ (ulong)auxlmd.uuraee(859);
                // With no GetHashCode here, the digit string, and so the early-exit decision,
                // depends only on the seed and the table values.
                var digits = (seed % (ulong)auxlmd.uuraee(860)).ToString(auxlmc.uuraeb(149322));
                if ((digits + auxlmc.uuraeb(149375)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            // Past both tests, the reduced and possibly XORed seed goes on to the next link.
            return auxlcg.bngith(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Second bool link, with the same four steps and its own indices; a seed that passes both
    /// tests goes on to auxlch.
    /// </summary>
    internal static class auxlcg
    {
        internal static bool bngith(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(861);
            if (seed < (decimal)auxlmd.uuraee(144))
            {
                if (seed % (ulong)auxlmd.uuraee(46) < (ulong)auxlmd.uuraee(196))
                    seed = seed ^ (ulong)auxlmd.uuraee(862);
                var digits = (seed % (ulong)auxlmd.uuraee(863)).ToString(auxlmc.uuraeb(149264));
                if ((digits + auxlmc.uuraeb(149253)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlch.fpqigq(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Its bound comes from entry 154, which auxlcl also uses as its bound, although the moduli
    /// before the two tests differ.
    /// </summary>
    internal static class auxlch
    {
        internal static bool fpqigq(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(864);
            if (seed < (decimal)auxlmd.uuraee(154))
            {
                if (seed % (ulong)auxlmd.uuraee(40) < (ulong)auxlmd.uuraee(42))
                    seed = seed ^ (ulong)auxlmd.uuraee(865);
                var digits = (seed % (ulong)auxlmd.uuraee(866)).ToString(auxlmc.uuraeb(149310));
                if ((digits + auxlmc.uuraeb(149459)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlci.twdelo(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fourth bool link; its XOR gate compares against entry 261, using a divisor from entry 251.
    /// </summary>
    internal static class auxlci
    {
        internal static bool twdelo(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(867);
            if (seed < (decimal)auxlmd.uuraee(161))
            {
                if (seed % (ulong)auxlmd.uuraee(251) < (ulong)auxlmd.uuraee(261))
                    seed = seed ^ (ulong)auxlmd.uuraee(868);
                var digits = (seed % (ulong)auxlmd.uuraee(869)).ToString(auxlmc.uuraeb(149444));
                if ((digits + auxlmc.uuraeb(149497)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlcj.ybbsvi(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fifth bool link, forwarding to auxlck.
    /// </summary>
    internal static class auxlcj
    {
        internal static bool ybbsvi(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(870);
            if (seed < (decimal)auxlmd.uuraee(39))
            {
                if (seed % (ulong)auxlmd.uuraee(146) < (ulong)auxlmd.uuraee(283))
                    seed = seed ^ (ulong)auxlmd.uuraee(871);
                var digits = (seed % (ulong)auxlmd.uuraee(872)).ToString(auxlmc.uuraeb(149394));
                if ((digits + auxlmc.uuraeb(149383)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlck.uudmuv(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Its bound, entry 44, is shared with auxlco.
    /// </summary>
    internal static class auxlck
    {
        internal static bool uudmuv(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(873);
            if (seed < (decimal)auxlmd.uuraee(44))
            {
                if (seed % (ulong)auxlmd.uuraee(61) < (ulong)auxlmd.uuraee(126))
                    seed = seed ^ (ulong)auxlmd.uuraee(874);
                var digits = (seed % (ulong)auxlmd.uuraee(875)).ToString(auxlmc.uuraeb(149419));
                if ((digits + auxlmc.uuraeb(149423)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            // By this point the seed has passed through six bool-chain reductions since xpidwc.
            return auxlcl.wlwnfg(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Seventh bool link; note that its format and suffix strings come from a separate index range
    /// in auxlmc.
    /// </summary>
    internal static class auxlcl
    {
        internal static bool wlwnfg(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(876);
            if (seed < (decimal)auxlmd.uuraee(154))
            {
                if (seed % (ulong)auxlmd.uuraee(226) < (ulong)auxlmd.uuraee(137))
                    seed = seed ^ (ulong)auxlmd.uuraee(877);
                var digits = (seed % (ulong)auxlmd.uuraee(878)).ToString(auxlmc.uuraeb(161863));
                if ((digits + auxlmc.uuraeb(161864)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlcm.cncgjw(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Eighth bool link, forwarding to auxlcn.
    /// </summary>
    internal static class auxlcm
    {
        internal static bool cncgjw(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(879);
            if (seed < (decimal)auxlmd.uuraee(150))
            {
                if (seed % (ulong)auxlmd.uuraee(217) < (ulong)auxlmd.uuraee(271))
                    seed = seed ^ (ulong)auxlmd.uuraee(880);
                var digits = (seed % (ulong)auxlmd.uuraee(881)).ToString(auxlmc.uuraeb(161917));
                if ((digits + auxlmc.uuraeb(161898)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlcn.wijtws(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Ninth bool link, forwarding to auxlco.
    /// </summary>
    internal static class auxlcn
    {
        internal static bool wijtws(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(882);
            if (seed < (decimal)auxlmd.uuraee(145))
            {
                if (seed % (ulong)auxlmd.uuraee(178) < (ulong)auxlmd.uuraee(113))
                    seed = seed ^ (ulong)auxlmd.uuraee(883);
                var digits = (seed % (ulong)auxlmd.uuraee(884)).ToString(auxlmc.uuraeb(161806));
                if ((digits + auxlmc.uuraeb(161842)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlco.ypxshv(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Tenth bool link; the same bound entry as auxlck, with different modulus and XOR entries.
    /// </summary>
    internal static class auxlco
    {
        internal static bool ypxshv(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(885);
            if (seed < (decimal)auxlmd.uuraee(44))
            {
                if (seed % (ulong)auxlmd.uuraee(230) < (ulong)auxlmd.uuraee(26))
                    seed = seed ^ (ulong)auxlmd.uuraee(886);
                var digits = (seed % (ulong)auxlmd.uuraee(887)).ToString(auxlmc.uuraeb(161835));
                if ((digits + auxlmc.uuraeb(162009)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlcp.dpgjrt(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Eleventh bool link, forwarding to auxlcq.
    /// </summary>
    internal static class auxlcp
    {
        internal static bool dpgjrt(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(888);
            if (seed < (decimal)auxlmd.uuraee(32))
            {
                if (seed % (ulong)auxlmd.uuraee(333) < (ulong)auxlmd.uuraee(120))
                    seed = seed ^ (ulong)auxlmd.uuraee(889);
                var digits = (seed % (ulong)auxlmd.uuraee(890)).ToString(auxlmc.uuraeb(149064));
                if ((digits + auxlmc.uuraeb(149068)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlcq.oxkaff(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Twelfth bool link, forwarding to auxlcr.
    /// </summary>
    internal static class auxlcq
    {
        internal static bool oxkaff(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(891);
            if (seed < (decimal)auxlmd.uuraee(169))
            {
                if (seed % (ulong)auxlmd.uuraee(377) < (ulong)auxlmd.uuraee(39))
                    seed = seed ^ (ulong)auxlmd.uuraee(892);
                var digits = (seed % (ulong)auxlmd.uuraee(893)).ToString(auxlmc.uuraeb(149098));
                if ((digits + auxlmc.uuraeb(149102)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlcr.yyflvm(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Thirteenth bool link, forwarding to auxlcs.
    /// </summary>
    internal static class auxlcr
    {
        internal static bool yyflvm(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(894);
            if (seed < (decimal)auxlmd.uuraee(110))
            {
                if (seed % (ulong)auxlmd.uuraee(247) < (ulong)auxlmd.uuraee(37))
                    seed = seed ^ (ulong)auxlmd.uuraee(895);
                var digits = (seed % (ulong)auxlmd.uuraee(896)).ToString(auxlmc.uuraeb(148996));
                if ((digits + auxlmc.uuraeb(149000)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlcs.bcibtf(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Its bound, entry 99, is shared with auxlda.
    /// </summary>
    internal static class auxlcs
    {
        internal static bool bcibtf(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(897);
            if (seed < (decimal)auxlmd.uuraee(99))
            {
                if (seed % (ulong)auxlmd.uuraee(211) < (ulong)auxlmd.uuraee(268))
                    seed = seed ^ (ulong)auxlmd.uuraee(898);
                var digits = (seed % (ulong)auxlmd.uuraee(899)).ToString(auxlmc.uuraeb(149030));
                if ((digits + auxlmc.uuraeb(149034)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlct.jqcjvm(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fifteenth bool link, forwarding to auxlcu.
    /// </summary>
    internal static class auxlct
    {
        internal static bool jqcjvm(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(900);
            if (seed < (decimal)auxlmd.uuraee(105))
            {
                if (seed % (ulong)auxlmd.uuraee(135) < (ulong)auxlmd.uuraee(306))
                    seed = seed ^ (ulong)auxlmd.uuraee(901);
                var digits = (seed % (ulong)auxlmd.uuraee(902)).ToString(auxlmc.uuraeb(149199));
                if ((digits + auxlmc.uuraeb(149242)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlcu.lcsbcq(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Sixteenth bool link, forwarding to auxlcv.
    /// </summary>
    internal static class auxlcu
    {
        internal static bool lcsbcq(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(903);
            if (seed < (decimal)auxlmd.uuraee(134))
            {
                if (seed % (ulong)auxlmd.uuraee(208) < (ulong)auxlmd.uuraee(125))
                    seed = seed ^ (ulong)auxlmd.uuraee(904);
                var digits = (seed % (ulong)auxlmd.uuraee(905)).ToString(auxlmc.uuraeb(149136));
                if ((digits + auxlmc.uuraeb(149140)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlcv.isqfdr(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Seventeenth bool link; its bound comes from the low entry 16.
    /// </summary>
    internal static class auxlcv
    {
        internal static bool isqfdr(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(906);
            if (seed < (decimal)auxlmd.uuraee(16))
            {
                if (seed % (ulong)auxlmd.uuraee(153) < (ulong)auxlmd.uuraee(166))
                    seed = seed ^ (ulong)auxlmd.uuraee(907);
                var digits = (seed % (ulong)auxlmd.uuraee(908)).ToString(auxlmc.uuraeb(149133));
                if ((digits + auxlmc.uuraeb(149169)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlcw.xnwkbk(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Its bound, entry 157, is shared with auxlcx.
    /// </summary>
    internal static class auxlcw
    {
        internal static bool xnwkbk(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(909);
            if (seed < (decimal)auxlmd.uuraee(157))
            {
                if (seed % (ulong)auxlmd.uuraee(19) < (ulong)auxlmd.uuraee(196))
                    seed = seed ^ (ulong)auxlmd.uuraee(910);
                var digits = (seed % (ulong)auxlmd.uuraee(911)).ToString(auxlmc.uuraeb(149156));
                if ((digits + auxlmc.uuraeb(149331)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlcx.urceux(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Nineteenth bool link, forwarding to auxlcy.
    /// </summary>
    internal static class auxlcx
    {
        internal static bool urceux(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(912);
            if (seed < (decimal)auxlmd.uuraee(157))
            {
                if (seed % (ulong)auxlmd.uuraee(401) < (ulong)auxlmd.uuraee(189))
                    seed = seed ^ (ulong)auxlmd.uuraee(913);
                var digits = (seed % (ulong)auxlmd.uuraee(914)).ToString(auxlmc.uuraeb(149316));
                if ((digits + auxlmc.uuraeb(149320)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlcy.rqqsrv(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Twentieth bool link, forwarding to auxlcz.
    /// </summary>
    internal static class auxlcy
    {
        internal static bool rqqsrv(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(915);
            if (seed < (decimal)auxlmd.uuraee(47))
            {
                if (seed % (ulong)auxlmd.uuraee(186) < (ulong)auxlmd.uuraee(114))
                    seed = seed ^ (ulong)auxlmd.uuraee(916);
                var digits = (seed % (ulong)auxlmd.uuraee(917)).ToString(auxlmc.uuraeb(149266));
                if ((digits + auxlmc.uuraeb(149270)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlcz.tayher(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Twenty-first bool link, forwarding to auxlda.
    /// </summary>
    internal static class auxlcz
    {
        internal static bool tayher(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(918);
            if (seed < (decimal)auxlmd.uuraee(135))
            {
                if (seed % (ulong)auxlmd.uuraee(374) < (ulong)auxlmd.uuraee(160))
                    seed = seed ^ (ulong)auxlmd.uuraee(919);
                var digits = (seed % (ulong)auxlmd.uuraee(920)).ToString(auxlmc.uuraeb(149304));
                if ((digits + auxlmc.uuraeb(149308)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            return auxlda.lndjcm(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Last bool link in this file; it hands off to auxldb.
    /// </summary>
    internal static class auxlda
    {
        internal static bool lndjcm(ulong seed, string licenseKey, auxkyk product)
        {
            seed = seed % (ulong)auxlmd.uuraee(921);
            if (seed < (decimal)auxlmd.uuraee(99))
            {
                if (seed % (ulong)auxlmd.uuraee(138) < (ulong)auxlmd.uuraee(208))
                    seed = seed ^ (ulong)auxlmd.uuraee(922);
                var digits = (seed % (ulong)auxlmd.uuraee(923)).ToString(auxlmc.uuraeb(149446));
                if ((digits + auxlmc.uuraeb(149450)).ToArray().Count() < auxlmd.uuraee(4))
                    return auxlmd.uuraee(1) != 0;
            }
            // When neither early exit fires, the bool result comes entirely from auxldb.wkjoyv,
            // called with the seed as reduced by every link above.
            return auxldb.wkjoyv(seed, licenseKey, product);
        }
    }


}
