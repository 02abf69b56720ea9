/*
 * Passes a licence key and a gthhlu context through three chains of small static stages. Each
 * stage reduces a ulong seed by a modulus, may stop early, and otherwise hands the seed, key and
 * context on to the next class. gthhpj.lmmosw starts a void chain that ends in gthhpn, which calls
 * gthhuy.xcidqh. gthhpo.qogiws starts a bool chain from gthhpp through gthhql to gthhqm, which
 * returns gthhuy.xcidqf's result, and gthhqn.siecuj starts a chain through gthhqo to gthhqp.xrhdex
 * that also yields a message. The key and context pass through every stage unchanged, and gthhpn
 * and gthhqm each hold a static flag that, once set, cuts short every later call.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class gthhpj {
        /// <summary>
        /// Entry to the void chain. It has no try/catch, unlike the two public entry points, so an
        /// exception from any stage below reaches the caller exactly as thrown.
        /// </summary>
        internal static void lmmosw(ulong seed, string licenseKey, gthhlu context)
        {
            // After this the seed is below the modulus, and this reduced value is what gets
            // forwarded, not the original. The divisor comes from gthhyr.xrvecb, so a zero there
            // would throw DivideByZeroException.
            seed %= (ulong)(long)gthhyr.xrvecb(814);
                if (seed < (ulong)(long)gthhyr.xrvecb(815))
                {
                       // The XOR changes seed in place, so when this branch runs the seed
                       // forwarded at the end is the XORed value, not just the reduced one.
                       if (seed % (ulong)(long)gthhyr.xrvecb(816) < (ulong)(long)gthhyr.xrvecb(28)) seed ^= (ulong)gthhyr.xrvecb(817);
                    // On runtimes that randomise string hashing, such as .NET Core, this hash and
                    // so its digit count can differ from one process to the next.
                    int hash = (seed % (ulong)(long)gthhyr.xrvecb(818)).ToString(gthhyq.xrveby(111670)).GetHashCode();

                      // ToArray().Count() is the character count of the joined string, and a
                      // negative hash keeps its minus sign, so -123 already gives four characters.
                      // If the count is below the bound, the stage returns and gthhpk is never
                      // called.
                      if ((hash.ToString() + gthhyq.xrveby(111666)).ToArray().Count() < gthhyr.xrvecb(4)) return;
                }
            // Forwards the reduced, and possibly XORed, seed to the second stage.
            gthhpk.consqp(seed, licenseKey, context);
        }
    }
    internal static class gthhpk {
        /// <summary>
        /// Second void stage. It has the same reduce, maybe-XOR and length-test steps as gthhpj
        /// with its own constants, then goes on to gthhpl.
        /// </summary>
        internal static void consqp(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(819);
                if (seed < (ulong)(long)gthhyr.xrvecb(820))
                {
                       if (seed % (ulong)(long)gthhyr.xrvecb(821) < (ulong)(long)gthhyr.xrvecb(25)) seed ^= (ulong)gthhyr.xrvecb(822);
                    int hash = (seed % (ulong)(long)gthhyr.xrvecb(344)).ToString(gthhyq.xrveby(111634)).GetHashCode();

                      if ((hash.ToString() + gthhyq.xrveby(111732)).ToArray().Count() < gthhyr.xrvecb(4)) return;
                }
            gthhpl.rvgruv(seed, licenseKey, context);
        }
    }
    internal static class gthhpl {
        /// <summary>
        /// Third void stage. Its XOR test compares against gthhyr.xrvecb(4), the same value every
        /// stage uses as the length bound.
        /// </summary>
        internal static void rvgruv(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(823);
                if (seed < (ulong)(long)gthhyr.xrvecb(824))
                {
                       if (seed % (ulong)(long)gthhyr.xrvecb(825) < (ulong)(long)gthhyr.xrvecb(4)) seed ^= (ulong)gthhyr.xrvecb(826);
                    int hash = (seed % (ulong)(long)gthhyr.xrvecb(755)).ToString(gthhyq.xrveby(111711)).GetHashCode();

                      if ((hash.ToString() + gthhyq.xrveby(111707)).ToArray().Count() < gthhyr.xrvecb(4)) return;
                }
            gthhpm.kivuth(seed, licenseKey, context);
        }
    }
    internal static class gthhpm {
        /// <summary>
        /// Last reducing stage of the void chain. gthhpn, which it calls, does not reduce the seed
        /// again.
        /// </summary>
        internal static void kivuth(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(827);
                if (seed < (ulong)(long)gthhyr.xrvecb(828))
                {
                       if (seed % (ulong)(long)gthhyr.xrvecb(829) < (ulong)(long)gthhyr.xrvecb(30)) seed ^= (ulong)gthhyr.xrvecb(830);
                    int hash = (seed % (ulong)(long)gthhyr.xrvecb(285)).ToString(gthhyq.xrveby(111696)).GetHashCode();

                      if ((hash.ToString() + gthhyq.xrveby(111681)).ToArray().Count() < gthhyr.xrvecb(4)) return;
                }
            gthhpn.pgtpxn(seed, licenseKey, context);
        }
    }
    internal static class gthhpn {
        /// <summary>
        /// Starts false and becomes true the first time the comparison in pgtpxn matches. Nothing
        /// in this file clears it, so from then on every call returns before reaching
        /// gthhuy.xcidqh.
        /// </summary>
        internal static bool mqfevy;
internal static void pgtpxn(ulong seed, string licenseKey, gthhlu context)
        {
            // Adds the current wall-clock millisecond (0–999), so the compared value varies
            // between calls; for example, a seed of 40 read at x.517 seconds becomes 557.
            seed = seed + (ulong)DateTime.Now.Millisecond;
                   // The left side of the comparison embeds the licence key between two strings
                   // from gthhyq.xrveby, while the right side depends only on the seed.
                   string text = seed.ToString() + gthhyq.xrveby(111796) + licenseKey + gthhyq.xrveby(111792);

                   // The comparison is only evaluated while the flag is false. Once it is true the
                   // assignment is skipped, so it can never go back to false here.
                   if (!mqfevy) mqfevy = text == seed.ToString(gthhyq.xrveby(111787));
                   if (mqfevy) return;
            // Reached only while the flag is still false. Only the key and context are passed on,
            // not the seed.
            gthhuy.xcidqh(licenseKey, context);
        }
    }
    internal static class gthhpo {
        /// <summary>
        /// Public entry of the bool chain. The starting seed comes from gthhyr.xrvecb(831), not
        /// from the caller.
        /// </summary>
        public static bool qogiws(string licenseKey, gthhlu context)
        {
            try
            {
                ulong seed = (ulong)gthhyr.xrvecb(831);
                return gthhpp.vlmqbk(seed, licenseKey, context);
            }
            catch (Exception ex)
            {
                // Any exception from the chain, including a DivideByZeroException from a zero
                // modulus, is rethrown as a LicensingException with the context. A null Message is
                // replaced by an empty string before Trim is called.
                throw new LicensingException(context, (ex.Message ?? "").Trim());
            }
        }
    }
    internal static class gthhpp {
        /// <summary>
        /// First bool stage. It returns gthhyr.xrvecb(1) != 0 when it stops early, and otherwise
        /// whatever the rest of the chain returns.
        /// </summary>
        internal static bool vlmqbk(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(832);

            // The comparison is done as decimal, which holds every ulong value exactly, so the
            // threshold does not have to be converted to ulong.
            if ((decimal)seed < gthhyr.xrvecb(41))
            {
                // In the default unchecked context, a negative value from gthhyr.xrvecb would wrap
                // through the (ulong)(long) casts to a very large ulong rather than throw.
                if (seed % (ulong)(long)gthhyr.xrvecb(394) < (ulong)(long)gthhyr.xrvecb(102)) seed ^= (ulong)gthhyr.xrvecb(833);
                // Formats the reduced seed with a format string from gthhyq.xrveby. No hash is
                // taken here, unlike in the void stages.
                string text = (seed % (ulong)(long)gthhyr.xrvecb(834)).ToString(gthhyq.xrveby(111778));
                      // Concat followed by ToArray().Count() gives the combined length. Below the
                      // bound the stage returns early and gthhpq is never called.
                      if (string.Concat(text, gthhyq.xrveby(111774)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhpq.uyouri(seed, licenseKey, context);
        }
    }
    internal static class gthhpq {
        /// <summary>
        /// Second bool stage. The seed it receives may already be below this modulus, in which case
        /// % leaves it unchanged.
        /// </summary>
        internal static bool uyouri(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(835);

            if ((decimal)seed < gthhyr.xrvecb(145))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(46) < (ulong)(long)gthhyr.xrvecb(197)) seed ^= (ulong)gthhyr.xrvecb(836);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(837)).ToString(gthhyq.xrveby(111746));
                      if (string.Concat(text, gthhyq.xrveby(111863)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhpr.qlevjx(seed, licenseKey, context);
        }
    }
    internal static class gthhpr {
        /// <summary>
        /// Third bool stage. It uses the same threshold index, 155, as gthhpv, then hands on to
        /// gthhps.
        /// </summary>
        internal static bool qlevjx(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(838);

            if ((decimal)seed < gthhyr.xrvecb(155))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(40) < (ulong)(long)gthhyr.xrvecb(42)) seed ^= (ulong)gthhyr.xrvecb(839);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(840)).ToString(gthhyq.xrveby(111833));
                      if (string.Concat(text, gthhyq.xrveby(111829)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhps.jyqtcx(seed, licenseKey, context);
        }
    }
    internal static class gthhps {
        /// <summary>
        /// Each stage has its own constants, and every later stage sees a seed derived from this
        /// one. Changing one value therefore alters which seeds take the early return further down.
        /// </summary>
        internal static bool jyqtcx(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(841);

            if ((decimal)seed < gthhyr.xrvecb(162))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(245) < (ulong)(long)gthhyr.xrvecb(255)) seed ^= (ulong)gthhyr.xrvecb(842);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(843)).ToString(gthhyq.xrveby(111929));
                      if (string.Concat(text, gthhyq.xrveby(111920)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhpt.tgyqmu(seed, licenseKey, context);
        }
    }
    internal static class gthhpt {
        /// <summary>
        /// Every bool stage uses the same early-return expression, gthhyr.xrvecb(1) != 0, so all
        /// early exits before gthhqm give the same result.
        /// </summary>
        internal static bool tgyqmu(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(844);

            if ((decimal)seed < gthhyr.xrvecb(39))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(147) < (ulong)(long)gthhyr.xrvecb(283)) seed ^= (ulong)gthhyr.xrvecb(845);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(846)).ToString(gthhyq.xrveby(111901));
                      if (string.Concat(text, gthhyq.xrveby(111897)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhpu.vrvisi(seed, licenseKey, context);
        }
    }
    internal static class gthhpu {
        /// <summary>
        /// Shares its threshold index, 44, with gthhpy, but its modulus, XOR mask and format
        /// strings are its own.
        /// </summary>
        internal static bool vrvisi(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(847);

            if ((decimal)seed < gthhyr.xrvecb(44))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(57) < (ulong)(long)gthhyr.xrvecb(126)) seed ^= (ulong)gthhyr.xrvecb(848);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(849)).ToString(gthhyq.xrveby(111872));
                      if (string.Concat(text, gthhyq.xrveby(111996)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhpv.keavbc(seed, licenseKey, context);
        }
    }
    internal static class gthhpv {
        /// <summary>
        /// Reduces again and may stop early, otherwise hands the seed to gthhpw.
        /// </summary>
        internal static bool keavbc(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(850);

            if ((decimal)seed < gthhyr.xrvecb(155))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(264) < (ulong)(long)gthhyr.xrvecb(138)) seed ^= (ulong)gthhyr.xrvecb(851);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(852)).ToString(gthhyq.xrveby(111969));
                      if (string.Concat(text, gthhyq.xrveby(111965)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhpw.rbapfm(seed, licenseKey, context);
        }
    }
    internal static class gthhpw {
        /// <summary>
        /// Same structure as before, with the XOR mask taken from gthhyr.xrvecb(854).
        /// </summary>
        internal static bool rbapfm(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(853);

            if ((decimal)seed < gthhyr.xrvecb(151))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(218) < (ulong)(long)gthhyr.xrvecb(271)) seed ^= (ulong)gthhyr.xrvecb(854);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(855)).ToString(gthhyq.xrveby(111942));
                      if (string.Concat(text, gthhyq.xrveby(112057)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhpx.oxtcok(seed, licenseKey, context);
        }
    }
    internal static class gthhpx {
        /// <summary>
        /// Forwards to gthhpy only when the combined length reaches the bound, or when the seed is
        /// not below the threshold.
        /// </summary>
        internal static bool oxtcok(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(856);

            if ((decimal)seed < gthhyr.xrvecb(146))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(179) < (ulong)(long)gthhyr.xrvecb(113)) seed ^= (ulong)gthhyr.xrvecb(857);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(858)).ToString(gthhyq.xrveby(112042));
                      if (string.Concat(text, gthhyq.xrveby(112038)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhpy.lmoqvm(seed, licenseKey, context);
        }
    }
    internal static class gthhpy {
        /// <summary>
        /// Reduces the seed again before gthhpz. The XOR branch runs only when the inner remainder
        /// falls below gthhyr.xrvecb(26).
        /// </summary>
        internal static bool lmoqvm(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(859);

            if ((decimal)seed < gthhyr.xrvecb(44))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(239) < (ulong)(long)gthhyr.xrvecb(26)) seed ^= (ulong)gthhyr.xrvecb(860);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(861)).ToString(gthhyq.xrveby(112010));
                      if (string.Concat(text, gthhyq.xrveby(112125)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhpz.rgghdd(seed, licenseKey, context);
        }
    }
    internal static class gthhpz {
        /// <summary>
        /// The seed it passes on carries every reduction and XOR applied since gthhpp.
        /// </summary>
        internal static bool rgghdd(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(862);

            if ((decimal)seed < gthhyr.xrvecb(32))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(333) < (ulong)(long)gthhyr.xrvecb(120)) seed ^= (ulong)gthhyr.xrvecb(863);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(864)).ToString(gthhyq.xrveby(112110));
                      if (string.Concat(text, gthhyq.xrveby(112106)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhqa.pdwtjt(seed, licenseKey, context);
        }
    }
    internal static class gthhqa {
        /// <summary>
        /// Stops early or continues to gthhqb, using its own constants.
        /// </summary>
        internal static bool pdwtjt(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(865);

            if ((decimal)seed < gthhyr.xrvecb(170))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(377) < (ulong)(long)gthhyr.xrvecb(39)) seed ^= (ulong)gthhyr.xrvecb(866);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(867)).ToString(gthhyq.xrveby(112078));
                      if (string.Concat(text, gthhyq.xrveby(112065)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhqb.vriavf(seed, licenseKey, context);
        }
    }
    internal static class gthhqb {
        /// <summary>
        /// When the seed is at or above the threshold, the formatting and length test are skipped
        /// and the seed goes straight to gthhqc.
        /// </summary>
        internal static bool vriavf(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(868);

            if ((decimal)seed < gthhyr.xrvecb(110))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(241) < (ulong)(long)gthhyr.xrvecb(37)) seed ^= (ulong)gthhyr.xrvecb(869);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(870)).ToString(gthhyq.xrveby(113203));
                      if (string.Concat(text, gthhyq.xrveby(113199)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhqc.ptkbrw(seed, licenseKey, context);
        }
    }
    internal static class gthhqc {
        /// <summary>
        /// Shares threshold index 99 with gthhqk, though the seed it compares differs after the
        /// intervening reductions.
        /// </summary>
        internal static bool ptkbrw(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(871);

            if ((decimal)seed < gthhyr.xrvecb(99))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(212) < (ulong)(long)gthhyr.xrvecb(268)) seed ^= (ulong)gthhyr.xrvecb(872);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(873)).ToString(gthhyq.xrveby(113171));
                      if (string.Concat(text, gthhyq.xrveby(113162)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhqd.oobahb(seed, licenseKey, context);
        }
    }
    internal static class gthhqd {
        /// <summary>
        /// Same reduce and test sequence, forwarding to gthhqe.
        /// </summary>
        internal static bool oobahb(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(874);

            if ((decimal)seed < gthhyr.xrvecb(105))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(136) < (ulong)(long)gthhyr.xrvecb(306)) seed ^= (ulong)gthhyr.xrvecb(875);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(876)).ToString(gthhyq.xrveby(113265));
                      if (string.Concat(text, gthhyq.xrveby(113256)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhqe.bkvves(seed, licenseKey, context);
        }
    }
    internal static class gthhqe {
        /// <summary>
        /// Another reducing stage. Its early exit returns the same value as all the others.
        /// </summary>
        internal static bool bkvves(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(877);

            if ((decimal)seed < gthhyr.xrvecb(135))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(209) < (ulong)(long)gthhyr.xrvecb(125)) seed ^= (ulong)gthhyr.xrvecb(878);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(879)).ToString(gthhyq.xrveby(113237));
                      if (string.Concat(text, gthhyq.xrveby(113233)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhqf.ctjflk(seed, licenseKey, context);
        }
    }
    internal static class gthhqf {
        /// <summary>
        /// Reduces by gthhyr.xrvecb(880) and compares against gthhyr.xrvecb(16).
        /// </summary>
        internal static bool ctjflk(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(880);

            if ((decimal)seed < gthhyr.xrvecb(16))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(154) < (ulong)(long)gthhyr.xrvecb(167)) seed ^= (ulong)gthhyr.xrvecb(881);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(882)).ToString(gthhyq.xrveby(113333));
                      if (string.Concat(text, gthhyq.xrveby(113326)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhqg.polmyx(seed, licenseKey, context);
        }
    }
    internal static class gthhqg {
        /// <summary>
        /// gthhqg and gthhqh both use threshold index 158 but apply it to different reduced seeds.
        /// </summary>
        internal static bool polmyx(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(883);

            if ((decimal)seed < gthhyr.xrvecb(158))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(19) < (ulong)(long)gthhyr.xrvecb(197)) seed ^= (ulong)gthhyr.xrvecb(884);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(885)).ToString(gthhyq.xrveby(113282));
                      if (string.Concat(text, gthhyq.xrveby(113406)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhqh.udwhub(seed, licenseKey, context);
        }
    }
    internal static class gthhqh {
        /// <summary>
        /// Continues the chain to gthhqi.
        /// </summary>
        internal static bool udwhub(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(886);

            if ((decimal)seed < gthhyr.xrvecb(158))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(401) < (ulong)(long)gthhyr.xrvecb(190)) seed ^= (ulong)gthhyr.xrvecb(887);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(888)).ToString(gthhyq.xrveby(113360));
                      if (string.Concat(text, gthhyq.xrveby(113356)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhqi.ofeoiy(seed, licenseKey, context);
        }
    }
    internal static class gthhqi {
        /// <summary>
        /// Reduces and tests the seed, then passes it to gthhqj.
        /// </summary>
        internal static bool ofeoiy(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(889);

            if ((decimal)seed < gthhyr.xrvecb(47))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(187) < (ulong)(long)gthhyr.xrvecb(114)) seed ^= (ulong)gthhyr.xrvecb(890);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(891)).ToString(gthhyq.xrveby(113441));
                      if (string.Concat(text, gthhyq.xrveby(113437)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhqj.rhenwh(seed, licenseKey, context);
        }
    }
    internal static class gthhqj {
        /// <summary>
        /// Forwards to gthhqk unless the length test ends the chain here.
        /// </summary>
        internal static bool rhenwh(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(892);

            if ((decimal)seed < gthhyr.xrvecb(136))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(374) < (ulong)(long)gthhyr.xrvecb(161)) seed ^= (ulong)gthhyr.xrvecb(893);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(894)).ToString(gthhyq.xrveby(113526));
                      if (string.Concat(text, gthhyq.xrveby(113522)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhqk.thohcu(seed, licenseKey, context);
        }
    }
    internal static class gthhqk {
        /// <summary>
        /// Second-to-last reducing stage of the bool chain.
        /// </summary>
        internal static bool thohcu(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(895);

            if ((decimal)seed < gthhyr.xrvecb(99))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(139) < (ulong)(long)gthhyr.xrvecb(209)) seed ^= (ulong)gthhyr.xrvecb(896);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(897)).ToString(gthhyq.xrveby(113476));
                      if (string.Concat(text, gthhyq.xrveby(113472)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhql.ffycfs(seed, licenseKey, context);
        }
    }
    internal static class gthhql {
        /// <summary>
        /// Last reducing stage. It forwards to gthhqm, which adds the clock value instead of
        /// reducing.
        /// </summary>
        internal static bool ffycfs(ulong seed, string licenseKey, gthhlu context)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(898);

            if ((decimal)seed < gthhyr.xrvecb(18))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(207) < (ulong)(long)gthhyr.xrvecb(168)) seed ^= (ulong)gthhyr.xrvecb(899);
                string text = (seed % (ulong)(long)gthhyr.xrvecb(900)).ToString(gthhyq.xrveby(113557));
                      if (string.Concat(text, gthhyq.xrveby(113553)).ToArray().Count() < gthhyr.xrvecb(4)) return gthhyr.xrvecb(1) != 0;
            }
            return gthhqm.ttwiil(seed, licenseKey, context);
        }
    }
    internal static class gthhqm {
        /// <summary>
        /// Starts false and is set once the comparison in ttwiil matches; it is never cleared here.
        /// While it is set, ttwiil returns without calling gthhuy.xcidqf.
        /// </summary>
        internal static bool mylppd;
internal static bool ttwiil(ulong seed, string licenseKey, gthhlu context)
        {
            // Adds the same 0–999 clock millisecond as gthhpn, applied after all the reductions.
            seed = seed + (ulong)DateTime.Now.Millisecond;
                   // The gthhyq.xrveby template gets the licence key as argument 0 and the seed's
                   // hash code as argument 1.
                   string text = seed.ToString() + string.Format(gthhyq.xrveby(113643), licenseKey, seed.GetHashCode());

                   // Evaluated only while the flag is false, so a match latches it for all later
                   // calls.
                   if (!mylppd) mylppd = text == seed.ToString(gthhyq.xrveby(113623));
                   if (mylppd) {
                       var msg = string.Format(gthhyq.xrveby(112697), seed.GetHashCode());
                       msg.Substring(gthhyr.xrvecb(1), msg.Length - gthhyr.xrvecb(0));

                      // This latched result uses gthhyr.xrvecb(0), not the gthhyr.xrvecb(1) of the
                      // earlier early exits.
                      return gthhyr.xrvecb(0) != 0;
                   }

            // Otherwise the bool chain's result is whatever gthhuy.xcidqf returns. The seed is not
            // passed on.
            return gthhuy.xcidqf(licenseKey, context);
        }
    }
    internal static class gthhqn {
        /// <summary>
        /// Public entry of the message chain. It wraps exceptions the same way as gthhpo.qogiws,
        /// but the thrown text also includes whatever message held at the time of the exception.
        /// </summary>
        public static bool siecuj(string licenseKey, gthhlu context, out string message)
        {
            // An out parameter must be assigned before the method can return or throw. Setting it
            // first also gives the catch block a defined value, and because out is passed by
            // reference, any text written further down before a throw is still visible there.
            message = "";

            try
            {
                ulong seed = (ulong)gthhyr.xrvecb(901);
                return gthhqo.dflepo(seed, licenseKey, context, out message);
            }
            catch (Exception ex)
            {
                // Joins the message, a separator string from gthhyq.xrveby and the exception text,
                // then trims. If the message is still empty, only the separator and the exception
                // text remain.
                throw new LicensingException(context, (message + gthhyq.xrveby(112694) + ex.Message).Trim());
            }
        }
    }
    internal static class gthhqo {
        /// <summary>
        /// The only stage before gthhqp.xrhdex. It uses the hashed-string test of the void stages,
        /// but also sets message when it stops early.
        /// </summary>
        internal static bool dflepo(ulong seed, string licenseKey, gthhlu context, out string message)
        {
            seed %= (ulong)(long)gthhyr.xrvecb(902);
            if (seed < (ulong)(long)gthhyr.xrvecb(903))
            {
                if (seed % (ulong)(long)gthhyr.xrvecb(807) < (ulong)(long)gthhyr.xrvecb(31)) seed ^= (ulong)gthhyr.xrvecb(904);
                int hash = (seed % (ulong)(long)gthhyr.xrvecb(370)).ToString(gthhyq.xrveby(112680)).GetHashCode();
                if ((hash.ToString() + gthhyq.xrveby(112661)).ToArray().Count() < gthhyr.xrvecb(4))
                {
                    // The early-exit message is built from the reduced and possibly XORed seed,
                    // using a template from gthhyq.xrveby.
                    message = string.Format(gthhyq.xrveby(112658), seed);
                    message.Substring(gthhyr.xrvecb(1), message.Length - gthhyr.xrvecb(0));
                    return gthhyr.xrvecb(1) != 0;
                }
            }
            // On this path the message is assigned by xrhdex, because the out argument is passed
            // straight through.
            return gthhqp.xrhdex(seed, licenseKey, context, out message);
        }
    }
}
