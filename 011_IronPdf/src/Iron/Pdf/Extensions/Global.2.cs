/*
 * Checks a numeric key by passing it through a chain of static stages, each with one method of the
 * same signature: a ulong keyNumber, a string key, a tjuxvg settings object and an out message.
 * Each stage first reduces keyNumber modulo a number from tjuygd.emlrmo. Only when the result is
 * below a second such number does the stage run a local test built from the number's formatted
 * text and its string hash. If that test passes, the stage sets message and returns at once.
 * Otherwise it hands the reduced, possibly XOR-altered keyNumber to the next stage, with key and
 * settings unchanged, so each later stage works on what earlier stages left; the chain starts at
 * tjuxvy.pxjbsw and the last stage here forwards to tjuxwv.sjpvyx.
 */
using System;
using System.Linq;
#pragma warning disable 1591

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First stage of the chain: no stage here forwards to it, and it forwards to tjuxvz.tbsbkv.
    /// </summary>
    internal static class tjuxvy
    {
        /// <summary>
        /// The result is either this stage's early result or whatever tjuxvz.tbsbkv returns when
        /// the early test fails; message is set on both paths, either here or by the next stage
        /// through its out parameter.
        /// </summary>
        internal static bool pxjbsw(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            // Reduces keyNumber in place so it falls below the divisor; with a divisor of 1000,
            // for example, 123456 becomes 456. Every later stage receives the reduced value, not
            // the original. A zero divisor would throw DivideByZeroException, and a negative int
            // cast to ulong would wrap to a very large divisor.
            keyNumber %= (ulong)tjuygd.emlrmo(457);
            // Only reduced values below this bound enter the local test; any other value goes
            // straight to the next stage.
            if (keyNumber < (ulong)tjuygd.emlrmo(458))
            {
                // A remainder is always smaller than its divisor, so if the bound were not below
                // the divisor every value reaching this line would be XORed. The XOR changes the
                // value that is formatted, hashed and forwarded, and it can raise it: 3 ^ 8 = 11.
                if (keyNumber % (ulong)tjuygd.emlrmo(459) < (ulong)tjuygd.emlrmo(5)) keyNumber ^= (ulong)tjuygd.emlrmo(460);
                // The hashed text can take at most as many distinct values as this divisor has
                // remainders. ulong.ToString with a format string uses the current culture, so
                // culture-sensitive symbols in the format can change the text. string.GetHashCode
                // is not promised to be stable across processes or runtimes, so the hash, and its
                // length, may differ between runs.
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(44)).ToString(tjuygc.emlrml(114259))
                    .GetHashCode();
                // This counts the characters of the hash's decimal text plus a suffix. An int's
                // decimal text is 1 to 11 characters long; -123, for example, gives 4. With a
                // suffix of length s, the count therefore lies between 1+s and 11+s before it is
                // compared with the bound.
                if (string.Concat(hash.ToString(), tjuygc.emlrml(114246)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    // Inserts the reduced, possibly XORed key number into a composite format text;
                    // this is the message handed back on the early path.
                    message = string.Format(tjuygc.emlrml(114241), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    // Returns true exactly when tjuygd.emlrmo(1) is nonzero; every stage ends its
                    // early path with this same expression.
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            // Passes the reduced value on, so the next stage's modulo works on a number that is
            // already bounded unless an XOR raised it.
            return tjuxvz.tbsbkv(keyNumber, key, settings, out message);
        }
    }
    /// <summary>
    /// Second stage, reached only from tjuxvy.pxjbsw. It follows the same steps with its own
    /// lookups for each divisor, bound, mask and format text.
    /// </summary>
    internal static class tjuxvz
    {
        internal static bool tbsbkv(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            // The incoming value has already been reduced by the first stage. If it is below this
            // divisor, the modulo leaves it as it is: 456 % 1000 stays 456.
            keyNumber %= (ulong)tjuygd.emlrmo(461);
            if (keyNumber < (ulong)tjuygd.emlrmo(462))
            {
                // The XOR bound lookup emlrmo(4) is also the XOR bound used by tjuxwr.ypoqyq.
                if (keyNumber % (ulong)tjuygd.emlrmo(463) < (ulong)tjuygd.emlrmo(4)) keyNumber ^= (ulong)tjuygd.emlrmo(464);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(465)).ToString(tjuygc.emlrml(113081))
                    .GetHashCode();
                // Every stage compares against the same length bound, emlrmo(5), but uses its own
                // suffix text, so stages differ in how long the hash text must be.
                if (string.Concat(hash.ToString(), tjuygc.emlrml(113061)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(113068), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwa.nupvpe(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwa
    {
        internal static bool nupvpe(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(466);
            if (keyNumber < (ulong)tjuygd.emlrmo(467))
            {
                // emlrmo(48) is the XOR bound here and also in tjuxws.sglcyq. Because an XOR can
                // raise the value, the next stage may receive a number at or above this stage's
                // entry bound.
                if (keyNumber % (ulong)tjuygd.emlrmo(269) < (ulong)tjuygd.emlrmo(48)) keyNumber ^= (ulong)tjuygd.emlrmo(468);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(469)).ToString(tjuygc.emlrml(113053))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(113024)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(113035), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwb.qnwgbq(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwb
    {
        internal static bool qnwgbq(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(470);
            if (keyNumber < (ulong)tjuygd.emlrmo(471))
            {
                // The bound lookup emlrmo(118) is used again as the XOR bound of tjuxwi.kgwsqb.
                if (keyNumber % (ulong)tjuygd.emlrmo(3) < (ulong)tjuygd.emlrmo(118)) keyNumber ^= (ulong)tjuygd.emlrmo(472);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(473)).ToString(tjuygc.emlrml(113134))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(113108)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(113119), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwc.ilrnak(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwc
    {
        internal static bool ilrnak(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(474);
            if (keyNumber < (ulong)tjuygd.emlrmo(475))
            {
                // emlrmo(5) is the XOR bound here, in tjuxvy.pxjbsw and in tjuxwd.hqerou. It is
                // also every stage's length bound, so this one entry feeds many conditions.
                if (keyNumber % (ulong)tjuygd.emlrmo(34) < (ulong)tjuygd.emlrmo(5)) keyNumber ^= (ulong)tjuygd.emlrmo(476);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(477)).ToString(tjuygc.emlrml(113098))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112945)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(112953), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwd.hqerou(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwd
    {
        internal static bool hqerou(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(478);
            if (keyNumber < (ulong)tjuygd.emlrmo(479))
            {
                if (keyNumber % (ulong)tjuygd.emlrmo(480) < (ulong)tjuygd.emlrmo(5)) keyNumber ^= (ulong)tjuygd.emlrmo(481);
                // The hash divisor lookup emlrmo(131) does not follow the consecutive indices this
                // stage uses for its other divisors, bound and mask.
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(131)).ToString(tjuygc.emlrml(112926))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112903)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(112910), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwe.wkpefe(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwe
    {
        internal static bool wkpefe(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(482);
            if (keyNumber < (ulong)tjuygd.emlrmo(483))
            {
                // emlrmo(97) is the XOR bound here and in tjuxwf.ynpkbu, tjuxwp.qutvnq and
                // tjuxwt.tifarx.
                if (keyNumber % (ulong)tjuygd.emlrmo(484) < (ulong)tjuygd.emlrmo(97)) keyNumber ^= (ulong)tjuygd.emlrmo(485);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(486)).ToString(tjuygc.emlrml(113021))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112994)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(113003), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwf.ynpkbu(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwf
    {
        internal static bool ynpkbu(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(487);
            if (keyNumber < (ulong)tjuygd.emlrmo(488))
            {
                // Any XOR applied by tjuxwe.wkpefe is visible here. The two stages share the bound
                // lookup emlrmo(97) but use different divisors and masks.
                if (keyNumber % (ulong)tjuygd.emlrmo(489) < (ulong)tjuygd.emlrmo(97)) keyNumber ^= (ulong)tjuygd.emlrmo(490);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(491)).ToString(tjuygc.emlrml(112974))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112823)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(112831), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwg.xgvaar(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwg
    {
        internal static bool xgvaar(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(492);
            if (keyNumber < (ulong)tjuygd.emlrmo(493))
            {
                // emlrmo(19) is the XOR bound here and also in tjuxwo.bnwish.
                if (keyNumber % (ulong)tjuygd.emlrmo(494) < (ulong)tjuygd.emlrmo(19)) keyNumber ^= (ulong)tjuygd.emlrmo(495);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(496)).ToString(tjuygc.emlrml(112810))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112798)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(112774), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwh.yfdhqs(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwh
    {
        internal static bool yfdhqs(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(497);
            // The entry bound here is emlrmo(119) rather than the index after its divisor's.
            // Values at or above it skip the local test and go straight to tjuxwi.kgwsqb.
            if (keyNumber < (ulong)tjuygd.emlrmo(119))
            {
                if (keyNumber % (ulong)tjuygd.emlrmo(378) < (ulong)tjuygd.emlrmo(39)) keyNumber ^= (ulong)tjuygd.emlrmo(498);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(257)).ToString(tjuygc.emlrml(112892))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112867)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(112851), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwi.kgwsqb(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwi
    {
        internal static bool kgwsqb(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(499);
            if (keyNumber < (ulong)tjuygd.emlrmo(500))
            {
                // Shares its XOR bound lookup emlrmo(118) with tjuxwb.qnwgbq, though the divisor
                // that yields the remainder differs.
                if (keyNumber % (ulong)tjuygd.emlrmo(501) < (ulong)tjuygd.emlrmo(118)) keyNumber ^= (ulong)tjuygd.emlrmo(502);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(311)).ToString(tjuygc.emlrml(112694))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112703)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(112678), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwj.nrnaxw(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwj
    {
        internal static bool nrnaxw(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(503);
            if (keyNumber < (ulong)tjuygd.emlrmo(504))
            {
                // emlrmo(10) is a bound here, a hash divisor in tjuxwn.hhjpor and a bound again in
                // tjuxwu.alsmyb, so one entry plays different roles across stages.
                if (keyNumber % (ulong)tjuygd.emlrmo(505) < (ulong)tjuygd.emlrmo(10)) keyNumber ^= (ulong)tjuygd.emlrmo(506);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(507)).ToString(tjuygc.emlrml(112661))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112664)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(112640), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwk.gejbgk(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwk
    {
        internal static bool gejbgk(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(508);
            if (keyNumber < (ulong)tjuygd.emlrmo(509))
            {
                // emlrmo(20) is the XOR bound here, in the three stages that follow, and in
                // tjuxwq.ectxim.
                if (keyNumber % (ulong)tjuygd.emlrmo(510) < (ulong)tjuygd.emlrmo(20)) keyNumber ^= (ulong)tjuygd.emlrmo(511);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(512)).ToString(tjuygc.emlrml(112742))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112751)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(112726), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwl.vclltb(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwl
    {
        internal static bool vclltb(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(513);
            if (keyNumber < (ulong)tjuygd.emlrmo(514))
            {
                // The inner divisor lookup emlrmo(44) is the same one tjuxvy.pxjbsw uses as its
                // hash divisor.
                if (keyNumber % (ulong)tjuygd.emlrmo(44) < (ulong)tjuygd.emlrmo(20)) keyNumber ^= (ulong)tjuygd.emlrmo(515);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(516)).ToString(tjuygc.emlrml(112709))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112712)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(113587), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwm.aujvei(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwm
    {
        internal static bool aujvei(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(517);
            if (keyNumber < (ulong)tjuygd.emlrmo(518))
            {
                if (keyNumber % (ulong)tjuygd.emlrmo(519) < (ulong)tjuygd.emlrmo(20)) keyNumber ^= (ulong)tjuygd.emlrmo(520);
                // The same steps as earlier stages, with the formatting call on its own line.
                // Format text, culture and hash still decide the length tested next.
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(521))
                    .ToString(tjuygc.emlrml(113576)).GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(113567)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(113542), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwn.hhjpor(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwn
    {
        internal static bool hhjpor(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(522);
            if (keyNumber < (ulong)tjuygd.emlrmo(523))
            {
                if (keyNumber % (ulong)tjuygd.emlrmo(524) < (ulong)tjuygd.emlrmo(20)) keyNumber ^= (ulong)tjuygd.emlrmo(525);
                // The remainder here is taken against emlrmo(10), which tjuxwj.nrnaxw and
                // tjuxwu.alsmyb use as a bound instead.
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(10))
                    .ToString(tjuygc.emlrml(113651)).GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(113642)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(113614), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwo.bnwish(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwo
    {
        internal static bool bnwish(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(526);
            if (keyNumber < (ulong)tjuygd.emlrmo(527))
            {
                if (keyNumber % (ulong)tjuygd.emlrmo(528) < (ulong)tjuygd.emlrmo(19)) keyNumber ^= (ulong)tjuygd.emlrmo(529);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(530))
                    .ToString(tjuygc.emlrml(113448)).GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(113413)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    // message is set only on this early path or by a later stage through out. The
                    // compiler enforces that it is always assigned when the method returns
                    // normally.
                    message = string.Format(tjuygc.emlrml(113420), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwp.qutvnq(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwp
    {
        internal static bool qutvnq(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(531);
            if (keyNumber < (ulong)tjuygd.emlrmo(532))
            {
                // The inner divisor emlrmo(402) and the hash divisor emlrmo(110) come from outside
                // the range of this stage's other lookups.
                if (keyNumber % (ulong)tjuygd.emlrmo(402) < (ulong)tjuygd.emlrmo(97)) keyNumber ^= (ulong)tjuygd.emlrmo(533);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(110))
                    .ToString(tjuygc.emlrml(113530)).GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(113492)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(113503), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwq.ectxim(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwq
    {
        internal static bool ectxim(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(534);
            if (keyNumber < (ulong)tjuygd.emlrmo(535))
            {
                // The XOR bound emlrmo(20) matches several earlier stages, while the divisor
                // emlrmo(412) belongs to this stage alone.
                if (keyNumber % (ulong)tjuygd.emlrmo(412) < (ulong)tjuygd.emlrmo(20)) keyNumber ^= (ulong)tjuygd.emlrmo(536);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(537)).ToString(tjuygc.emlrml(112283))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112267)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(112371), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwr.ypoqyq(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwr
    {
        internal static bool ypoqyq(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(538);
            if (keyNumber < (ulong)tjuygd.emlrmo(539))
            {
                // The mask emlrmo(541) is also the mask of tjuxwt.tifarx two stages on. XOR with
                // the same mask twice restores a value (x ^ m ^ m = x), but the modulo steps of
                // tjuxws.sglcyq and tjuxwt.tifarx run in between. The second XOR therefore applies
                // to whatever those steps leave.
                if (keyNumber % (ulong)tjuygd.emlrmo(540) < (ulong)tjuygd.emlrmo(4)) keyNumber ^= (ulong)tjuygd.emlrmo(541);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(67)).ToString(tjuygc.emlrml(112325))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112335)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(112182), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxws.sglcyq(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxws
    {
        internal static bool sglcyq(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(542);
            if (keyNumber < (ulong)tjuygd.emlrmo(543))
            {
                // Sits between the two stages that share mask emlrmo(541); its own mask is
                // emlrmo(545), and its XOR bound emlrmo(48) matches tjuxwa.nupvpe.
                if (keyNumber % (ulong)tjuygd.emlrmo(544) < (ulong)tjuygd.emlrmo(48)) keyNumber ^= (ulong)tjuygd.emlrmo(545);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(295)).ToString(tjuygc.emlrml(112163))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112171)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(112146), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwt.tifarx(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwt
    {
        internal static bool tifarx(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(546);
            if (keyNumber < (ulong)tjuygd.emlrmo(547))
            {
                // Takes its mask from emlrmo(541), the same lookup as tjuxwr.ypoqyq, where the
                // other stages each use a mask lookup of their own.
                if (keyNumber % (ulong)tjuygd.emlrmo(548) < (ulong)tjuygd.emlrmo(97)) keyNumber ^= (ulong)tjuygd.emlrmo(541);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(312)).ToString(tjuygc.emlrml(112214))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(112197)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(110978), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuxwu.alsmyb(keyNumber, key, settings, out message);
        }
    }
    internal static class tjuxwu
    {
        /// <summary>
        /// Last stage in this chain. When its early test fails, tjuxwv.sjpvyx decides both the
        /// result and the message.
        /// </summary>
        internal static bool alsmyb(ulong keyNumber, string key, tjuxvg settings, out string message)
        {
            keyNumber %= (ulong)tjuygd.emlrmo(549);
            if (keyNumber < (ulong)tjuygd.emlrmo(550))
            {
                if (keyNumber % (ulong)tjuygd.emlrmo(551) < (ulong)tjuygd.emlrmo(10)) keyNumber ^= (ulong)tjuygd.emlrmo(552);
                var hash = (keyNumber % (ulong)(long)tjuygd.emlrmo(553))
                    .ToString(tjuygc.emlrml(111091)).GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(111079)).ToArray().Count() < tjuygd.emlrmo(5))
                {
                    message = string.Format(tjuygc.emlrml(111086), keyNumber);
                    message.Substring(tjuygd.emlrmo(1), message.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            // Whatever tjuxwv.sjpvyx returns and writes to message passes back unchanged through
            // every earlier stage to the first caller.
            return tjuxwv.sjpvyx(keyNumber, key, settings, out message);
        }
    }
}
