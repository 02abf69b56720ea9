/*
 * Runs a license key and edition value through two fixed chains of stage classes, each passing a
 * ulong seed forward by value. In the Check chain, each stage reduces the seed, may alter it, and
 * either stops with a formatted message and a boolean or hands on to the next stage. The Check
 * chain ends in LicenseCheckFinal, which adds the current millisecond to the seed and then either
 * answers from the static shortCircuited flag or delegates to esmdxr.sqmulf. LicenseNotice.Raise
 * starts a second chain from a constant seed; its stages return silently or continue, ending in
 * esmdrc.bqdbvq. Stage order is fixed by the direct calls, and shortCircuited is the only state
 * shared between calls.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage01
    {
        /// <summary>
        /// Entry of the Check chain. seed is a value parameter, so reductions in each stage only
        /// shape what that stage forwards, never the caller's variable. message is assigned on
        /// every path, either by an early return in some stage or by the last call in the chain.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, esmdon edition, out string message)
        {
            // The seed is first reduced modulo a stage constant, so later tests work on a bounded
            // value, and only a remainder under a second constant enters the block. Inside, a
            // further remainder below a threshold toggles bits with XOR, which also changes the
            // seed forwarded onward. The remainder is formatted, hashed with string.GetHashCode,
            // and the hash text plus a suffix is counted; for a hash of -5 the text "-5" adds two
            // characters. A count under the bound ends the whole chain with a formatted message.
            // Otherwise the seed goes to stage 02.
            seed %= (ulong)esmecx.sdlaow(662); if (seed < (ulong)esmecx.sdlaow(663)) { if (seed % (ulong)esmecx.sdlaow(664) < (ulong)esmecx.sdlaow(32)) { seed ^= (ulong)esmecx.sdlaow(665); } int hash = (seed % (ulong)esmecx.sdlaow(666)).ToString(esmecw.sdlaot(193423)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193411)).ToArray()).Count() < esmecx.sdlaow(4)) { message = string.Format(esmecw.sdlaot(193533), seed); message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1)); return esmecx.sdlaow(0) != 0; } } return LicenseCheckStage02.Check(seed, licenseKey, edition, out message); }
    }
    internal static class LicenseCheckStage02
    {
        internal static bool Check(ulong seed, string licenseKey, esmdon edition, out string message)
        {
            // Same shape as stage 01 with its own constants. Because the seed arrives already
            // reduced by stage 01, the modulo here may leave it unchanged when the earlier
            // remainder is already below this divisor.
            seed %= (ulong)esmecx.sdlaow(667); if (seed < (ulong)esmecx.sdlaow(668)) { if (seed % (ulong)esmecx.sdlaow(669) < (ulong)esmecx.sdlaow(22)) { seed ^= (ulong)esmecx.sdlaow(277); } int hash = (seed % (ulong)esmecx.sdlaow(670)).ToString(esmecw.sdlaot(193504)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193497)).ToArray()).Count() < esmecx.sdlaow(4)) { message = string.Format(esmecw.sdlaot(193494), seed); message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1)); return esmecx.sdlaow(0) != 0; } } return LicenseCheckStage03.Check(seed, licenseKey, edition, out message); }
    }
    internal static class LicenseCheckStage03
    {
        internal static bool Check(ulong seed, string licenseKey, esmdon edition, out string message)
        {
            // The XOR happens before hashing, so it affects both this stage's length test and
            // every stage after it. When the outer comparison fails, none of that runs and the
            // seed passes on only reduced.
            seed %= (ulong)esmecx.sdlaow(671); if (seed < (ulong)esmecx.sdlaow(672)) { if (seed % (ulong)esmecx.sdlaow(673) < (ulong)esmecx.sdlaow(88)) { seed ^= (ulong)esmecx.sdlaow(674); } int hash = (seed % (ulong)esmecx.sdlaow(675)).ToString(esmecw.sdlaot(193342)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193330)).ToArray()).Count() < esmecx.sdlaow(4)) { message = string.Format(esmecw.sdlaot(193324), seed); message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1)); return esmecx.sdlaow(0) != 0; } } return LicenseCheckStage04.Check(seed, licenseKey, edition, out message); }
    }
    internal static class LicenseCheckStage04
    {
        internal static bool Check(ulong seed, string licenseKey, esmdon edition, out string message)
        {
            // string.GetHashCode is randomized per process on .NET Core, so the hash length, and
            // with it whether this stage returns early, can differ between runs for the same seed.
            seed %= (ulong)esmecx.sdlaow(676); if (seed < (ulong)esmecx.sdlaow(677)) { if (seed % (ulong)esmecx.sdlaow(678) < (ulong)esmecx.sdlaow(32)) { seed ^= (ulong)esmecx.sdlaow(679); } int hash = (seed % (ulong)esmecx.sdlaow(482)).ToString(esmecw.sdlaot(193299)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193289)).ToArray()).Count() < esmecx.sdlaow(4)) { message = string.Format(esmecw.sdlaot(193280), seed); message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1)); return esmecx.sdlaow(0) != 0; } } return LicenseCheckStage05.Check(seed, licenseKey, edition, out message); }
    }
    internal static class LicenseCheckStage05
    {
        internal static bool Check(ulong seed, string licenseKey, esmdon edition, out string message)
        {
            // A negative hash adds a minus sign to the text, so the same magnitude can land on
            // either side of the length bound depending on sign.
            seed %= (ulong)esmecx.sdlaow(680); if (seed < (ulong)esmecx.sdlaow(681)) { if (seed % (ulong)esmecx.sdlaow(518) < (ulong)esmecx.sdlaow(32)) { seed ^= (ulong)esmecx.sdlaow(682); } int hash = (seed % (ulong)esmecx.sdlaow(493)).ToString(esmecw.sdlaot(193399)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193388)).ToArray()).Count() < esmecx.sdlaow(4)) { message = string.Format(esmecw.sdlaot(193381), seed); message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1)); return esmecx.sdlaow(0) != 0; } } return LicenseCheckStage06.Check(seed, licenseKey, edition, out message); }
    }
    internal static class LicenseCheckStage06
    {
        internal static bool Check(ulong seed, string licenseKey, esmdon edition, out string message)
        {
            // Here the hash input is the seed modulo the same constant used as the XOR threshold,
            // which narrows the set of strings that get hashed.
            seed %= (ulong)esmecx.sdlaow(683); if (seed < (ulong)esmecx.sdlaow(684)) { if (seed % (ulong)esmecx.sdlaow(347) < (ulong)esmecx.sdlaow(22)) { seed ^= (ulong)esmecx.sdlaow(685); } int hash = (seed % (ulong)esmecx.sdlaow(22)).ToString(esmecw.sdlaot(193346)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193350)).ToArray()).Count() < esmecx.sdlaow(4)) { message = string.Format(esmecw.sdlaot(193712), seed); message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1)); return esmecx.sdlaow(0) != 0; } } return LicenseCheckStage07.Check(seed, licenseKey, edition, out message); }
    }
    internal static class LicenseCheckStage07
    {
        internal static bool Check(ulong seed, string licenseKey, esmdon edition, out string message)
        {
            // Stops with its own message format, or forwards the possibly XORed seed to stage 08.
            seed %= (ulong)esmecx.sdlaow(686); if (seed < (ulong)esmecx.sdlaow(687)) { if (seed % (ulong)esmecx.sdlaow(688) < (ulong)esmecx.sdlaow(32)) { seed ^= (ulong)esmecx.sdlaow(689); } int hash = (seed % (ulong)esmecx.sdlaow(491)).ToString(esmecw.sdlaot(193703)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193692)).ToArray()).Count() < esmecx.sdlaow(4)) { message = string.Format(esmecw.sdlaot(193685), seed); message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1)); return esmecx.sdlaow(0) != 0; } } return LicenseCheckStage08.Check(seed, licenseKey, edition, out message); }
    }
    internal static class LicenseCheckStage08
    {
        internal static bool Check(ulong seed, string licenseKey, esmdon edition, out string message)
        {
            // The early-return message embeds the seed as it stands after this stage's reduction
            // and XOR, not the seed the chain started with.
            seed %= (ulong)esmecx.sdlaow(690); if (seed < (ulong)esmecx.sdlaow(691)) { if (seed % (ulong)esmecx.sdlaow(35) < (ulong)esmecx.sdlaow(22)) { seed ^= (ulong)esmecx.sdlaow(692); } int hash = (seed % (ulong)esmecx.sdlaow(402)).ToString(esmecw.sdlaot(193778)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193597)).ToArray()).Count() < esmecx.sdlaow(4)) { message = string.Format(esmecw.sdlaot(193578), seed); message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1)); return esmecx.sdlaow(0) != 0; } } return LicenseCheckStage09.Check(seed, licenseKey, edition, out message); }
    }
    internal static class LicenseCheckStage09
    {
        internal static bool Check(ulong seed, string licenseKey, esmdon edition, out string message)
        {
            // Identical control flow; only the constants and string indexes differ from
            // neighbouring stages.
            seed %= (ulong)esmecx.sdlaow(693); if (seed < (ulong)esmecx.sdlaow(694)) { if (seed % (ulong)esmecx.sdlaow(314) < (ulong)esmecx.sdlaow(32)) { seed ^= (ulong)esmecx.sdlaow(695); } int hash = (seed % (ulong)esmecx.sdlaow(696)).ToString(esmecw.sdlaot(193552)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193546)).ToArray()).Count() < esmecx.sdlaow(4)) { message = string.Format(esmecw.sdlaot(193648), seed); message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1)); return esmecx.sdlaow(0) != 0; } } return LicenseCheckStage10.Check(seed, licenseKey, edition, out message); }
    }
    internal static class LicenseCheckStage10
    {
        internal static bool Check(ulong seed, string licenseKey, esmdon edition, out string message)
        {
            // The hash input is taken modulo a small stage constant, so only a few distinct
            // strings can reach GetHashCode at this step.
            seed %= (ulong)esmecx.sdlaow(697); if (seed < (ulong)esmecx.sdlaow(698)) { if (seed % (ulong)esmecx.sdlaow(699) < (ulong)esmecx.sdlaow(65)) { seed ^= (ulong)esmecx.sdlaow(700); } int hash = (seed % (ulong)esmecx.sdlaow(7)).ToString(esmecw.sdlaot(193639)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193608)).ToArray()).Count() < esmecx.sdlaow(4)) { message = string.Format(esmecw.sdlaot(193601), seed); message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1)); return esmecx.sdlaow(0) != 0; } } return LicenseCheckStage11.Check(seed, licenseKey, edition, out message); }
    }
    internal static class LicenseCheckStage11
    {
        internal static bool Check(ulong seed, string licenseKey, esmdon edition, out string message)
        {
            // Forwards to stage 12 unless the length test ends the chain here.
            seed %= (ulong)esmecx.sdlaow(701); if (seed < (ulong)esmecx.sdlaow(702)) { if (seed % (ulong)esmecx.sdlaow(703) < (ulong)esmecx.sdlaow(54)) { seed ^= (ulong)esmecx.sdlaow(704); } int hash = (seed % (ulong)esmecx.sdlaow(522)).ToString(esmecw.sdlaot(193974)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193947)).ToArray()).Count() < esmecx.sdlaow(4)) { message = string.Format(esmecw.sdlaot(193949), seed); message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1)); return esmecx.sdlaow(0) != 0; } } return LicenseCheckStage12.Check(seed, licenseKey, edition, out message); }
    }
    internal static class LicenseCheckStage12
    {
        internal static bool Check(ulong seed, string licenseKey, esmdon edition, out string message)
        {
            // Last reducing stage. Its output seed goes to LicenseCheckFinal, which stops reducing
            // and instead adds to it.
            seed %= (ulong)esmecx.sdlaow(705); if (seed < (ulong)esmecx.sdlaow(706)) { if (seed % (ulong)esmecx.sdlaow(707) < (ulong)esmecx.sdlaow(67)) { seed ^= (ulong)esmecx.sdlaow(708); } int hash = (seed % (ulong)esmecx.sdlaow(709)).ToString(esmecw.sdlaot(193922)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193926)).ToArray()).Count() < esmecx.sdlaow(4)) { message = string.Format(esmecw.sdlaot(194028), seed); message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1)); return esmecx.sdlaow(0) != 0; } } return LicenseCheckFinal.Check(seed, licenseKey, edition, out message); }
    }
    internal static class LicenseCheckFinal
    {
        /// <summary>
        /// Static and shared by every call in the process. Once true, it makes
        /// LicenseCheckFinal.Check return without calling esmdxr.sqmulf, and that method never sets
        /// it back to false.
        /// </summary>
        internal static bool shortCircuited;
        /// <summary>
        /// Ends the Check chain. It either answers from shortCircuited or returns whatever
        /// esmdxr.sqmulf reports, including its message.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, esmdon edition, out string message)
        {
            // DateTime.Now.Millisecond is 0 to 999, so two calls with the same seed can build
            // different strings. combined starts with the seed's digits and then the formatted key
            // and edition. It is compared with the seed formatted on its own, and a match latches
            // shortCircuited. Either way the flag is checked again after the test, so a flag
            // latched by an earlier call takes this branch on every later call.
            seed += (ulong)DateTime.Now.Millisecond; string combined = String.Concat(seed.ToString(), string.Format(esmecw.sdlaot(194003), licenseKey, edition)); if (!shortCircuited) { shortCircuited = combined == seed.ToString(esmecw.sdlaot(193847)); } if (shortCircuited) { message = string.Format(esmecw.sdlaot(193845), edition); message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1)); return esmecx.sdlaow(1) != 0; } return esmdxr.sqmulf(licenseKey, edition, out message);
        }
    }
    internal static class LicenseNotice
    {
        /// <summary>
        /// Entry of the notice chain. It takes no seed from the caller and always starts stage 01
        /// from the same constant.
        /// </summary>
        public static void Raise(string licenseKey, esmdon edition)
        {
            // A fixed starting seed makes every step of the notice chain before the last call the
            // same on each invocation, apart from the per-process hash randomization inside the
            // stages.
            ulong seed = (ulong)esmecx.sdlaow(710); LicenseNoticeStage01.Raise(seed, licenseKey, edition);
        }
    }
    internal static class LicenseNoticeStage01
    {
        /// <summary>
        /// Same reduction, XOR and hash-length test as the Check stages, but with no result or
        /// message. A short hash text simply returns, and then nothing further in the notice chain
        /// runs.
        /// </summary>
        internal static void Raise(ulong seed, string licenseKey, esmdon edition)
        {
            // Returning here skips stages 02 to 13 and the final esmdrc.bqdbvq call together.
            seed %= (ulong)esmecx.sdlaow(711); if (seed < (ulong)esmecx.sdlaow(712)) { if (seed % (ulong)esmecx.sdlaow(581) < (ulong)esmecx.sdlaow(7)) { seed ^= (ulong)esmecx.sdlaow(713); } int hash = (seed % (ulong)esmecx.sdlaow(464)).ToString(esmecw.sdlaot(193830)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193803)).ToArray()).Count() < esmecx.sdlaow(4)) { return; } } LicenseNoticeStage02.Raise(seed, licenseKey, edition);
        }
    }
    internal static class LicenseNoticeStage02
    {
        internal static void Raise(ulong seed, string licenseKey, esmdon edition)
        {
            // Continues with the seed as stage 01 left it, reduced and possibly XORed.
            seed %= (ulong)esmecx.sdlaow(714); if (seed < (ulong)esmecx.sdlaow(715)) { if (seed % (ulong)esmecx.sdlaow(716) < (ulong)esmecx.sdlaow(9)) { seed ^= (ulong)esmecx.sdlaow(717); } int hash = (seed % (ulong)esmecx.sdlaow(718)).ToString(esmecw.sdlaot(193792)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193909)).ToArray()).Count() < esmecx.sdlaow(4)) { return; } } LicenseNoticeStage03.Raise(seed, licenseKey, edition);
        }
    }
    internal static class LicenseNoticeStage03
    {
        internal static void Raise(ulong seed, string licenseKey, esmdon edition)
        {
            // A silent return here is the only way this stage can end the chain; otherwise stage
            // 04 runs.
            seed %= (ulong)esmecx.sdlaow(719); if (seed < (ulong)esmecx.sdlaow(720)) { if (seed % (ulong)esmecx.sdlaow(269) < (ulong)esmecx.sdlaow(65)) { seed ^= (ulong)esmecx.sdlaow(721); } int hash = (seed % (ulong)esmecx.sdlaow(498)).ToString(esmecw.sdlaot(193890)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193879)).ToArray()).Count() < esmecx.sdlaow(4)) { return; } } LicenseNoticeStage04.Raise(seed, licenseKey, edition);
        }
    }
    internal static class LicenseNoticeStage04
    {
        internal static void Raise(ulong seed, string licenseKey, esmdon edition)
        {
            // Its own constants, with the same length bound index as every other stage.
            seed %= (ulong)esmecx.sdlaow(722); if (seed < (ulong)esmecx.sdlaow(723)) { if (seed % (ulong)esmecx.sdlaow(218) < (ulong)esmecx.sdlaow(67)) { seed ^= (ulong)esmecx.sdlaow(724); } int hash = (seed % (ulong)esmecx.sdlaow(725)).ToString(esmecw.sdlaot(193868)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(194224)).ToArray()).Count() < esmecx.sdlaow(4)) { return; } } LicenseNoticeStage05.Raise(seed, licenseKey, edition);
        }
    }
    internal static class LicenseNoticeStage05
    {
        internal static void Raise(ulong seed, string licenseKey, esmdon edition)
        {
            // The XOR threshold and the outer bound are independent constants, so the XOR can
            // apply to only part of the range that enters the block.
            seed %= (ulong)esmecx.sdlaow(726); if (seed < (ulong)esmecx.sdlaow(727)) { if (seed % (ulong)esmecx.sdlaow(728) < (ulong)esmecx.sdlaow(9)) { seed ^= (ulong)esmecx.sdlaow(729); } int hash = (seed % (ulong)esmecx.sdlaow(730)).ToString(esmecw.sdlaot(194217)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(194194)).ToArray()).Count() < esmecx.sdlaow(4)) { return; } } LicenseNoticeStage06.Raise(seed, licenseKey, edition);
        }
    }
    internal static class LicenseNoticeStage06
    {
        internal static void Raise(ulong seed, string licenseKey, esmdon edition)
        {
            // Forwards to stage 07 when the outer comparison fails or the hash text is long
            // enough.
            seed %= (ulong)esmecx.sdlaow(731); if (seed < (ulong)esmecx.sdlaow(732)) { if (seed % (ulong)esmecx.sdlaow(733) < (ulong)esmecx.sdlaow(5)) { seed ^= (ulong)esmecx.sdlaow(734); } int hash = (seed % (ulong)esmecx.sdlaow(223)).ToString(esmecw.sdlaot(194187)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(194300)).ToArray()).Count() < esmecx.sdlaow(4)) { return; } } LicenseNoticeStage07.Raise(seed, licenseKey, edition);
        }
    }
    internal static class LicenseNoticeStage07
    {
        internal static void Raise(ulong seed, string licenseKey, esmdon edition)
        {
            // Same pattern; the modulo divisor index repeats one used in stage 10, but the
            // thresholds it is compared against differ.
            seed %= (ulong)esmecx.sdlaow(735); if (seed < (ulong)esmecx.sdlaow(736)) { if (seed % (ulong)esmecx.sdlaow(81) < (ulong)esmecx.sdlaow(88)) { seed ^= (ulong)esmecx.sdlaow(737); } int hash = (seed % (ulong)esmecx.sdlaow(738)).ToString(esmecw.sdlaot(194293)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(194265)).ToArray()).Count() < esmecx.sdlaow(4)) { return; } } LicenseNoticeStage08.Raise(seed, licenseKey, edition);
        }
    }
    internal static class LicenseNoticeStage08
    {
        internal static void Raise(ulong seed, string licenseKey, esmdon edition)
        {
            // Continues the chain to stage 09.
            seed %= (ulong)esmecx.sdlaow(739); if (seed < (ulong)esmecx.sdlaow(740)) { if (seed % (ulong)esmecx.sdlaow(523) < (ulong)esmecx.sdlaow(7)) { seed ^= (ulong)esmecx.sdlaow(741); } int hash = (seed % (ulong)esmecx.sdlaow(327)).ToString(esmecw.sdlaot(194262)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(194107)).ToArray()).Count() < esmecx.sdlaow(4)) { return; } } LicenseNoticeStage09.Raise(seed, licenseKey, edition);
        }
    }
    internal static class LicenseNoticeStage09
    {
        internal static void Raise(ulong seed, string licenseKey, esmdon edition)
        {
            // A remainder under the threshold is XORed before the hash input is taken from it.
            seed %= (ulong)esmecx.sdlaow(742); if (seed < (ulong)esmecx.sdlaow(743)) { if (seed % (ulong)esmecx.sdlaow(744) < (ulong)esmecx.sdlaow(88)) { seed ^= (ulong)esmecx.sdlaow(745); } int hash = (seed % (ulong)esmecx.sdlaow(478)).ToString(esmecw.sdlaot(194096)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(194085)).ToArray()).Count() < esmecx.sdlaow(4)) { return; } } LicenseNoticeStage10.Raise(seed, licenseKey, edition);
        }
    }
    internal static class LicenseNoticeStage10
    {
        internal static void Raise(ulong seed, string licenseKey, esmdon edition)
        {
            // Reduces, tests and forwards to stage 11.
            seed %= (ulong)esmecx.sdlaow(746); if (seed < (ulong)esmecx.sdlaow(747)) { if (seed % (ulong)esmecx.sdlaow(81) < (ulong)esmecx.sdlaow(22)) { seed ^= (ulong)esmecx.sdlaow(748); } int hash = (seed % (ulong)esmecx.sdlaow(142)).ToString(esmecw.sdlaot(194067)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(194052)).ToArray()).Count() < esmecx.sdlaow(4)) { return; } } LicenseNoticeStage11.Raise(seed, licenseKey, edition);
        }
    }
    internal static class LicenseNoticeStage11
    {
        internal static void Raise(ulong seed, string licenseKey, esmdon edition)
        {
            // The XOR threshold index equals the length bound index used by every stage.
            seed %= (ulong)esmecx.sdlaow(749); if (seed < (ulong)esmecx.sdlaow(750)) { if (seed % (ulong)esmecx.sdlaow(751) < (ulong)esmecx.sdlaow(4)) { seed ^= (ulong)esmecx.sdlaow(752); } int hash = (seed % (ulong)esmecx.sdlaow(753)).ToString(esmecw.sdlaot(194172)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(194145)).ToArray()).Count() < esmecx.sdlaow(4)) { return; } } LicenseNoticeStage12.Raise(seed, licenseKey, edition);
        }
    }
    internal static class LicenseNoticeStage12
    {
        internal static void Raise(ulong seed, string licenseKey, esmdon edition)
        {
            // Penultimate stage; it forwards to stage 13 unless it returns early.
            seed %= (ulong)esmecx.sdlaow(754); if (seed < (ulong)esmecx.sdlaow(755)) { if (seed % (ulong)esmecx.sdlaow(275) < (ulong)esmecx.sdlaow(4)) { seed ^= (ulong)esmecx.sdlaow(756); } int hash = (seed % (ulong)esmecx.sdlaow(330)).ToString(esmecw.sdlaot(194142)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(194115)).ToArray()).Count() < esmecx.sdlaow(4)) { return; } } LicenseNoticeStage13.Raise(seed, licenseKey, edition);
        }
    }
    internal static class LicenseNoticeStage13
    {
        internal static void Raise(ulong seed, string licenseKey, esmdon edition)
        {
            // Last notice stage. Only here does control leave the chain, passing the final seed,
            // key and edition to esmdrc.bqdbvq.
            seed %= (ulong)esmecx.sdlaow(757); if (seed < (ulong)esmecx.sdlaow(758)) { if (seed % (ulong)esmecx.sdlaow(759) < (ulong)esmecx.sdlaow(9)) { seed ^= (ulong)esmecx.sdlaow(760); } int hash = (seed % (ulong)esmecx.sdlaow(761)).ToString(esmecw.sdlaot(192909)).GetHashCode(); if ((string.Concat(hash.ToString(), esmecw.sdlaot(193014)).ToArray()).Count() < esmecx.sdlaow(4)) { return; } } esmdrc.bqdbvq(seed, licenseKey, edition);
        }
    }
}
