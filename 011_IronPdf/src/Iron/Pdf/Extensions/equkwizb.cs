/*
 * Runs a ulong seed through two chains of static methods, one method per class. Each step reduces
 * and tests the seed using integers from euphgg.cgrxsg and format strings from euphgf.cgrxsd. The
 * bool chain starts at eupgus.gxreke and passes seed, key and context from link to link. Any link
 * may stop the walk early by writing a formatted message and returning a flag. Otherwise the walk
 * ends in eupgvl.upujwr, which checks the static field wbhebl and may then hand key and context to
 * euphcp.jrxkmj. The void chain starts at eupgvm.utlvyx with a fixed seed and either stops quietly
 * or continues to eupgvs.utkrrk.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class eupgus {

        /// <summary>
        /// Entry point of the bool chain. The caller gets the flag and message of whichever link
        /// ended the walk, either this method's own branch or one of the methods it forwards to.
        /// </summary>
        internal static bool gxreke(ulong seed, string key, eupgtl context, out string message) {
            // Reducing first bounds the seed below the fetched divisor, so every later test in
            // this method works on a small value. As an illustration of the arithmetic, a divisor
            // of 7 would turn a seed of 23 into 2.
            seed %= (ulong)(long)euphgg.cgrxsg(572);
            // Only seeds below this second bound can take the early exit. Larger ones skip
            // straight to the forwarding call at the end of the method.
            if (seed < (ulong)(long)euphgg.cgrxsg(573)) {
                // When the seed's remainder is under the threshold, the seed is XORed with another
                // fetched integer. The value handed down the chain can therefore differ from the
                // one that arrived.
                if (seed % (ulong)(long)euphgg.cgrxsg(574) < (ulong)(long)euphgg.cgrxsg(35)) seed ^= (ulong)euphgg.cgrxsg(575);
                // String.GetHashCode is randomized per process on .NET Core. The hash of the
                // formatted remainder, and so the branch below, need not repeat between runs even
                // for the same seed.
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(80)).ToString(euphgf.cgrxsd(118868)).GetHashCode();
                // Counts the characters of the hash's decimal text plus a fetched suffix. An int
                // prints as 1 to 11 characters, for example "-2147483648" has 11. The test
                // therefore depends on the hash's sign and digit count as well as on the suffix.
                if ((hash.ToString() + euphgf.cgrxsd(118863)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    // The message is built from the reduced and possibly XORed seed, not from the
                    // value the caller passed in.
                    message = string.Format(euphgf.cgrxsd(118852), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    // The 'is var' pattern always matches, so this returns true exactly when the
                    // fetched integer is nonzero.
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            // The next link receives the already reduced seed, so it starts from a value bounded
            // by this method's divisor.
            return eupgut.etqegg(seed, key, context, out message);
        }
    }

    internal static class eupgut {

        /// <summary>
        /// Second link of the bool chain. It has the same shape as gxreke but its own table indices
        /// for divisor, bound, threshold and XOR operand, and it forwards to eupguu.afeaby.
        /// </summary>
        internal static bool etqegg(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(576);
            if (seed < (ulong)(long)euphgg.cgrxsg(577)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(578) < (ulong)(long)euphgg.cgrxsg(25)) seed ^= (ulong)euphgg.cgrxsg(579);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(580)).ToString(euphgf.cgrxsd(118889)).GetHashCode();
                // On this early branch the out parameter is assigned here. On the forwarding path
                // the callee's out argument assigns it, which satisfies the compiler's rule that
                // it be set before returning.
                if ((hash.ToString() + euphgf.cgrxsd(118880)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(118937), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupguu.afeaby(seed, key, context, out message);
        }
    }

    internal static class eupguu {

        /// <summary>
        /// Third link. Its remainder test divides by cgrxsg(419), and the hash is taken of the seed
        /// modulo cgrxsg(88) after formatting with a fetched format.
        /// </summary>
        internal static bool afeaby(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(581);
            if (seed < (ulong)(long)euphgg.cgrxsg(582)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(419) < (ulong)(long)euphgg.cgrxsg(26)) seed ^= (ulong)euphgg.cgrxsg(583);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(88)).ToString(euphgf.cgrxsd(118923)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(118914)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(118973), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            // Forwards to eupguv.jdgfsv whenever the bound, the XOR step and the length test did
            // not end the walk here.
            return eupguv.jdgfsv(seed, key, context, out message);
        }
    }

    internal static class eupguv {

        /// <summary>
        /// Fourth link. The seed is passed by value, so reducing or XORing it here never changes
        /// the caller's variable, only the copy passed to eupguw.dqprtt.
        /// </summary>
        internal static bool jdgfsv(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(584);
            if (seed < (ulong)(long)euphgg.cgrxsg(585)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(429) < (ulong)(long)euphgg.cgrxsg(35)) seed ^= (ulong)euphgg.cgrxsg(586);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(587)).ToString(euphgf.cgrxsd(118957)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(118948)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119006), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupguw.dqprtt(seed, key, context, out message);
        }
    }

    internal static class eupguw {

        /// <summary>
        /// Fifth link. Its XOR operand comes from index 591, the same index eupguy.lucbxk uses,
        /// though the divisors and thresholds around it differ.
        /// </summary>
        internal static bool dqprtt(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(588);
            if (seed < (ulong)(long)euphgg.cgrxsg(589)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(590) < (ulong)(long)euphgg.cgrxsg(5)) seed ^= (ulong)euphgg.cgrxsg(591);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(158)).ToString(euphgf.cgrxsd(119032)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119027)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119018), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupgux.lnnxat(seed, key, context, out message);
        }
    }

    internal static class eupgux {

        /// <summary>
        /// Sixth link, forwarding to eupguy.lucbxk. Its threshold index 78 also appears in the void
        /// chain's eupgvo and eupgvr links.
        /// </summary>
        internal static bool lnnxat(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(592);
            if (seed < (ulong)(long)euphgg.cgrxsg(593)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(594) < (ulong)(long)euphgg.cgrxsg(78)) seed ^= (ulong)euphgg.cgrxsg(595);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(312)).ToString(euphgf.cgrxsd(119575)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119566)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119559), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupguy.lucbxk(seed, key, context, out message);
        }
    }

    internal static class eupguy {

        /// <summary>
        /// Seventh link, sharing XOR operand index 591 with eupguw.dqprtt.
        /// </summary>
        internal static bool lucbxk(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(596);
            if (seed < (ulong)(long)euphgg.cgrxsg(597)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(598) < (ulong)(long)euphgg.cgrxsg(26)) seed ^= (ulong)euphgg.cgrxsg(591);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(330)).ToString(euphgf.cgrxsd(119592)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119587)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119643), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupguz.hjwige(seed, key, context, out message);
        }
    }

    internal static class eupguz {

        /// <summary>
        /// Eighth link, forwarding to eupgva.jeveyj. It uses threshold index 80, which several
        /// later links use too.
        /// </summary>
        internal static bool hjwige(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(599);
            if (seed < (ulong)(long)euphgg.cgrxsg(600)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(601) < (ulong)(long)euphgg.cgrxsg(80)) seed ^= (ulong)euphgg.cgrxsg(602);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(603)).ToString(euphgf.cgrxsd(119628)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119623)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119676), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupgva.jeveyj(seed, key, context, out message);
        }
    }

    internal static class eupgva {

        /// <summary>
        /// Ninth link. Its XOR operand comes from index 249, apart from the consecutive indices
        /// most links draw their operands from.
        /// </summary>
        internal static bool jeveyj(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(604);
            if (seed < (ulong)(long)euphgg.cgrxsg(605)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(606) < (ulong)(long)euphgg.cgrxsg(25)) seed ^= (ulong)euphgg.cgrxsg(249);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(607)).ToString(euphgf.cgrxsd(119649)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119707)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119696), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupgvb.yoianu(seed, key, context, out message);
        }
    }

    internal static class eupgvb {

        /// <summary>
        /// Tenth link, forwarding to eupgvc.nkhdug. Threshold index 35 is the one gxreke and jdgfsv
        /// also use.
        /// </summary>
        internal static bool yoianu(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(608);
            if (seed < (ulong)(long)euphgg.cgrxsg(609)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(610) < (ulong)(long)euphgg.cgrxsg(35)) seed ^= (ulong)euphgg.cgrxsg(611);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(612)).ToString(euphgf.cgrxsd(119685)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119740)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119735), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupgvc.nkhdug(seed, key, context, out message);
        }
    }

    internal static class eupgvc {

        /// <summary>
        /// Eleventh link, forwarding to eupgvd.ywexaj, with its own consecutive run of indices for
        /// divisor, bound, remainder divisor and XOR operand.
        /// </summary>
        internal static bool nkhdug(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(613);
            if (seed < (ulong)(long)euphgg.cgrxsg(614)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(615) < (ulong)(long)euphgg.cgrxsg(80)) seed ^= (ulong)euphgg.cgrxsg(616);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(617)).ToString(euphgf.cgrxsd(119761)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119752)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119745), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupgvd.ywexaj(seed, key, context, out message);
        }
    }

    internal static class eupgvd {

        /// <summary>
        /// Twelfth link, forwarding to eupgve.rfcdtn.
        /// </summary>
        internal static bool ywexaj(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(618);
            if (seed < (ulong)(long)euphgg.cgrxsg(619)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(620) < (ulong)(long)euphgg.cgrxsg(80)) seed ^= (ulong)euphgg.cgrxsg(621);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(622)).ToString(euphgf.cgrxsd(119794)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119789)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119778), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupgve.rfcdtn(seed, key, context, out message);
        }
    }

    internal static class eupgve {

        /// <summary>
        /// Thirteenth link. The hash input is the seed modulo cgrxsg(25), the same index used as
        /// the remainder threshold on the line before it.
        /// </summary>
        internal static bool rfcdtn(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(623);
            if (seed < (ulong)(long)euphgg.cgrxsg(624)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(340) < (ulong)(long)euphgg.cgrxsg(25)) seed ^= (ulong)euphgg.cgrxsg(625);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(25)).ToString(euphgf.cgrxsd(119319)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119296)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119359), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupgvf.gyjxxc(seed, key, context, out message);
        }
    }

    internal static class eupgvf {

        /// <summary>
        /// Fourteenth link, forwarding to eupgvg.gsqdnz.
        /// </summary>
        internal static bool gyjxxc(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(626);
            if (seed < (ulong)(long)euphgg.cgrxsg(627)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(628) < (ulong)(long)euphgg.cgrxsg(80)) seed ^= (ulong)euphgg.cgrxsg(629);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(630)).ToString(euphgf.cgrxsd(119342)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119330)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119378), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupgvg.gsqdnz(seed, key, context, out message);
        }
    }

    internal static class eupgvg {

        /// <summary>
        /// Fifteenth link. The remainder divisor comes from index 45 and the hash divisor from
        /// index 398.
        /// </summary>
        internal static bool gsqdnz(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(631);
            if (seed < (ulong)(long)euphgg.cgrxsg(632)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(45) < (ulong)(long)euphgg.cgrxsg(25)) seed ^= (ulong)euphgg.cgrxsg(633);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(398)).ToString(euphgf.cgrxsd(119362)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119366)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119423), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupgvh.klltxo(seed, key, context, out message);
        }
    }

    internal static class eupgvh {

        /// <summary>
        /// Sixteenth link, forwarding to eupgvi.ejtxuj.
        /// </summary>
        internal static bool klltxo(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(634);
            if (seed < (ulong)(long)euphgg.cgrxsg(635)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(303) < (ulong)(long)euphgg.cgrxsg(80)) seed ^= (ulong)euphgg.cgrxsg(636);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(637)).ToString(euphgf.cgrxsd(119392)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119447)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119436), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupgvi.ejtxuj(seed, key, context, out message);
        }
    }

    internal static class eupgvi {

        /// <summary>
        /// Seventeenth link. The hash input is the seed modulo cgrxsg(2), while the remainder
        /// threshold uses index 26.
        /// </summary>
        internal static bool ejtxuj(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(638);
            if (seed < (ulong)(long)euphgg.cgrxsg(639)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(640) < (ulong)(long)euphgg.cgrxsg(26)) seed ^= (ulong)euphgg.cgrxsg(641);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(2)).ToString(euphgf.cgrxsd(119473)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119460)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119517), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupgvj.fitadm(seed, key, context, out message);
        }
    }

    internal static class eupgvj {

        /// <summary>
        /// Eighteenth link, forwarding to eupgvk.vdlhqh. Its threshold index 77 is not used by any
        /// other link here.
        /// </summary>
        internal static bool fitadm(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(642);
            if (seed < (ulong)(long)euphgg.cgrxsg(643)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(644) < (ulong)(long)euphgg.cgrxsg(77)) seed ^= (ulong)euphgg.cgrxsg(645);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(646)).ToString(euphgf.cgrxsd(119502)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(119541)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(119531), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupgvk.vdlhqh(seed, key, context, out message);
        }
    }

    internal static class eupgvk {

        /// <summary>
        /// Nineteenth and last reducing link. It hands over to eupgvl.upujwr, which adds to the
        /// seed instead of reducing it.
        /// </summary>
        internal static bool vdlhqh(ulong seed, string key, eupgtl context, out string message) {
            seed %= (ulong)(long)euphgg.cgrxsg(647);
            if (seed < (ulong)(long)euphgg.cgrxsg(648)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(649) < (ulong)(long)euphgg.cgrxsg(76)) seed ^= (ulong)euphgg.cgrxsg(650);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(651)).ToString(euphgf.cgrxsd(118044)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(118019)).ToArray().Count() < euphgg.cgrxsg(4)) {
                    message = string.Format(euphgf.cgrxsd(118074), seed);
                    message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                    return euphgg.cgrxsg(1) is var result && result != default;
                }
            }
            return eupgvl.upujwr(seed, key, context, out message);
        }
    }

    internal static class eupgvl {

        /// <summary>
        /// Static flag shared by every call to upujwr. Once it becomes true it is never recomputed,
        /// so every later call takes the early branch.
        /// </summary>
        internal static bool wbhebl;

        /// <summary>
        /// Final step of the bool chain, reached only when none of the nineteen links before it
        /// returned.
        /// </summary>
        internal static bool upujwr(ulong seed, string key, eupgtl context, out string message) {
            // Adds the current millisecond (0 to 999), so the same incoming seed can give
            // different text on calls made at different moments. In the default unchecked context
            // an overflow here wraps around instead of throwing.
            seed += (ulong)DateTime.Now.Millisecond;
            // The combined text is the seed's decimal digits followed by key and context inserted
            // into a fetched format. The context is rendered through its ToString.
            string combined = seed.ToString() + string.Format(euphgf.cgrxsd(118097), key, context);
            // The flag is recomputed only while it is false. It becomes true when the combined
            // text equals the seed rendered with another fetched format, and it then stays true
            // for the life of the process.
            if (wbhebl is var current && current == default) wbhebl = combined == seed.ToString(euphgf.cgrxsd(118132));
            if (wbhebl) {
                // Unlike the earlier links, which format the seed, this message is built from the
                // context only.
                message = string.Format(euphgf.cgrxsd(118134), context);
                message.Substring(euphgg.cgrxsg(1), message.Length - euphgg.cgrxsg(0));
                // Returns true exactly when cgrxsg(0) is nonzero, mirroring the pattern the links
                // use with cgrxsg(1).
                return euphgg.cgrxsg(0) is var result && result != default;
            }
            // With the flag false, both the result and the message come from euphcp.jrxkmj. That
            // method receives key and context but not the seed built up along the chain.
            return euphcp.jrxkmj(key, context, out message);
        }
    }

    internal static class eupgvm {

        /// <summary>
        /// Entry point of the void chain. The caller supplies only key and context, and the seed is
        /// fixed from the table, so every call starts the walk from the same value.
        /// </summary>
        public static void utlvyx(string key, eupgtl context) {
            ulong seed = (ulong)euphgg.cgrxsg(652);
            eupgvn.rimbez(seed, key, context);
        }
    }

    internal static class eupgvn {

        /// <summary>
        /// First link of the void chain. It uses the same reduce, bound, XOR and hash-length steps
        /// as the bool chain, but a passing length test ends the walk with no message and no
        /// result.
        /// </summary>
        internal static void rimbez(ulong seed, string key, eupgtl context) {
            seed %= (ulong)(long)euphgg.cgrxsg(653);
            if (seed < (ulong)(long)euphgg.cgrxsg(654)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(516) < (ulong)(long)euphgg.cgrxsg(2)) seed ^= (ulong)euphgg.cgrxsg(655);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(656)).ToString(euphgf.cgrxsd(118117)).GetHashCode();
                // Counting the string enumerates its characters, which gives the same count as
                // ToArray().Count() in the bool chain.
                if ((hash.ToString() + euphgf.cgrxsd(118152)).Count() < euphgg.cgrxsg(4)) return;
            }
            // Continues to eupgvo.ctrbob with the reduced and possibly XORed seed when the walk
            // did not stop here.
            eupgvo.ctrbob(seed, key, context);
        }
    }

    internal static class eupgvo {

        /// <summary>
        /// Second void link. Its threshold index 78 matches the one used in eupgvr.mlcuhk.
        /// </summary>
        internal static void ctrbob(ulong seed, string key, eupgtl context) {
            seed %= (ulong)(long)euphgg.cgrxsg(657);
            if (seed < (ulong)(long)euphgg.cgrxsg(658)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(659) < (ulong)(long)euphgg.cgrxsg(78)) seed ^= (ulong)euphgg.cgrxsg(660);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(661)).ToString(euphgf.cgrxsd(118145)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(118149)).Count() < euphgg.cgrxsg(4)) return;
            }
            // Forwards to eupgvp.ybslyb only if the length test above did not return.
            eupgvp.ybslyb(seed, key, context);
        }
    }

    internal static class eupgvp {

        /// <summary>
        /// Third void link. The remainder divisor comes from index 246 and the threshold from index
        /// 26.
        /// </summary>
        internal static void ybslyb(ulong seed, string key, eupgtl context) {
            seed %= (ulong)(long)euphgg.cgrxsg(662);
            if (seed < (ulong)(long)euphgg.cgrxsg(663)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(246) < (ulong)(long)euphgg.cgrxsg(26)) seed ^= (ulong)euphgg.cgrxsg(664);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(665)).ToString(euphgf.cgrxsd(118191)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(118179)).Count() < euphgg.cgrxsg(4)) return;
            }
            // Forwards to eupgvq.eysquu with the seed as it stands after this link's changes.
            eupgvq.eysquu(seed, key, context);
        }
    }

    internal static class eupgvq {

        /// <summary>
        /// Fourth void link. The remainder divisor comes from index 217 and the threshold from
        /// index 76, the same threshold vdlhqh uses in the bool chain.
        /// </summary>
        internal static void eysquu(ulong seed, string key, eupgtl context) {
            seed %= (ulong)(long)euphgg.cgrxsg(666);
            if (seed < (ulong)(long)euphgg.cgrxsg(667)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(217) < (ulong)(long)euphgg.cgrxsg(76)) seed ^= (ulong)euphgg.cgrxsg(668);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(669)).ToString(euphgf.cgrxsd(118220)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(118259)).Count() < euphgg.cgrxsg(4)) return;
            }
            // Forwards to eupgvr.mlcuhk when no early return happened.
            eupgvr.mlcuhk(seed, key, context);
        }
    }

    internal static class eupgvr {

        /// <summary>
        /// Fifth void link, with its own consecutive indices for divisor, bound, remainder divisor
        /// and XOR operand.
        /// </summary>
        internal static void mlcuhk(ulong seed, string key, eupgtl context) {
            seed %= (ulong)(long)euphgg.cgrxsg(670);
            if (seed < (ulong)(long)euphgg.cgrxsg(671)) {
                if (seed % (ulong)(long)euphgg.cgrxsg(672) < (ulong)(long)euphgg.cgrxsg(78)) seed ^= (ulong)euphgg.cgrxsg(673);
                int hash = (seed % (ulong)(long)euphgg.cgrxsg(674)).ToString(euphgf.cgrxsd(118248)).GetHashCode();
                if ((hash.ToString() + euphgf.cgrxsd(118252)).Count() < euphgg.cgrxsg(4)) return;
            }
            // Whenever this link does not return, the void chain continues to eupgvs.utkrrk.
            eupgvs.utkrrk(seed, key, context);
        }
    }
}
