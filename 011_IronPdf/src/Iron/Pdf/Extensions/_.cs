/*
 * Validation for a key and a kind runs down a long chain of small static classes, each passing a
 * ulong seed to the next one. In the first chain, which starts at ideoyc.xopqsx, every step
 * shrinks the seed by a modulus. It may then XOR in a mask and test a string hash, and it either
 * returns early with a formatted message or forwards to the next class. The last step,
 * ideoyu.buphpt, mixes in the current millisecond and checks a static latch before handing key and
 * kind to idepbn.sndffg. The second chain starts from ideoyv.vnehpp with a fixed seed, returns
 * nothing and ends by calling ideozd.wobxys. Every number comes from idepdg.swuoys and every
 * format string from idepdf.swuoyp, both looked up by integer index.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Entry of the boolean chain; callers get back whatever result and message the first step that
    /// stops produces, or those from idepbn.sndffg if no step stops.
    /// </summary>
    internal static class ideoyc
    {
        internal static bool xopqsx(ulong seed, string key, ideosj kind, out string message)
        {
            // After this the seed is below the looked-up modulus, so later comparisons work on a
            // bounded value; a table entry of zero here would throw DivideByZeroException.
            seed %= (ulong)idepdg.swuoys(954);
            // The early exit needs two things: the reduced seed must be under a threshold, and the
            // hash digits plus a suffix must have fewer characters than swuoys(4). The returned
            // flag is swuoys(1) != 0 and the message embeds the seed. string.GetHashCode is
            // randomized per process on .NET Core, so on that runtime this branch can go
            // differently between runs.
            if (seed < (ulong)idepdg.swuoys(955)) { if (seed % (ulong)idepdg.swuoys(292) < (ulong)idepdg.swuoys(5)) seed ^= (ulong)idepdg.swuoys(956); var hash = (seed % (ulong)idepdg.swuoys(159)).ToString(idepdf.swuoyp(103289)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(103316)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(103327), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            // The seed is passed on already reduced and possibly XORed, so each later step sees
            // the value the earlier steps left, not the caller's original.
            return ideoyd.wxuclx(seed, key, kind, out message);
        }
    }
    internal static class ideoyd
    {
        /// <summary>
        /// Second link; it has the same signature and pattern as the first, with its own modulus,
        /// threshold, mask and format strings.
        /// </summary>
        internal static bool wxuclx(ulong seed, string key, ideosj kind, out string message)
        {
            // The moduli differ at each step, so after several links the seed can only shrink or
            // stay the same until an XOR raises it.
            seed %= (ulong)idepdg.swuoys(957);
            if (seed < (ulong)idepdg.swuoys(958)) { if (seed % (ulong)idepdg.swuoys(959) < (ulong)idepdg.swuoys(66)) seed ^= (ulong)idepdg.swuoys(960); var hash = (seed % (ulong)idepdg.swuoys(961)).ToString(idepdf.swuoyp(103310)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(103333)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(103340), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoye.cemajo(seed, key, kind, out message);
        }
    }
    internal static class ideoye
    {
        internal static bool cemajo(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(962);
            if (seed < (ulong)idepdg.swuoys(963)) { if (seed % (ulong)idepdg.swuoys(29) < (ulong)idepdg.swuoys(32)) seed ^= (ulong)idepdg.swuoys(964); var hash = (seed % (ulong)idepdg.swuoys(900)).ToString(idepdf.swuoyp(103369)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(103413)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(103407), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            // The method hands off to ideoyf.wlsayq with the same key, kind and out parameter. The
            // message reaching the caller is set either here, on an early exit, or further down.
            return ideoyf.wlsayq(seed, key, kind, out message);
        }
    }
    internal static class ideoyf
    {
        internal static bool wlsayq(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(965);
            // swuoys(968) serves here as the XOR mask. The next link, ideoyg, uses the same entry
            // as its threshold, so the two steps depend on one table value.
            if (seed < (ulong)idepdg.swuoys(966)) { if (seed % (ulong)idepdg.swuoys(967) < (ulong)idepdg.swuoys(66)) seed ^= (ulong)idepdg.swuoys(968); var hash = (seed % (ulong)idepdg.swuoys(329)).ToString(idepdf.swuoyp(102936)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(102967)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(102974), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoyg.qchnib(seed, key, kind, out message);
        }
    }
    internal static class ideoyg
    {
        internal static bool qchnib(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(969);
            // The threshold is swuoys(968), the entry ideoyf used as its mask. If that table value
            // changes, both steps change together.
            if (seed < (ulong)idepdg.swuoys(968)) { if (seed % (ulong)idepdg.swuoys(970) < (ulong)idepdg.swuoys(7)) seed ^= (ulong)idepdg.swuoys(971); var hash = (seed % (ulong)idepdg.swuoys(972)).ToString(idepdf.swuoyp(103002)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(102982)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(103038), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoyh.gbxajr(seed, key, kind, out message);
        }
    }
    internal static class ideoyh
    {
        internal static bool gbxajr(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(973);
            // Same pattern with indices 973–977. An early return writes message from format 103049
            // and the current seed, and returns swuoys(1) != 0.
            if (seed < (ulong)idepdg.swuoys(974)) { if (seed % (ulong)idepdg.swuoys(975) < (ulong)idepdg.swuoys(10)) seed ^= (ulong)idepdg.swuoys(976); var hash = (seed % (ulong)idepdg.swuoys(977)).ToString(idepdf.swuoyp(103019)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(103046)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(103049), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoyi.mvcyjj(seed, key, kind, out message);
        }
    }
    internal static class ideoyi
    {
        internal static bool mvcyjj(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(978);
            // The remainder test uses swuoys(102) against swuoys(66). swuoys(66) is also the bound
            // in ideoyd, ideoyf and ideoyo.
            if (seed < (ulong)idepdg.swuoys(979)) { if (seed % (ulong)idepdg.swuoys(102) < (ulong)idepdg.swuoys(66)) seed ^= (ulong)idepdg.swuoys(980); var hash = (seed % (ulong)idepdg.swuoys(881)).ToString(idepdf.swuoyp(103096)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(103124)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(103133), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoyj.xjtrri(seed, key, kind, out message);
        }
    }
    internal static class ideoyj
    {
        internal static bool xjtrri(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(981);
            // A hash branch that stops here returns without calling ideoyk, so none of the later
            // steps or idepbn.sndffg run for that call.
            if (seed < (ulong)idepdg.swuoys(982)) { if (seed % (ulong)idepdg.swuoys(332) < (ulong)idepdg.swuoys(91)) seed ^= (ulong)idepdg.swuoys(983); var hash = (seed % (ulong)idepdg.swuoys(984)).ToString(idepdf.swuoyp(103119)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(103163)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(103136), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoyk.meddpj(seed, key, kind, out message);
        }
    }
    internal static class ideoyk
    {
        internal static bool meddpj(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(985);
            // The XOR mask comes from swuoys(267), a low index, unlike the neighbouring steps,
            // which draw their masks from the 900s range.
            if (seed < (ulong)idepdg.swuoys(986)) { if (seed % (ulong)idepdg.swuoys(987) < (ulong)idepdg.swuoys(7)) seed ^= (ulong)idepdg.swuoys(267); var hash = (seed % (ulong)idepdg.swuoys(988)).ToString(idepdf.swuoyp(103698)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(103694)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(103735), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoyl.hcurfq(seed, key, kind, out message);
        }
    }
    internal static class ideoyl
    {
        internal static bool hcurfq(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(989);
            // The remainder is taken by swuoys(991) and compared with swuoys(19). The hash input
            // is seed % swuoys(993), formatted with string 103718.
            if (seed < (ulong)idepdg.swuoys(990)) { if (seed % (ulong)idepdg.swuoys(991) < (ulong)idepdg.swuoys(19)) seed ^= (ulong)idepdg.swuoys(992); var hash = (seed % (ulong)idepdg.swuoys(993)).ToString(idepdf.swuoyp(103718)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(103773)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(103770), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoym.ujahpq(seed, key, kind, out message);
        }
    }
    internal static class ideoym
    {
        internal static bool ujahpq(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(994);
            // The comparison bound swuoys(2) is the smallest index used as a remainder bound in
            // this file. The hash input is reduced by swuoys(101).
            if (seed < (ulong)idepdg.swuoys(995)) { if (seed % (ulong)idepdg.swuoys(372) < (ulong)idepdg.swuoys(2)) seed ^= (ulong)idepdg.swuoys(996); var hash = (seed % (ulong)idepdg.swuoys(101)).ToString(idepdf.swuoyp(103797)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(103777)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(103784), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoyn.modbaj(seed, key, kind, out message);
        }
    }
    internal static class ideoyn
    {
        internal static bool modbaj(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(997);
            // An early exit formats string 103881 with the seed. Otherwise control moves on to
            // ideoyo.ajrlgo.
            if (seed < (ulong)idepdg.swuoys(998)) { if (seed % (ulong)idepdg.swuoys(237) < (ulong)idepdg.swuoys(7)) seed ^= (ulong)idepdg.swuoys(999); var hash = (seed % (ulong)idepdg.swuoys(247)).ToString(idepdf.swuoyp(103814)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(103872)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(103881), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoyo.ajrlgo(seed, key, kind, out message);
        }
    }
    internal static class ideoyo
    {
        internal static bool ajrlgo(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(1000);
            // This step uses indices 1000–1004. The hash suffix comes from string 104961 and the
            // message from 104968.
            if (seed < (ulong)idepdg.swuoys(1001)) { if (seed % (ulong)idepdg.swuoys(1002) < (ulong)idepdg.swuoys(66)) seed ^= (ulong)idepdg.swuoys(1003); var hash = (seed % (ulong)idepdg.swuoys(1004)).ToString(idepdf.swuoyp(105450)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(104961)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(104968), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoyp.entsqw(seed, key, kind, out message);
        }
    }
    internal static class ideoyp
    {
        internal static bool entsqw(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(1005);
            // The threshold is swuoys(225), not an entry from the 1000s range. As a result the
            // upper bound checked here does not follow from this step's own modulus, swuoys(1005).
            if (seed < (ulong)idepdg.swuoys(225)) { if (seed % (ulong)idepdg.swuoys(284) < (ulong)idepdg.swuoys(5)) seed ^= (ulong)idepdg.swuoys(1006); var hash = (seed % (ulong)idepdg.swuoys(1007)).ToString(idepdf.swuoyp(105044)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(105027)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(105034), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoyq.fiensv(seed, key, kind, out message);
        }
    }
    internal static class ideoyq
    {
        internal static bool fiensv(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(1008);
            // The threshold is swuoys(190) and the hash reduction uses swuoys(68). The XOR applies
            // when the remainder by swuoys(1009) is below swuoys(4), the same entry used as the
            // length bound.
            if (seed < (ulong)idepdg.swuoys(190)) { if (seed % (ulong)idepdg.swuoys(1009) < (ulong)idepdg.swuoys(4)) seed ^= (ulong)idepdg.swuoys(1010); var hash = (seed % (ulong)idepdg.swuoys(68)).ToString(idepdf.swuoyp(105110)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(105106)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(105140), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoyr.mfrskq(seed, key, kind, out message);
        }
    }
    internal static class ideoyr
    {
        internal static bool mfrskq(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(1011);
            // The remainder bound is swuoys(8), shared with ideoyt and several steps in the void
            // chain.
            if (seed < (ulong)idepdg.swuoys(1012)) { if (seed % (ulong)idepdg.swuoys(1013) < (ulong)idepdg.swuoys(8)) seed ^= (ulong)idepdg.swuoys(1014); var hash = (seed % (ulong)idepdg.swuoys(337)).ToString(idepdf.swuoyp(105127)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(105121)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(105129), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoys.nbimxu(seed, key, kind, out message);
        }
    }
    internal static class ideoys
    {
        internal static bool nbimxu(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(1015);
            // The hash reduction uses swuoys(640) and the remainder test uses swuoys(636). Both
            // are independent of this step's modulus, swuoys(1015).
            if (seed < (ulong)idepdg.swuoys(1016)) { if (seed % (ulong)idepdg.swuoys(636) < (ulong)idepdg.swuoys(5)) seed ^= (ulong)idepdg.swuoys(1017); var hash = (seed % (ulong)idepdg.swuoys(640)).ToString(idepdf.swuoyp(105176)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(105178)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(105212), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoyt.kroewb(seed, key, kind, out message);
        }
    }
    internal static class ideoyt
    {
        internal static bool kroewb(ulong seed, string key, ideosj kind, out string message)
        {
            seed %= (ulong)idepdg.swuoys(1018);
            // This is the last step with the modulus-and-hash pattern. Whatever seed it leaves
            // goes to ideoyu.buphpt, which handles the seed differently.
            if (seed < (ulong)idepdg.swuoys(1019)) { if (seed % (ulong)idepdg.swuoys(238) < (ulong)idepdg.swuoys(8)) seed ^= (ulong)idepdg.swuoys(1020); var hash = (seed % (ulong)idepdg.swuoys(62)).ToString(idepdf.swuoyp(105199)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(105195)).ToArray().Count() < idepdg.swuoys(4)) { message = string.Format(idepdf.swuoyp(105741), seed); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(1) != 0; } }
            return ideoyu.buphpt(seed, key, kind, out message);
        }
    }
    /// <summary>
    /// The final link replaces the modulus arithmetic with a time-dependent seed and a process-wide
    /// latch.
    /// </summary>
    internal static class ideoyu
    {
        /// <summary>
        /// This is a latch shared by every call in the process. Once set it stays true, because
        /// nothing here clears it, and later calls then skip idepbn.sndffg entirely. Access is not
        /// synchronized.
        /// </summary>
        internal static bool tbycxk;
        internal static bool buphpt(ulong seed, string key, ideosj kind, out string message)
        {
            // The current millisecond (0–999) is added. In the default unchecked context the ulong
            // sum wraps rather than throwing, and the seed is then no longer bounded by the
            // earlier moduli.
            seed += (ulong)DateTime.Now.Millisecond;
            var combined = seed.ToString() + string.Format(idepdf.swuoyp(105790), key, kind);
            // The latch is set only while it is false, and only if the combined text equals the
            // seed formatted with string 105797. Once true, the comparison is not repeated.
            if (!tbycxk) tbycxk = combined == seed.ToString(idepdf.swuoyp(105797));
            // While latched, the message is built from kind alone and the result is swuoys(0) !=
            // 0. Neither key nor the seed affects this outcome.
            if (tbycxk) { message = string.Format(idepdf.swuoyp(105799), kind); message.Substring(idepdg.swuoys(1), message.Length - idepdg.swuoys(0)); return idepdg.swuoys(0) != 0; }
            // Without the latch, the result and the message come entirely from idepbn.sndffg. The
            // seed is not passed on, only key and kind.
            return idepbn.sndffg(key, kind, out message);
        }
    }
    /// <summary>
    /// Entry of the void chain; it starts from a constant seed instead of a caller-supplied one.
    /// </summary>
    internal static class ideoyv
    {
        public static void vnehpp(string key, ideosj kind)
        {
            // The seed is a fixed table entry, so which step of this chain stops first depends
            // only on the table values and on string hashing.
            var seed = (ulong)idepdg.swuoys(1021);
            // Key and kind travel down the chain unchanged; only the seed is transformed on the
            // way.
            ideoyw.pelysu(seed, key, kind);
        }
    }
    internal static class ideoyw
    {
        internal static void pelysu(ulong seed, string key, ideosj kind)
        {
            // The reduction works as in the boolean chain. Steps that exit early here produce no
            // message or result, they simply return.
            seed %= (ulong)idepdg.swuoys(1022);
            // A passing hash test ends the whole chain at this point, so ideozd.wobxys is never
            // reached on that call.
            if (seed < (ulong)idepdg.swuoys(1023)) { if (seed % (ulong)idepdg.swuoys(612) < (ulong)idepdg.swuoys(8)) seed ^= (ulong)idepdg.swuoys(1024); var hash = (seed % (ulong)idepdg.swuoys(176)).ToString(idepdf.swuoyp(105801)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(105845)).ToArray().Count() < idepdg.swuoys(4)) return; }
            // The seed is forwarded after any XOR, so ideoyx's remainder test works on the changed
            // value.
            ideoyx.lbniao(seed, key, kind);
        }
    }
    internal static class ideoyx
    {
        internal static void lbniao(ulong seed, string key, ideosj kind)
        {
            seed %= (ulong)idepdg.swuoys(1025);
            // The XOR mask is swuoys(483), and the hash reduction uses swuoys(883).
            if (seed < (ulong)idepdg.swuoys(1026)) { if (seed % (ulong)idepdg.swuoys(1027) < (ulong)idepdg.swuoys(7)) seed ^= (ulong)idepdg.swuoys(483); var hash = (seed % (ulong)idepdg.swuoys(883)).ToString(idepdf.swuoyp(105833)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(105862)).ToArray().Count() < idepdg.swuoys(4)) return; }
            ideoyy.gybnin(seed, key, kind);
        }
    }
    internal static class ideoyy
    {
        internal static void gybnin(ulong seed, string key, ideosj kind)
        {
            seed %= (ulong)idepdg.swuoys(1028);
            // Same pattern with modulus swuoys(1028). The remainder test compares against
            // swuoys(8).
            if (seed < (ulong)idepdg.swuoys(1029)) { if (seed % (ulong)idepdg.swuoys(890) < (ulong)idepdg.swuoys(8)) seed ^= (ulong)idepdg.swuoys(1030); var hash = (seed % (ulong)idepdg.swuoys(203)).ToString(idepdf.swuoyp(105912)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(105892)).ToArray().Count() < idepdg.swuoys(4)) return; }
            ideoyz.aqxuvi(seed, key, kind);
        }
    }
    internal static class ideoyz
    {
        internal static void aqxuvi(ulong seed, string key, ideosj kind)
        {
            seed %= (ulong)idepdg.swuoys(1031);
            // The remainder bound is swuoys(4), the same entry as the character-count limit in the
            // hash test.
            if (seed < (ulong)idepdg.swuoys(1032)) { if (seed % (ulong)idepdg.swuoys(1033) < (ulong)idepdg.swuoys(4)) seed ^= (ulong)idepdg.swuoys(1034); var hash = (seed % (ulong)idepdg.swuoys(563)).ToString(idepdf.swuoyp(105901)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(105944)).ToArray().Count() < idepdg.swuoys(4)) return; }
            ideoza.ultiyx(seed, key, kind);
        }
    }
    internal static class ideoza
    {
        internal static void ultiyx(ulong seed, string key, ideosj kind)
        {
            seed %= (ulong)idepdg.swuoys(1035);
            // The XOR applies when the remainder by swuoys(1037) is below swuoys(66). The hash
            // input is reduced by swuoys(945).
            if (seed < (ulong)idepdg.swuoys(1036)) { if (seed % (ulong)idepdg.swuoys(1037) < (ulong)idepdg.swuoys(66)) seed ^= (ulong)idepdg.swuoys(1038); var hash = (seed % (ulong)idepdg.swuoys(945)).ToString(idepdf.swuoyp(105923)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(105982)).ToArray().Count() < idepdg.swuoys(4)) return; }
            ideozb.ghoyai(seed, key, kind);
        }
    }
    internal static class ideozb
    {
        internal static void ghoyai(ulong seed, string key, ideosj kind)
        {
            seed %= (ulong)idepdg.swuoys(1039);
            // The hash suffix comes from string 105502, which sits below the index range of the
            // neighbouring strings.
            if (seed < (ulong)idepdg.swuoys(1040)) { if (seed % (ulong)idepdg.swuoys(531) < (ulong)idepdg.swuoys(8)) seed ^= (ulong)idepdg.swuoys(1041); var hash = (seed % (ulong)idepdg.swuoys(1042)).ToString(idepdf.swuoyp(105953)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(105502)).ToArray().Count() < idepdg.swuoys(4)) return; }
            ideozc.hgasho(seed, key, kind);
        }
    }
    internal static class ideozc
    {
        internal static void hgasho(ulong seed, string key, ideosj kind)
        {
            seed %= (ulong)idepdg.swuoys(1043);
            // This is the last step with the pattern shown here; if its hash test fails, control
            // continues to ideozd.wobxys.
            if (seed < (ulong)idepdg.swuoys(1044)) { if (seed % (ulong)idepdg.swuoys(244) < (ulong)idepdg.swuoys(7)) seed ^= (ulong)idepdg.swuoys(1045); var hash = (seed % (ulong)idepdg.swuoys(116)).ToString(idepdf.swuoyp(105520)).GetHashCode(); if ((hash.ToString() + idepdf.swuoyp(105532)).ToArray().Count() < idepdg.swuoys(4)) return; }
            // The seed that reaches the call below has passed through every reduction and XOR in
            // ideoyw to ideozc.
            ideozd.wobxys(seed, key, kind);
        }
    }
}
