/*
 * Runs a key-and-product check through two chains of static forwarding methods. The void chain
 * starts at gkjxuc.rcecfm and passes a ulong seed, the key and a gkjxqv product through twelve
 * links. Each link reduces the seed, may alter it, and may return early. The last link,
 * gkjxuo.dieafn, mixes in the clock, consults a static flag, and then hands the key and product to
 * gkjxzz.seexua. The bool chain is entered through gkjxup.hsjrli and starts from a fixed seed. It
 * runs the same pattern from gkjxuq to gkjxvf, ending at gkjxvg.gqniho, and any exception inside
 * it surfaces as a LicensingException.
 */
using System;
using System.Linq;

#pragma warning disable CS1591
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the void chain. It keeps no state of its own; it only reshapes the seed before
    /// forwarding all three arguments to gkjxud.dibmbr.
    /// </summary>
    internal static class gkjxuc
    {
        /// <summary>
        /// Later links are skipped only when the length test inside the region succeeds. Otherwise
        /// the reduced, and possibly XORed, seed is what the next link receives, not the caller's
        /// original value.
        /// </summary>
        internal static void rcecfm(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            // Reducing modulo a gkjycn value keeps the seed below that divisor; for example, with
            // a divisor of 10 a seed of 37 becomes 7. A zero divisor would throw
            // DivideByZeroException, and nothing in this void chain catches it.
            seed %= (ulong)gkjycn.pqlepg(792);
            // Only seeds below this second bound go through the XOR and hash test. Larger seeds
            // skip straight to the forwarding call, unchanged since the modulo.
            if (seed < (ulong)gkjycn.pqlepg(793))
            {
                // The XOR applies only when the seed's remainder by one gkjycn value is under
                // another. The altered seed is what gets forwarded, so the next link's modulo
                // starts from it.
                if (seed % (ulong)gkjycn.pqlepg(794) < (ulong)gkjycn.pqlepg(5)) seed ^= (ulong)gkjycn.pqlepg(795);
                // The seed is reduced once more, formatted with a gkjycm format string, and hashed
                // with string.GetHashCode. On runtimes that randomize string hashing per process,
                // this int can differ between runs for the same seed.
                var hash = (seed%(ulong)gkjycn.pqlepg(796)).ToString(gkjycm.pqlepd(162370)).GetHashCode();

                // ToArray().Count() counts the characters of the int's decimal text plus a gkjycm
                // suffix. The int text alone is 1 to 11 characters, from "0" to "-2147483648".
                // Every link in both chains uses gkjycn.pqlepg(5) as this length bound. Falling
                // under it returns, so no later link and no gkjxzz.seexua call runs.
                if ((hash.ToString()+gkjycm.pqlepd(162373)).ToArray().Count() < gkjycn.pqlepg(5))return;
            }
            #endregion

            // Forwards the current seed, which may now differ from the caller's, with the key and
            // product untouched.
            gkjxud.dibmbr(seed, key, product);
        }
    }

    internal static class gkjxud
    {
        /// <summary>
        /// Same steps as gkjxuc.rcecfm, differing only in which gkjycn and gkjycm indices are used.
        /// A change to the pattern has to be repeated in every link to keep them consistent.
        /// </summary>
        internal static void dibmbr(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(797);
            if (seed < (ulong)gkjycn.pqlepg(798))
            {
                if (seed % (ulong)gkjycn.pqlepg(22) < (ulong)gkjycn.pqlepg(51)) seed ^= (ulong)gkjycn.pqlepg(799);
                var hash = (seed%(ulong)gkjycn.pqlepg(800)).ToString(gkjycm.pqlepd(162430)).GetHashCode();

                if ((hash.ToString()+gkjycm.pqlepd(162418)).ToArray().Count() < gkjycn.pqlepg(5))return;
            }
            #endregion

            // The seed passed on has been reduced by every earlier link in turn, so each link's
            // modulo works on an already bounded value.
            gkjxue.hfxdsr(seed, key, product);
        }
    }

    internal static class gkjxue
    {
        internal static void hfxdsr(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(801);
            if (seed < (ulong)gkjycn.pqlepg(802))
            {
                // This link's XOR threshold uses index 19, as do gkjxuj.vjjkvw and gkjxul.knpqdv.
                if (seed % (ulong)gkjycn.pqlepg(803) < (ulong)gkjycn.pqlepg(19)) seed ^= (ulong)gkjycn.pqlepg(804);
                var hash = (seed%(ulong)gkjycn.pqlepg(370)).ToString(gkjycm.pqlepd(162410)).GetHashCode();

                if ((hash.ToString()+gkjycm.pqlepd(162320)).ToArray().Count() < gkjycn.pqlepg(5))return;
            }
            #endregion

            // Forwards to gkjxuf.lelaum with the seed as reduced here.
            gkjxuf.lelaum(seed, key, product);
        }
    }

    internal static class gkjxuf
    {
        internal static void lelaum(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(805);
            if (seed < (ulong)gkjycn.pqlepg(806))
            {
                if (seed % (ulong)gkjycn.pqlepg(126) < (ulong)gkjycn.pqlepg(144)) seed ^= (ulong)gkjycn.pqlepg(807);
                var hash = (seed%(ulong)gkjycn.pqlepg(808)).ToString(gkjycm.pqlepd(162313)).GetHashCode();

                if ((hash.ToString()+gkjycm.pqlepd(162319)).ToArray().Count() < gkjycn.pqlepg(5))return;
            }
            #endregion

            gkjxug.vcannm(seed, key, product);
        }
    }

    internal static class gkjxug
    {
        internal static void vcannm(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(809);
            if (seed < (ulong)gkjycn.pqlepg(810))
            {
                // Uses the same XOR threshold index 5 as gkjxuc.rcecfm and gkjxum.ewfnbp.
                if (seed % (ulong)gkjycn.pqlepg(316) < (ulong)gkjycn.pqlepg(5)) seed ^= (ulong)gkjycn.pqlepg(811);
                var hash = (seed%(ulong)gkjycn.pqlepg(461)).ToString(gkjycm.pqlepd(162304)).GetHashCode();

                if ((hash.ToString()+gkjycm.pqlepd(162310)).ToArray().Count() < gkjycn.pqlepg(5))return;
            }
            #endregion

            // Forwards to gkjxuh.jvgwes; control returns up through every earlier link with no
            // further work once the chain ends.
            gkjxuh.jvgwes(seed, key, product);
        }
    }

    internal static class gkjxuh
    {
        internal static void jvgwes(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(812);
            if (seed < (ulong)gkjycn.pqlepg(813))
            {
                if (seed % (ulong)gkjycn.pqlepg(814) < (ulong)gkjycn.pqlepg(46)) seed ^= (ulong)gkjycn.pqlepg(815);
                var hash = (seed%(ulong)gkjycn.pqlepg(575)).ToString(gkjycm.pqlepd(162367)).GetHashCode();

                if ((hash.ToString()+gkjycm.pqlepd(162365)).ToArray().Count() < gkjycn.pqlepg(5))return;
            }
            #endregion

            gkjxui.xpukrv(seed, key, product);
        }
    }

    internal static class gkjxui
    {
        internal static void xpukrv(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(816);
            if (seed < (ulong)gkjycn.pqlepg(817))
            {
                if (seed % (ulong)gkjycn.pqlepg(818) < (ulong)gkjycn.pqlepg(144)) seed ^= (ulong)gkjycn.pqlepg(819);
                var hash = (seed%(ulong)gkjycn.pqlepg(210)).ToString(gkjycm.pqlepd(162357)).GetHashCode();

                if ((hash.ToString()+gkjycm.pqlepd(162347)).ToArray().Count() < gkjycn.pqlepg(5))return;
            }
            #endregion

            // Forwards to gkjxuj.vjjkvw, still carrying the key and product unchanged.
            gkjxuj.vjjkvw(seed, key, product);
        }
    }

    internal static class gkjxuj
    {
        internal static void vjjkvw(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(820);
            if (seed < (ulong)gkjycn.pqlepg(821))
            {
                if (seed % (ulong)gkjycn.pqlepg(822) < (ulong)gkjycn.pqlepg(19)) seed ^= (ulong)gkjycn.pqlepg(823);
                var hash = (seed%(ulong)gkjycn.pqlepg(824)).ToString(gkjycm.pqlepd(162348)).GetHashCode();

                if ((hash.ToString()+gkjycm.pqlepd(162338)).ToArray().Count() < gkjycn.pqlepg(5))return;
            }
            #endregion

            gkjxuk.qnhdqc(seed, key, product);
        }
    }

    internal static class gkjxuk
    {
        internal static void qnhdqc(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(825);
            if (seed < (ulong)gkjycn.pqlepg(826))
            {
                if (seed % (ulong)gkjycn.pqlepg(827) < (ulong)gkjycn.pqlepg(38)) seed ^= (ulong)gkjycn.pqlepg(828);
                var hash = (seed%(ulong)gkjycn.pqlepg(829)).ToString(gkjycm.pqlepd(162523)).GetHashCode();

                if ((hash.ToString()+gkjycm.pqlepd(162521)).ToArray().Count() < gkjycn.pqlepg(5))return;
            }
            #endregion

            // Forwards to gkjxul.knpqdv; the key and product have not been read by any link so
            // far.
            gkjxul.knpqdv(seed, key, product);
        }
    }

    internal static class gkjxul
    {
        internal static void knpqdv(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(830);
            if (seed < (ulong)gkjycn.pqlepg(831))
            {
                if (seed % (ulong)gkjycn.pqlepg(832) < (ulong)gkjycn.pqlepg(19)) seed ^= (ulong)gkjycn.pqlepg(833);
                var hash = (seed%(ulong)gkjycn.pqlepg(358)).ToString(gkjycm.pqlepd(162514)).GetHashCode();

                if ((hash.ToString()+gkjycm.pqlepd(162512)).ToArray().Count() < gkjycn.pqlepg(5))return;
            }
            #endregion

            gkjxum.ewfnbp(seed, key, product);
        }
    }

    internal static class gkjxum
    {
        internal static void ewfnbp(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(834);
            if (seed < (ulong)gkjycn.pqlepg(835))
            {
                if (seed % (ulong)gkjycn.pqlepg(836) < (ulong)gkjycn.pqlepg(5)) seed ^= (ulong)gkjycn.pqlepg(837);
                var hash = (seed%(ulong)gkjycn.pqlepg(766)).ToString(gkjycm.pqlepd(162505)).GetHashCode();

                if ((hash.ToString()+gkjycm.pqlepd(162511)).ToArray().Count() < gkjycn.pqlepg(5))return;
            }
            #endregion

            // Forwards to gkjxun.yaytqi, the last link that applies the modulo-and-hash pattern.
            gkjxun.yaytqi(seed, key, product);
        }
    }

    internal static class gkjxun
    {
        internal static void yaytqi(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(838);
            if (seed < (ulong)gkjycn.pqlepg(839))
            {
                if (seed % (ulong)gkjycn.pqlepg(840) < (ulong)gkjycn.pqlepg(144)) seed ^= (ulong)gkjycn.pqlepg(841);
                var hash = (seed%(ulong)gkjycn.pqlepg(301)).ToString(gkjycm.pqlepd(162496)).GetHashCode();

                if ((hash.ToString()+gkjycm.pqlepd(162502)).ToArray().Count() < gkjycn.pqlepg(5))return;
            }
            #endregion

            // Hands off to gkjxuo.dieafn, where the modulo steps stop and the clock is mixed in
            // instead.
            gkjxuo.dieafn(seed, key, product);
        }
    }

    internal static class gkjxuo
    {
        /// <summary>
        /// Static flag shared by every call in the process. It starts false, and nothing in dieafn
        /// clears it once set, so after it turns true every later call here returns early.
        /// </summary>
        internal static bool hapbqv;
        internal static void dieafn(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            // Adds the current millisecond of wall-clock time, 0 to 999. The seed here therefore
            // varies between calls even for the same input; for example, a seed of 5 at
            // millisecond 120 becomes 125.
            seed += (ulong)DateTime.Now.Millisecond;

            // Concatenates the seed's default decimal text, a gkjycm string, the key and another
            // gkjycm string, in that order. The result therefore depends on both the
            // clock-adjusted seed and the caller's key.
            var marker = seed+gkjycm.pqlepd(162552)+key+gkjycm.pqlepd(162558);
            // The comparison runs only while the flag is false. A true result latches it, and a
            // false result leaves the flag for the next call to test again.
            if (!hapbqv) hapbqv = marker == seed.ToString(gkjycm.pqlepd(162549));
            // With the flag set, the method returns before gkjxzz.seexua, so the key and product
            // are not passed on.
            if (hapbqv)return;
            #endregion

            // Reached only while the flag stays false. The seed is dropped here, and only the key
            // and product continue.
            gkjxzz.seexua(key, product);
        }
    }

    internal static class gkjxup
    {
        /// <summary>
        /// Public entry to the bool chain. It returns whatever the chain returns and converts any
        /// exception thrown beneath it into a LicensingException.
        /// </summary>
        public static bool hsjrli(string key, gkjxqv product)
        {
            try
            {
                // The seed comes from a fixed gkjycn value, not from the caller, so the modulo and
                // XOR arithmetic below is the same on every call; only the key and product differ.
                var seed = (ulong)gkjycn.pqlepg(842);
                return gkjxuq.uisino(seed, key, product);
            }
            catch (Exception exception)
            {
                // The new exception carries the product passed in and the original message,
                // trimmed, or an empty string when the message is null. Only that text is carried
                // over into the LicensingException.
                throw new IronSoftware.Exceptions.LicensingException(product, (exception.Message ?? "").Trim());
            }
        }
    }

    internal static class gkjxuq
    {
        /// <summary>
        /// First bool link. It returns the next link's result unless the check inside the region
        /// returns early.
        /// </summary>
        internal static bool uisino(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            // As in the void chain, the modulo bounds the seed. A zero divisor throws here, and
            // the try block in gkjxup.hsjrli turns that into a LicensingException.
            seed %= (ulong)gkjycn.pqlepg(843);
            // Both sides are converted to decimal before comparing. Only seeds below the bound
            // reach the XOR and the text test.
            if ((decimal)seed < new decimal(gkjycn.pqlepg(76)))
            {
                // A seed whose remainder falls under the second value is XORed with a third, and
                // the result flows to the next link.
                if (seed % (ulong)gkjycn.pqlepg(407) < (ulong)gkjycn.pqlepg(150)) seed ^= (ulong)gkjycn.pqlepg(844);
                // Unlike the void chain, the formatted text is used as is, with no GetHashCode
                // step. The test therefore depends only on the seed and the gkjycm format string.
                var text = (seed%(ulong)gkjycn.pqlepg(845)).ToString(gkjycm.pqlepd(162539));

                // If the text plus a gkjycm suffix is shorter than the bound, the method returns
                // the result of gkjycn.pqlepg(1) != 0. In that case the remaining links and
                // gkjxvg.gqniho are skipped.
                if ((text+gkjycm.pqlepd(162537)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            // Passes the current seed on. The bool produced at the end of the chain comes back
            // through this link unchanged.
            return gkjxur.nybbih(seed, key, product);
        }
    }

    internal static class gkjxur
    {
        internal static bool nybbih(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            // Repeats the gkjxuq.uisino steps with its own indices; every bool link follows this
            // same shape.
            seed %= (ulong)gkjycn.pqlepg(846);
            if ((decimal)seed < new decimal(gkjycn.pqlepg(172)))
            {
                if (seed % (ulong)gkjycn.pqlepg(24) < (ulong)gkjycn.pqlepg(217)) seed ^= (ulong)gkjycn.pqlepg(847);
                var text = (seed%(ulong)gkjycn.pqlepg(848)).ToString(gkjycm.pqlepd(162462));

                if ((text+gkjycm.pqlepd(162460)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            return gkjxus.pyiwjl(seed, key, product);
        }
    }

    internal static class gkjxus
    {
        internal static bool pyiwjl(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(849);
            // Shares bound index 178 with gkjxuw.tphusy, so both links admit the same range of
            // seeds into their test.
            if ((decimal)seed < new decimal(gkjycn.pqlepg(178)))
            {
                if (seed % (ulong)gkjycn.pqlepg(147) < (ulong)gkjycn.pqlepg(134)) seed ^= (ulong)gkjycn.pqlepg(850);
                var text = (seed%(ulong)gkjycn.pqlepg(851)).ToString(gkjycm.pqlepd(162439));

                if ((text+gkjycm.pqlepd(162477)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            return gkjxut.lwbxcb(seed, key, product);
        }
    }

    internal static class gkjxut
    {
        internal static bool lwbxcb(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(852);
            if ((decimal)seed < new decimal(gkjycn.pqlepg(182)))
            {
                if (seed % (ulong)gkjycn.pqlepg(265) < (ulong)gkjycn.pqlepg(274)) seed ^= (ulong)gkjycn.pqlepg(853);
                var text = (seed%(ulong)gkjycn.pqlepg(854)).ToString(gkjycm.pqlepd(162642));

                if ((text+gkjycm.pqlepd(162646)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            return gkjxuu.libmkx(seed, key, product);
        }
    }

    internal static class gkjxuu
    {
        internal static bool libmkx(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(855);
            if ((decimal)seed < new decimal(gkjycn.pqlepg(130)))
            {
                if (seed % (ulong)gkjycn.pqlepg(174) < (ulong)gkjycn.pqlepg(299)) seed ^= (ulong)gkjycn.pqlepg(856);
                var text = (seed%(ulong)gkjycn.pqlepg(857)).ToString(gkjycm.pqlepd(162659));

                if ((text+gkjycm.pqlepd(162663)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            return gkjxuv.vaaxcy(seed, key, product);
        }
    }

    internal static class gkjxuv
    {
        internal static bool vaaxcy(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(858);
            // Shares bound index 45 with gkjxuz.bwxrrp.
            if ((decimal)seed < new decimal(gkjycn.pqlepg(45)))
            {
                if (seed % (ulong)gkjycn.pqlepg(64) < (ulong)gkjycn.pqlepg(105)) seed ^= (ulong)gkjycn.pqlepg(859);
                var text = (seed%(ulong)gkjycn.pqlepg(860)).ToString(gkjycm.pqlepd(162581));

                if ((text+gkjycm.pqlepd(162572)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            // Forwards to gkjxuw.tphusy; no link in this chain reads the key or product.
            return gkjxuw.tphusy(seed, key, product);
        }
    }

    internal static class gkjxuw
    {
        internal static bool tphusy(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(861);
            if ((decimal)seed < new decimal(gkjycn.pqlepg(178)))
            {
                if (seed % (ulong)gkjycn.pqlepg(282) < (ulong)gkjycn.pqlepg(168)) seed ^= (ulong)gkjycn.pqlepg(862);
                var text = (seed%(ulong)gkjycn.pqlepg(863)).ToString(gkjycm.pqlepd(162609));

                if ((text+gkjycm.pqlepd(162598)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            return gkjxux.lerkjl(seed, key, product);
        }
    }

    internal static class gkjxux
    {
        internal static bool lerkjl(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(864);
            if ((decimal)seed < new decimal(gkjycn.pqlepg(108)))
            {
                if (seed % (ulong)gkjycn.pqlepg(238) < (ulong)gkjycn.pqlepg(288)) seed ^= (ulong)gkjycn.pqlepg(865);
                var text = (seed%(ulong)gkjycn.pqlepg(866)).ToString(gkjycm.pqlepd(162763));

                if ((text+gkjycm.pqlepd(162767)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            // Forwards to gkjxuy.arkvks with the seed as left after this link's modulo and
            // optional XOR.
            return gkjxuy.arkvks(seed, key, product);
        }
    }

    internal static class gkjxuy
    {
        internal static bool arkvks(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(867);
            if ((decimal)seed < new decimal(gkjycn.pqlepg(173)))
            {
                if (seed % (ulong)gkjycn.pqlepg(199) < (ulong)gkjycn.pqlepg(113)) seed ^= (ulong)gkjycn.pqlepg(868);
                var text = (seed%(ulong)gkjycn.pqlepg(869)).ToString(gkjycm.pqlepd(162789));

                if ((text+gkjycm.pqlepd(162713)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            return gkjxuz.bwxrrp(seed, key, product);
        }
    }

    internal static class gkjxuz
    {
        internal static bool bwxrrp(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(870);
            if ((decimal)seed < new decimal(gkjycn.pqlepg(45)))
            {
                if (seed % (ulong)gkjycn.pqlepg(259) < (ulong)gkjycn.pqlepg(46)) seed ^= (ulong)gkjycn.pqlepg(871);
                var text = (seed%(ulong)gkjycn.pqlepg(872)).ToString(gkjycm.pqlepd(162703));

                if ((text+gkjycm.pqlepd(162741)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            // Forwards to gkjxva.jwwplw; any exception further down still unwinds to the catch in
            // gkjxup.hsjrli.
            return gkjxva.jwwplw(seed, key, product);
        }
    }

    internal static class gkjxva
    {
        internal static bool jwwplw(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(873);
            if ((decimal)seed < new decimal(gkjycn.pqlepg(133)))
            {
                if (seed % (ulong)gkjycn.pqlepg(347) < (ulong)gkjycn.pqlepg(55)) seed ^= (ulong)gkjycn.pqlepg(874);
                var text = (seed%(ulong)gkjycn.pqlepg(875)).ToString(gkjycm.pqlepd(160858));

                if ((text+gkjycm.pqlepd(160862)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            return gkjxvb.cqvurt(seed, key, product);
        }
    }

    internal static class gkjxvb
    {
        internal static bool cqvurt(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(876);
            if ((decimal)seed < new decimal(gkjycn.pqlepg(190)))
            {
                if (seed % (ulong)gkjycn.pqlepg(390) < (ulong)gkjycn.pqlepg(130)) seed ^= (ulong)gkjycn.pqlepg(877);
                var text = (seed%(ulong)gkjycn.pqlepg(878)).ToString(gkjycm.pqlepd(160875));

                if ((text+gkjycm.pqlepd(160879)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            // Forwards to gkjxvc.wespyp, passing the key and product through untouched.
            return gkjxvc.wespyp(seed, key, product);
        }
    }

    internal static class gkjxvc
    {
        internal static bool wespyp(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(879);
            if ((decimal)seed < new decimal(gkjycn.pqlepg(152)))
            {
                if (seed % (ulong)gkjycn.pqlepg(261) < (ulong)gkjycn.pqlepg(72)) seed ^= (ulong)gkjycn.pqlepg(880);
                var text = (seed%(ulong)gkjycn.pqlepg(881)).ToString(gkjycm.pqlepd(160797));

                if ((text+gkjycm.pqlepd(160827)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            return gkjxvd.sieajo(seed, key, product);
        }
    }

    internal static class gkjxvd
    {
        internal static bool sieajo(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(882);
            if ((decimal)seed < new decimal(gkjycn.pqlepg(142)))
            {
                if (seed % (ulong)gkjycn.pqlepg(232) < (ulong)gkjycn.pqlepg(285)) seed ^= (ulong)gkjycn.pqlepg(883);
                var text = (seed%(ulong)gkjycn.pqlepg(884)).ToString(gkjycm.pqlepd(160808));

                if ((text+gkjycm.pqlepd(160812)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            // Forwards to gkjxve.gegrxn, one of the last two links before the chain leaves this
            // group of classes.
            return gkjxve.gegrxn(seed, key, product);
        }
    }

    internal static class gkjxve
    {
        internal static bool gegrxn(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(885);
            if ((decimal)seed < new decimal(gkjycn.pqlepg(40)))
            {
                if (seed % (ulong)gkjycn.pqlepg(128) < (ulong)gkjycn.pqlepg(321)) seed ^= (ulong)gkjycn.pqlepg(886);
                var text = (seed%(ulong)gkjycn.pqlepg(887)).ToString(gkjycm.pqlepd(161017));

                if ((text+gkjycm.pqlepd(161021)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            return gkjxvf.lsfuig(seed, key, product);
        }
    }

    internal static class gkjxvf
    {
        internal static bool lsfuig(ulong seed, string key, gkjxqv product)
        {
            #region predicate
            seed %= (ulong)gkjycn.pqlepg(888);
            if ((decimal)seed < new decimal(gkjycn.pqlepg(166)))
            {
                if (seed % (ulong)gkjycn.pqlepg(229) < (ulong)gkjycn.pqlepg(112)) seed ^= (ulong)gkjycn.pqlepg(889);
                var text = (seed%(ulong)gkjycn.pqlepg(890)).ToString(gkjycm.pqlepd(160994));

                if ((text+gkjycm.pqlepd(160904)).ToArray().Count() < gkjycn.pqlepg(5))return gkjycn.pqlepg(1) != 0;
            }
            #endregion

            // Last link here. Unless a link returned early, the chain's final answer comes from
            // gkjxvg.gqniho, and each link above returns it as is.
            return gkjxvg.gqniho(seed, key, product);
        }
    }
}
#pragma warning restore CS1591
