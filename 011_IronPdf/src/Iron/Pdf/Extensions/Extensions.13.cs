using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Entry of the apply path. The seed passes through this method, ApplyLicenseStage1 and
    /// ApplyLicenseStage2 before ApplyLicenseFinalStage. A stage that returns early ends the call
    /// without applying the key and without raising an error.
    /// </summary>
    internal static class ntnmsx
    {
        internal static void krcycj(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            // Reducing modulo a value from ntnmzw keeps the seed below that value for the test
            // that follows. If the divisor is zero, ulong % throws DivideByZeroException, and
            // nothing on this path catches it.
            seed %= (ulong)(long)ntnmzw.tsufta(755);
            // A negative value from tsufta wraps to a very large ulong after the (long) then
            // (ulong) casts, so this bound would then let every seed through.
            if ((seed < (ulong)(long)ntnmzw.tsufta(756)))
            {
                // The XOR changes the seed handed to the next stage and can lift it above this
                // stage's bound. The next stage reduces it again with its own divisor.
                if (seed % (ulong)(long)ntnmzw.tsufta(757) < (ulong)(long)ntnmzw.tsufta(2)) seed ^= (ulong)ntnmzw.tsufta(758);
                // string.GetHashCode is randomised per process on .NET 6, so hash, and the length
                // test below, can differ between runs for the same seed. The seed itself is not
                // changed by this line.
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(759)).ToString(ntnmzv.tsufsx(114746)).GetHashCode();
                // An int prints as 1 to 11 characters: 7 gives one, and -2147483648 gives eleven.
                // The suffix length is added to that before the comparison.
                if (((hash.ToString() + ntnmzv.tsufsx(114705)).ToArray().Count()) < ntnmzw.tsufta(5)) return;
            }
            ApplyLicenseStage1.Check(seed, licenseKey, licenseContext);
        }
    }
    /// <summary>
    /// Same steps as ntnmsx.krcycj, with its own divisors, bound and XOR value.
    /// </summary>
    internal static class ApplyLicenseStage1
    {
        internal static void Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(760);
            if ((seed < (ulong)(long)ntnmzw.tsufta(761)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(352) < (ulong)(long)ntnmzw.tsufta(18)) seed ^= (ulong)ntnmzw.tsufta(762);
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(763)).ToString(ntnmzv.tsufsx(114712)).GetHashCode();
                if (((hash.ToString() + ntnmzv.tsufsx(114692)).ToArray().Count()) < ntnmzw.tsufta(5)) return;
            }
            ApplyLicenseStage2.Check(seed, licenseKey, licenseContext);
        }
    }
    /// <summary>
    /// Same steps again, and the last stage before the key is applied.
    /// </summary>
    internal static class ApplyLicenseStage2
    {
        internal static void Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(764);
            if ((seed < (ulong)(long)ntnmzw.tsufta(765)))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(766) < (ulong)(long)ntnmzw.tsufta(92)) seed ^= (ulong)ntnmzw.tsufta(767);
                int hash = (seed % (ulong)(long)ntnmzw.tsufta(174)).ToString(ntnmzv.tsufsx(114703)).GetHashCode();
                if (((hash.ToString() + ntnmzv.tsufsx(114787)).ToArray().Count()) < ntnmzw.tsufta(5)) return;
            }
            ApplyLicenseFinalStage.Check(seed, licenseKey, licenseContext);
        }
    }
    /// <summary>
    /// Last step of the apply path. It either sets or reads the shared flag, then applies the key.
    /// </summary>
    internal static class ApplyLicenseFinalStage
    {
        /// <summary>
        /// This is static, so the whole process shares it. Once it is true it stays true, since
        /// nothing here resets it, and every later call returns before the key is applied.
        /// </summary>
        internal static bool isBypassed;

        internal static void Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            // Millisecond adds 0 to 999, so the same incoming seed gives different probes on
            // different calls.
            seed += (ulong)System.DateTime.Now.Millisecond;
            string probe = seed.ToString() + ntnmzv.tsufsx(114794) + licenseKey + ntnmzv.tsufsx(114752);
            // The comparison runs only while the flag is still false.
            if (!isBypassed)
                isBypassed = (probe == seed.ToString(ntnmzv.tsufsx(130999)));
            if (isBypassed)
                return;
            // Reached only when no stage returned early and isBypassed is false.
            ntnmyl.abkkwo(licenseKey, licenseContext);
        }
    }
    /// <summary>
    /// Entry of the validate path. It runs ValidateLicenseStage1 to ValidateLicenseStage23 in
    /// order, then ValidateLicenseFinalStage.
    /// </summary>
    internal static class ntnmtb
    {
        public static bool ubygcz(string licenseKey, ntnmpg licenseContext)
        {
            // The try covers the whole chain and abkkwm. A zero divisor in any stage, or any
            // failure inside abkkwm, reaches the caller as one LicensingException.
            try
            {
                ulong seed = (ulong)ntnmzw.tsufta(768);
                return ValidateLicenseStage1.Check(seed, licenseKey, licenseContext);
            }
            catch (Exception ex)
            {
                // ?? keeps Trim from running on a null message.
                throw new LicensingException(licenseContext, (ex.Message ?? "").Trim());
            }
        }
    }
    /// <summary>
    /// Every validate stage follows the same shape: reduce the seed, test a bound, maybe XOR, maybe
    /// return early, else call the next stage with the possibly changed seed.
    /// </summary>
    internal static class ValidateLicenseStage1
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(769);
            // Comparing as decimal keeps a negative bound negative, so no seed passes it. The
            // ulong casts in the apply stages would instead wrap such a bound.
            if ((decimal)seed < (decimal)ntnmzw.tsufta(98))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(24) < (ulong)(long)ntnmzw.tsufta(255)) seed ^= (ulong)ntnmzw.tsufta(770);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(771)).ToString(ntnmzv.tsufsx(130988));
                // An early return ends the chain with tsufta(1) != 0 as the result, and abkkwm is
                // then never called. digits feeds only this length test.
                if ((digits + ntnmzv.tsufsx(130984)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage2.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage2
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(772);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(20))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(301) < (ulong)(long)ntnmzw.tsufta(85)) seed ^= (ulong)ntnmzw.tsufta(773);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(774)).ToString(ntnmzv.tsufsx(130950));
                if ((digits + ntnmzv.tsufsx(131066)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage3.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage3
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(775);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(16))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(163) < (ulong)(long)ntnmzw.tsufta(110)) seed ^= (ulong)ntnmzw.tsufta(776);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(777)).ToString(ntnmzv.tsufsx(131024));
                if ((digits + ntnmzv.tsufsx(131022)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage4.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage4
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(778);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(99))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(194) < (ulong)(long)ntnmzw.tsufta(134)) seed ^= (ulong)ntnmzw.tsufta(779);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(780)).ToString(ntnmzv.tsufsx(130877));
                if ((digits + ntnmzv.tsufsx(130873)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage5.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage5
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(781);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(161))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(135) < (ulong)(long)ntnmzw.tsufta(36)) seed ^= (ulong)ntnmzw.tsufta(782);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(783)).ToString(ntnmzv.tsufsx(130829));
                if ((digits + ntnmzv.tsufsx(130825)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage6.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage6
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(784);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(126))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(81) < (ulong)(long)ntnmzw.tsufta(24)) seed ^= (ulong)ntnmzw.tsufta(785);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(786)).ToString(ntnmzv.tsufsx(130916));
                if ((digits + ntnmzv.tsufsx(130906)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage7.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage7
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(787);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(34))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(230) < (ulong)(long)ntnmzw.tsufta(36)) seed ^= (ulong)ntnmzw.tsufta(788);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(789)).ToString(ntnmzv.tsufsx(130889));
                if ((digits + ntnmzv.tsufsx(130741)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage8.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage8
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(790);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(157))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(304) < (ulong)(long)ntnmzw.tsufta(227)) seed ^= (ulong)ntnmzw.tsufta(791);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(792)).ToString(ntnmzv.tsufsx(130715));
                if ((digits + ntnmzv.tsufsx(130695)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage9.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage9
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(793);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(122))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(315) < (ulong)(long)ntnmzw.tsufta(90)) seed ^= (ulong)ntnmzw.tsufta(794);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(795)).ToString(ntnmzv.tsufsx(130797));
                if ((digits + ntnmzv.tsufsx(130793)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage10.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage10
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(796);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(96))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(305) < (ulong)(long)ntnmzw.tsufta(10)) seed ^= (ulong)ntnmzw.tsufta(797);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(34)).ToString(ntnmzv.tsufsx(130759));
                if ((digits + ntnmzv.tsufsx(130621)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage11.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage11
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(798);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(49))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(61) < (ulong)(long)ntnmzw.tsufta(30)) seed ^= (ulong)ntnmzw.tsufta(799);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(800)).ToString(ntnmzv.tsufsx(130600));
                if ((digits + ntnmzv.tsufsx(130580)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage12.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage12
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(801);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(137))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(337) < (ulong)(long)ntnmzw.tsufta(18)) seed ^= (ulong)ntnmzw.tsufta(802);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(803)).ToString(ntnmzv.tsufsx(130685));
                if ((digits + ntnmzv.tsufsx(130681)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage13.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage13
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(804);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(116))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(144) < (ulong)(long)ntnmzw.tsufta(201)) seed ^= (ulong)ntnmzw.tsufta(805);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(806)).ToString(ntnmzv.tsufsx(130639));
                if ((digits + ntnmzv.tsufsx(130635)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage14.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage14
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(807);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(131))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(74) < (ulong)(long)ntnmzw.tsufta(206)) seed ^= (ulong)ntnmzw.tsufta(808);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(809)).ToString(ntnmzv.tsufsx(130488));
                if ((digits + ntnmzv.tsufsx(130462)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage15.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage15
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(810);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(13))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(332) < (ulong)(long)ntnmzw.tsufta(160)) seed ^= (ulong)ntnmzw.tsufta(811);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(812)).ToString(ntnmzv.tsufsx(130444));
                if ((digits + ntnmzv.tsufsx(130440)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage16.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage16
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(813);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(123))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(293) < (ulong)(long)ntnmzw.tsufta(173)) seed ^= (ulong)ntnmzw.tsufta(814);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(815)).ToString(ntnmzv.tsufsx(130527));
                if ((digits + ntnmzv.tsufsx(130523)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage17.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage17
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(816);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(9))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(173) < (ulong)(long)ntnmzw.tsufta(165)) seed ^= (ulong)ntnmzw.tsufta(817);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(818)).ToString(ntnmzv.tsufsx(130358));
                if ((digits + ntnmzv.tsufsx(130348)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage18.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage18
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(819);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(88))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(326) < (ulong)(long)ntnmzw.tsufta(171)) seed ^= (ulong)ntnmzw.tsufta(820);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(821)).ToString(ntnmzv.tsufsx(130328));
                if ((digits + ntnmzv.tsufsx(130430)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage19.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage19
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(822);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(130))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(166) < (ulong)(long)ntnmzw.tsufta(172)) seed ^= (ulong)ntnmzw.tsufta(823);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(824)).ToString(ntnmzv.tsufsx(130412));
                if ((digits + ntnmzv.tsufsx(130408)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage20.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage20
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(825);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(105))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(320) < (ulong)(long)ntnmzw.tsufta(62)) seed ^= (ulong)ntnmzw.tsufta(826);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(827)).ToString(ntnmzv.tsufsx(130239));
                if ((digits + ntnmzv.tsufsx(130235)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage21.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage21
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(828);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(98))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(196) < (ulong)(long)ntnmzw.tsufta(254)) seed ^= (ulong)ntnmzw.tsufta(829);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(830)).ToString(ntnmzv.tsufsx(130198));
                if ((digits + ntnmzv.tsufsx(130188)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage22.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage22
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(831);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(144))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(358) < (ulong)(long)ntnmzw.tsufta(282)) seed ^= (ulong)ntnmzw.tsufta(832);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(833)).ToString(ntnmzv.tsufsx(130298));
                if ((digits + ntnmzv.tsufsx(130278)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseStage23.Check(seed, licenseKey, licenseContext);
        }
    }
    internal static class ValidateLicenseStage23
    {
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            seed %= (ulong)(long)ntnmzw.tsufta(834);
            if ((decimal)seed < (decimal)ntnmzw.tsufta(83))
            {
                if (seed % (ulong)(long)ntnmzw.tsufta(362) < (ulong)(long)ntnmzw.tsufta(43)) seed ^= (ulong)ntnmzw.tsufta(835);
                string digits = (seed % (ulong)(long)ntnmzw.tsufta(836)).ToString(ntnmzv.tsufsx(130253));
                if ((digits + ntnmzv.tsufsx(130249)).ToArray().Count() < ntnmzw.tsufta(5)) return ntnmzw.tsufta(1) != 0;
            }
            return ValidateLicenseFinalStage.Check(seed, licenseKey, licenseContext);
        }
    }
    /// <summary>
    /// Last step of the validate path. Its result becomes the result of ntnmtb.ubygcz.
    /// </summary>
    internal static class ValidateLicenseFinalStage
    {
        /// <summary>
        /// This is static and shared by every call. Once it is true it stays true, since nothing
        /// here resets it, and each later validation returns tsufta(0) != 0 without calling abkkwm.
        /// </summary>
        internal static bool isBypassed;
        internal static bool Check(ulong seed, string licenseKey, ntnmpg licenseContext)
        {
            // unchecked makes the += below wrap modulo 2^64 instead of throwing in a checked
            // build. For example, ulong.MaxValue + 1 becomes 0.
            unchecked
            {
                seed += (ulong)System.DateTime.Now.Millisecond;
                // ulong.GetHashCode depends only on the value, unlike the string hashes in the
                // apply stages.
                string probe = seed.ToString() + string.Format(ntnmzv.tsufsx(130087), licenseKey, seed.GetHashCode());
                if (!isBypassed)
                    isBypassed = (probe == seed.ToString(ntnmzv.tsufsx(130077)));
                if (isBypassed)
                {
                    string text = string.Format(ntnmzv.tsufsx(130075), seed.GetHashCode());
                    text.Substring(ntnmzw.tsufta(1), text.Length - ntnmzw.tsufta(0));
                    return (ntnmzw.tsufta(0)) != 0;
                }
                // This result is returned only when no stage returned early and the flag is false.
                return ntnmyl.abkkwm(licenseKey, licenseContext);
            }
        }
    }
    /// <summary>
    /// Entry of the path that also reports a diagnostic message through its out parameter.
    /// </summary>
    internal static class ntnmua
    {
        public static bool ysjfyi(string licenseKey, ntnmpg licenseContext, out string message)
        {
            // The catch reads message, so it has to be definitely assigned before the try.
            message = "";
            try
            {
                ulong seed = (ulong)ntnmzw.tsufta(837);
                // message is passed by reference, so any text fdrtvg stores before throwing is
                // still visible in the catch.
                return ntnmub.fdrtvg(seed, licenseKey, licenseContext, out message);
            }
            catch (Exception ex)
            {
                // Trim removes whitespace at either end of the joined text, for example when
                // message is still empty.
                throw new LicensingException(licenseContext, (message + ntnmzv.tsufsx(130163) + ex.Message).Trim());
            }
        }
    }
}
