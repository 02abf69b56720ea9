/*
 * Runs a fixed starting seed through a chain of static methods, one per class, each taking a ulong
 * seed and forwarding validationKey and signObject unchanged. Each step reduces the seed by its
 * own modulus. When the result is below a bound, the step may XOR it with a constant and hashes
 * its formatted text. If that hash as text plus a suffix is shorter than mqergn.iuroxk(4)
 * characters, the step sets msg from the seed and returns; otherwise it calls the next class. The
 * chain runs from mqeqta.elwssi to mqeqti.bycskb. daghae wraps any exception from it in a
 * LicensingException.
 */
namespace Iron.Pdf.Extensions
{
    using IronSoftware.Exceptions;
    using System;
    using System.Linq;
    using Iron.Pdf.Extensions;

    internal static class mqeqsz
    {
        /// <summary>
        /// Determines whether the specified validation key is valid.
        /// </summary>
        /// <param name="validationKey">The validation key.</param>
        /// <param name="signObject">The sign object.</param>
        /// <param name="msg">The error message.</param>
        /// <returns>
        ///   <c>true</c> if the specified validation key is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool daghae(string validationKey, mqeqsr signObject, out string msg)
        {
            // msg is set before the try so the catch can use whatever text the chain left. Trim
            // strips the surrounding whitespace when that text is empty.
            msg = "";
            try
            {
                // Constant seed from mqergn.iuroxk(525). Apart from the hash step, every branch in
                // the chain is fixed by constants.
                ulong seed = (ulong)mqergn.iuroxk(525);

                return mqeqta.elwssi(seed, validationKey, signObject, out msg);
            }
            catch (Exception ex)
            {
                // The LicensingException carries signObject and the combined text.
                throw new LicensingException(signObject, (msg + mqergm.iuroxh(146039) + ex.Message).Trim());
            }
        }

    }

    internal static class mqeqta
    {
        internal static bool elwssi(ulong seed, string validationKey, mqeqsr signObject, out string msg)
        {
            // The seed each step receives is the previous step's reduced value, XORed or not.
            // Every modulus is therefore applied to an already reduced number.
            seed = seed % (ulong)mqergn.iuroxk(526);
            if (seed < (ulong)mqergn.iuroxk(527))
            {
                // The XOR applies only when the seed falls in the low range of a second modulus.
                if (seed % (ulong)mqergn.iuroxk(528) < (ulong)mqergn.iuroxk(16))
                {
                    seed ^= (ulong)mqergn.iuroxk(529);
                }

                // string.GetHashCode can differ between processes on .NET Core, so the following
                // length test is not guaranteed to choose the same branch on every run.
                int num = (seed % (ulong)mqergn.iuroxk(27)).ToString(mqergm.iuroxh(146056)).GetHashCode();
                // The test counts characters: an int prints as 1 to 11 characters, and the suffix
                // length is added to that.
                if ((num.ToString() + mqergm.iuroxh(146104)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    // msg is filled only on this early-return path, with the reduced seed
                    // formatted into it.
                    msg = string.Format(mqergm.iuroxh(146099), seed);

                    msg.Substring(mqergn.iuroxk(1), msg.Length - mqergn.iuroxk(0));
                    return mqergn.iuroxk(1) != 0;
                }
            }

            // If the step did not return early, the reduced seed goes on to mqeqtb.yuigfo.
            return mqeqtb.yuigfo(seed, validationKey, signObject, out msg);
        }
    }

    internal static class mqeqtb
    {
        internal static bool yuigfo(ulong seed, string validationKey, mqeqsr signObject, out string msg)
        {
            // Same steps as mqeqta.elwssi, with its own modulus, bound, XOR constant, format and
            // suffix.
            seed = seed % (ulong)mqergn.iuroxk(530);
            if (seed < (ulong)mqergn.iuroxk(531))
            {
                if (seed % (ulong)mqergn.iuroxk(532) < (ulong)mqergn.iuroxk(41))
                {
                    seed ^= (ulong)mqergn.iuroxk(533);
                }

                int num = (seed % (ulong)mqergn.iuroxk(534)).ToString(mqergm.iuroxh(146112)).GetHashCode();
                if ((num.ToString() + mqergm.iuroxh(146118)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    msg = string.Format(mqergm.iuroxh(146137), seed);

                    msg.Substring(mqergn.iuroxk(1), msg.Length - mqergn.iuroxk(0));
                    return mqergn.iuroxk(1) != 0;
                }
            }

            // Forwards to mqeqtc.rhjhfk.
            return mqeqtc.rhjhfk(seed, validationKey, signObject, out msg);
        }
    }

    internal static class mqeqtc
    {
        internal static bool rhjhfk(ulong seed, string validationKey, mqeqsr signObject, out string msg)
        {
            // Same pattern. Here the XOR gate uses modulus mqergn.iuroxk(123) with bound
            // mqergn.iuroxk(2).
            seed = seed % (ulong)mqergn.iuroxk(535);
            if (seed < (ulong)mqergn.iuroxk(536))
            {
                if (seed % (ulong)mqergn.iuroxk(123) < (ulong)mqergn.iuroxk(2))
                {
                    seed ^= (ulong)mqergn.iuroxk(537);
                }

                int num = (seed % (ulong)mqergn.iuroxk(51)).ToString(mqergm.iuroxh(146158)).GetHashCode();
                if ((num.ToString() + mqergm.iuroxh(146156)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    msg = string.Format(mqergm.iuroxh(146151), seed);

                    msg.Substring(mqergn.iuroxk(1), msg.Length - mqergn.iuroxk(0));
                    return mqergn.iuroxk(1) != 0;
                }
            }

            // Forwards to mqeqtd.shugrl.
            return mqeqtd.shugrl(seed, validationKey, signObject, out msg);
        }
    }

    internal static class mqeqtd
    {
        internal static bool shugrl(ulong seed, string validationKey, mqeqsr signObject, out string msg)
        {
            // Same pattern, with the XOR gate on modulus mqergn.iuroxk(174).
            seed = seed % (ulong)mqergn.iuroxk(538);
            if (seed < (ulong)mqergn.iuroxk(539))
            {
                if (seed % (ulong)mqergn.iuroxk(174) < (ulong)mqergn.iuroxk(41))
                {
                    seed ^= (ulong)mqergn.iuroxk(540);
                }

                int num = (seed % (ulong)mqergn.iuroxk(541)).ToString(mqergm.iuroxh(146219)).GetHashCode();
                if ((num.ToString() + mqergm.iuroxh(146210)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    msg = string.Format(mqergm.iuroxh(146213), seed);

                    msg.Substring(mqergn.iuroxk(1), msg.Length - mqergn.iuroxk(0));
                    return mqergn.iuroxk(1) != 0;
                }
            }

            // Forwards to mqeqte.htjjcz.
            return mqeqte.htjjcz(seed, validationKey, signObject, out msg);
        }
    }

    internal static class mqeqte
    {
        internal static bool htjjcz(ulong seed, string validationKey, mqeqsr signObject, out string msg)
        {
            // Same pattern, with its own constants 542 to 546 from mqergn.iuroxk.
            seed = seed % (ulong)mqergn.iuroxk(542);
            if (seed < (ulong)mqergn.iuroxk(543))
            {
                if (seed % (ulong)mqergn.iuroxk(544) < (ulong)mqergn.iuroxk(40))
                {
                    seed ^= (ulong)mqergn.iuroxk(545);
                }

                int num = (seed % (ulong)mqergn.iuroxk(546)).ToString(mqergm.iuroxh(146250)).GetHashCode();
                if ((num.ToString() + mqergm.iuroxh(146255)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    msg = string.Format(mqergm.iuroxh(146299), seed);

                    msg.Substring(mqergn.iuroxk(1), msg.Length - mqergn.iuroxk(0));
                    return mqergn.iuroxk(1) != 0;
                }
            }
            // Forwards to mqeqtf.qchfdr.
            return mqeqtf.qchfdr(seed, validationKey, signObject, out msg);
        }
    }

    internal static class mqeqtf
    {
        internal static bool qchfdr(ulong seed, string validationKey, mqeqsr signObject, out string msg)
        {
            // Same pattern, with the XOR gate on modulus mqergn.iuroxk(188) and bound
            // mqergn.iuroxk(2).
            seed = seed % (ulong)mqergn.iuroxk(547);
            if (seed < (ulong)mqergn.iuroxk(548))
            {
                if (seed % (ulong)mqergn.iuroxk(188) < (ulong)mqergn.iuroxk(2))
                {
                    seed ^= (ulong)mqergn.iuroxk(549);
                }

                int num = (seed % (ulong)mqergn.iuroxk(550)).ToString(mqergm.iuroxh(146313)).GetHashCode();
                if ((num.ToString() + mqergm.iuroxh(146335)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    msg = string.Format(mqergm.iuroxh(146357), seed);

                    msg.Substring(mqergn.iuroxk(1), msg.Length - mqergn.iuroxk(0));
                    return mqergn.iuroxk(1) != 0;
                }
            }
            // Forwards to mqeqtg.axbvdk.
            return mqeqtg.axbvdk(seed, validationKey, signObject, out msg);
        }
    }

    internal static class mqeqtg
    {
        internal static bool axbvdk(ulong seed, string validationKey, mqeqsr signObject, out string msg)
        {
            // Same pattern, reusing bound mqergn.iuroxk(536) from mqeqtc and XOR constant
            // mqergn.iuroxk(187).
            seed = seed % (ulong)mqergn.iuroxk(551);
            if (seed < (ulong)mqergn.iuroxk(536))
            {
                if (seed % (ulong)mqergn.iuroxk(552) < (ulong)mqergn.iuroxk(42))
                {
                    seed ^= (ulong)mqergn.iuroxk(187);
                }

                int num = (seed % (ulong)mqergn.iuroxk(521)).ToString(mqergm.iuroxh(146392)).GetHashCode();
                if ((num.ToString() + mqergm.iuroxh(146419)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    msg = string.Format(mqergm.iuroxh(145418), seed);

                    msg.Substring(mqergn.iuroxk(1), msg.Length - mqergn.iuroxk(0));
                    return mqergn.iuroxk(1) != 0;
                }
            }

            // Forwards to mqeqth.irgcsn.
            return mqeqth.irgcsn(seed, validationKey, signObject, out msg);
        }
    }

    internal static class mqeqth
    {
        internal static bool irgcsn(ulong seed, string validationKey, mqeqsr signObject, out string msg)
        {
            // Last step shown here, following the same pattern with the XOR gate on modulus
            // mqergn.iuroxk(287).
            seed = seed % (ulong)mqergn.iuroxk(553);
            if (seed < (ulong)mqergn.iuroxk(554))
            {
                if (seed % (ulong)mqergn.iuroxk(287) < (ulong)mqergn.iuroxk(25))
                {
                    seed ^= (ulong)mqergn.iuroxk(555);
                }

                int num = (seed % (ulong)mqergn.iuroxk(556)).ToString(mqergm.iuroxh(145426)).GetHashCode();
                if ((num.ToString() + mqergm.iuroxh(145443)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    msg = string.Format(mqergm.iuroxh(145465), seed);

                    msg.Substring(mqergn.iuroxk(1), msg.Length - mqergn.iuroxk(0));
                    return mqergn.iuroxk(1) != 0;
                }
            }
            // Forwards to mqeqti.bycskb with the seed as reduced by every step so far.
            return mqeqti.bycskb(seed, validationKey, signObject, out msg);
        }
    }
}
