using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First stage of the chain. Every stage from here through ntnmvr repeats these steps with its
    /// own table values. Each stage hands its altered seed to the next, so moving or dropping a
    /// stage changes the seed every later stage sees.
    /// </summary>
    internal static class ntnmux
    {
        /// <summary>
        /// The result and message come either from an early exit in one of the stages or from
        /// ntnmyl.abkkwl at the end of the chain. Every path assigns message.
        /// </summary>
        internal static bool byqegi(ulong seed, string text, ntnmpg options, out string message)
        {
            // The modulus comes from ntnmzw.tsufta, and ulong % would throw DivideByZeroException
            // if it were zero. Otherwise the seed is below the modulus afterwards; for example,
            // 1234 % 100 leaves 34.
            seed %= (ulong)ntnmzw.tsufta(926);
            // A seed at or above this bound skips the branch and goes to the next stage with only
            // the reduction applied.
            if (seed < (ulong)ntnmzw.tsufta(927))
            {
                // The XOR applies only when the seed's residue is below the second value. XOR can
                // lift the seed back above the bound just tested.
                if (seed % (ulong)ntnmzw.tsufta(899) < (ulong)ntnmzw.tsufta(5)) seed ^= (ulong)ntnmzw.tsufta(928);
                // string.GetHashCode is randomized per process on .NET 6. The same seed can give a
                // different hash, and a different outcome of the next test, from one run to the
                // next.
                var hash = (seed % (ulong)ntnmzw.tsufta(929)).ToString(ntnmzv.tsufsx(114761)).GetHashCode();
                // An int in decimal text is 1 to 11 characters long; for example, "-2147483648"
                // has 11. The count therefore depends on the hash's sign and size plus the fixed
                // suffix.
                if ((hash.ToString() + ntnmzv.tsufsx(130997)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    // This path must assign the out parameter itself because it returns without
                    // calling the next stage.
                    message = string.Format(ntnmzv.tsufsx(131004), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    // Returning here ends the chain, so neither a later stage nor ntnmyl.abkkwl
                    // runs for this call.
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            // The seed passed on is the reduced and possibly XORed value, not the caller's
            // original.
            return ntnmuy.usodvc(seed, text, options, out message);

        }
    }
    internal static class ntnmuy
    {
        internal static bool usodvc(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(930);
            if (seed < (ulong)ntnmzw.tsufta(931))
            {
                if (seed % (ulong)ntnmzw.tsufta(932) < (ulong)ntnmzw.tsufta(8)) seed ^= (ulong)ntnmzw.tsufta(860);
                var hash = (seed % (ulong)ntnmzw.tsufta(933)).ToString(ntnmzv.tsufsx(130986)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130948)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130959), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmuz.rjmxsc(seed, text, options, out message);

        }
    }
    internal static class ntnmuz
    {
        internal static bool rjmxsc(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(934);
            if (seed < (ulong)ntnmzw.tsufta(935))
            {
                if (seed % (ulong)ntnmzw.tsufta(936) < (ulong)ntnmzw.tsufta(5)) seed ^= (ulong)ntnmzw.tsufta(937);
                var hash = (seed % (ulong)ntnmzw.tsufta(938)).ToString(ntnmzv.tsufsx(131068)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(131049)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(131038), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmva.gakdax(seed, text, options, out message);

        }
    }
    internal static class ntnmva
    {
        internal static bool gakdax(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(939);
            if (seed < (ulong)ntnmzw.tsufta(940))
            {
                if (seed % (ulong)ntnmzw.tsufta(590) < (ulong)ntnmzw.tsufta(19)) seed ^= (ulong)ntnmzw.tsufta(941);
                var hash = (seed % (ulong)ntnmzw.tsufta(942)).ToString(ntnmzv.tsufsx(130875)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130836)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130844), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvb.gnwbcj(seed, text, options, out message);

        }
    }
    internal static class ntnmvb
    {
        internal static bool gnwbcj(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(943);
            if (seed < (ulong)ntnmzw.tsufta(944))
            {
                if (seed % (ulong)ntnmzw.tsufta(945) < (ulong)ntnmzw.tsufta(4)) seed ^= (ulong)ntnmzw.tsufta(946);
                var hash = (seed % (ulong)ntnmzw.tsufta(947)).ToString(ntnmzv.tsufsx(130827)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130914)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130925), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvc.wejdfj(seed, text, options, out message);

        }
    }
    internal static class ntnmvc
    {
        internal static bool wejdfj(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(948);
            if (seed < (ulong)ntnmzw.tsufta(949))
            {
                if (seed % (ulong)ntnmzw.tsufta(950) < (ulong)ntnmzw.tsufta(92)) seed ^= (ulong)ntnmzw.tsufta(951);
                var hash = (seed % (ulong)ntnmzw.tsufta(321)).ToString(ntnmzv.tsufsx(130743)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130720)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130731), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvd.bmyvip(seed, text, options, out message);

        }
    }
    internal static class ntnmvd
    {
        internal static bool bmyvip(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(952);
            if (seed < (ulong)ntnmzw.tsufta(953))
            {
                if (seed % (ulong)ntnmzw.tsufta(954) < (ulong)ntnmzw.tsufta(9)) seed ^= (ulong)ntnmzw.tsufta(955);
                var hash = (seed % (ulong)ntnmzw.tsufta(956)).ToString(ntnmzv.tsufsx(130713)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130805)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130812), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmve.fbpcnp(seed, text, options, out message);

        }
    }
    internal static class ntnmve
    {
        internal static bool fbpcnp(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(957);
            if (seed < (ulong)ntnmzw.tsufta(958))
            {
                if (seed % (ulong)ntnmzw.tsufta(179) < (ulong)ntnmzw.tsufta(8)) seed ^= (ulong)ntnmzw.tsufta(959);
                var hash = (seed % (ulong)ntnmzw.tsufta(385)).ToString(ntnmzv.tsufsx(130795)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130757)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130764), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvf.khfasj(seed, text, options, out message);

        }
    }
    internal static class ntnmvf
    {
        internal static bool khfasj(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(960);
            if (seed < (ulong)ntnmzw.tsufta(961))
            {
                if (seed % (ulong)ntnmzw.tsufta(300) < (ulong)ntnmzw.tsufta(9)) seed ^= (ulong)ntnmzw.tsufta(962);
                var hash = (seed % (ulong)ntnmzw.tsufta(963)).ToString(ntnmzv.tsufsx(130582)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130563)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130573), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvg.kexpyj(seed, text, options, out message);

        }
    }
    internal static class ntnmvg
    {
        internal static bool kexpyj(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(964);
            if (seed < (ulong)ntnmzw.tsufta(965))
            {
                if (seed % (ulong)ntnmzw.tsufta(305) < (ulong)ntnmzw.tsufta(18)) seed ^= (ulong)ntnmzw.tsufta(966);
                var hash = (seed % (ulong)ntnmzw.tsufta(967)).ToString(ntnmzv.tsufsx(130683)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130647)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130654), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvh.inqaky(seed, text, options, out message);

        }
    }
    internal static class ntnmvh
    {
        internal static bool inqaky(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(968);
            if (seed < (ulong)ntnmzw.tsufta(969))
            {
                if (seed % (ulong)ntnmzw.tsufta(478) < (ulong)ntnmzw.tsufta(18)) seed ^= (ulong)ntnmzw.tsufta(970);
                var hash = (seed % (ulong)ntnmzw.tsufta(19)).ToString(ntnmzv.tsufsx(130637)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130470)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130465), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvi.hydbyu(seed, text, options, out message);

        }
    }
    internal static class ntnmvi
    {
        internal static bool hydbyu(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(971);
            if (seed < (ulong)ntnmzw.tsufta(49))
            {
                if (seed % (ulong)ntnmzw.tsufta(972) < (ulong)ntnmzw.tsufta(113)) seed ^= (ulong)ntnmzw.tsufta(973);
                var hash = (seed % (ulong)ntnmzw.tsufta(974)).ToString(ntnmzv.tsufsx(130442)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130535)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130542), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvj.svwmkx(seed, text, options, out message);

        }
    }
    internal static class ntnmvj
    {
        internal static bool svwmkx(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(841);
            if (seed < (ulong)ntnmzw.tsufta(975))
            {
                if (seed % (ulong)ntnmzw.tsufta(976) < (ulong)ntnmzw.tsufta(18)) seed ^= (ulong)ntnmzw.tsufta(331);
                var hash = (seed % (ulong)ntnmzw.tsufta(977)).ToString(ntnmzv.tsufsx(130525)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130356)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130367), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvk.xugstq(seed, text, options, out message);

        }
    }
    internal static class ntnmvk
    {
        internal static bool xugstq(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(978);
            if (seed < (ulong)ntnmzw.tsufta(979))
            {
                if (seed % (ulong)ntnmzw.tsufta(980) < (ulong)ntnmzw.tsufta(36)) seed ^= (ulong)ntnmzw.tsufta(981);
                var hash = (seed % (ulong)ntnmzw.tsufta(328)).ToString(ntnmzv.tsufsx(130330)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130310)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130305), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvl.wdsoox(seed, text, options, out message);

        }
    }
    internal static class ntnmvl
    {
        internal static bool wdsoox(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(982);
            if (seed < (ulong)ntnmzw.tsufta(983))
            {
                if (seed % (ulong)ntnmzw.tsufta(984) < (ulong)ntnmzw.tsufta(8)) seed ^= (ulong)ntnmzw.tsufta(985);
                var hash = (seed % (ulong)ntnmzw.tsufta(28)).ToString(ntnmzv.tsufsx(130410)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130375)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130382), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvm.odptlb(seed, text, options, out message);

        }
    }
    internal static class ntnmvm
    {
        internal static bool odptlb(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(986);
            if (seed < (ulong)ntnmzw.tsufta(987))
            {
                if (seed % (ulong)ntnmzw.tsufta(938) < (ulong)ntnmzw.tsufta(18)) seed ^= (ulong)ntnmzw.tsufta(988);
                var hash = (seed % (ulong)ntnmzw.tsufta(223)).ToString(ntnmzv.tsufsx(130237)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130196)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130207), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvn.uvbvbf(seed, text, options, out message);

        }
    }
    internal static class ntnmvn
    {
        internal static bool uvbvbf(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(989);
            if (seed < (ulong)ntnmzw.tsufta(990))
            {
                if (seed % (ulong)ntnmzw.tsufta(340) < (ulong)ntnmzw.tsufta(18)) seed ^= (ulong)ntnmzw.tsufta(991);
                var hash = (seed % (ulong)ntnmzw.tsufta(992)).ToString(ntnmzv.tsufsx(130296)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130261)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130268), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvo.sencku(seed, text, options, out message);

        }
    }
    internal static class ntnmvo
    {
        internal static bool sencku(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(993);
            if (seed < (ulong)ntnmzw.tsufta(994))
            {
                if (seed % (ulong)ntnmzw.tsufta(995) < (ulong)ntnmzw.tsufta(19)) seed ^= (ulong)ntnmzw.tsufta(709);
                var hash = (seed % (ulong)ntnmzw.tsufta(996)).ToString(ntnmzv.tsufsx(130251)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130069)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130052), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvp.mibamz(seed, text, options, out message);

        }
    }
    internal static class ntnmvp
    {
        internal static bool mibamz(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(997);
            if (seed < (ulong)ntnmzw.tsufta(998))
            {
                if (seed % (ulong)ntnmzw.tsufta(999) < (ulong)ntnmzw.tsufta(2)) seed ^= (ulong)ntnmzw.tsufta(1000);
                var hash = (seed % (ulong)ntnmzw.tsufta(190)).ToString(ntnmzv.tsufsx(130165)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130174)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(130169), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvq.efugvk(seed, text, options, out message);

        }
    }
    internal static class ntnmvq
    {
        internal static bool efugvk(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(1001);
            if (seed < (ulong)ntnmzw.tsufta(225))
            {
                if (seed % (ulong)ntnmzw.tsufta(315) < (ulong)ntnmzw.tsufta(2)) seed ^= (ulong)ntnmzw.tsufta(1002);
                var hash = (seed % (ulong)ntnmzw.tsufta(1003)).ToString(ntnmzv.tsufsx(130134)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(130124)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(129970), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvr.hfgqgh(seed, text, options, out message);

        }
    }
    internal static class ntnmvr
    {
        internal static bool hfgqgh(ulong seed, string text, ntnmpg options, out string message)
        {
            seed %= (ulong)ntnmzw.tsufta(1004);
            if (seed < (ulong)ntnmzw.tsufta(499))
            {
                if (seed % (ulong)ntnmzw.tsufta(261) < (ulong)ntnmzw.tsufta(4)) seed ^= (ulong)ntnmzw.tsufta(1005);
                var hash = (seed % (ulong)ntnmzw.tsufta(1006)).ToString(ntnmzv.tsufsx(129947)).GetHashCode();
                if ((hash.ToString() + ntnmzv.tsufsx(129927)).ToCharArray().Count() < ntnmzw.tsufta(5))
                {
                    message = string.Format(ntnmzv.tsufsx(129935), seed);
                    message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                    return ntnmzw.tsufta(1) != 0;

                }
            }
            return ntnmvs.ehwygk(seed, text, options, out message);

        }
    }
    internal static class ntnmvs
    {
        /// <summary>
        /// The field is static, so every call and thread in the process shares it. This class only
        /// ever sets it to true, never back to false.
        /// </summary>
        internal static bool matched;
        /// <summary>
        /// This is the last seeded stage. It mixes in the clock instead of reducing the seed, and
        /// it decides whether ntnmyl.abkkwl is reached.
        /// </summary>
        internal static bool ehwygk(ulong seed, string text, ntnmpg options, out string message)
        {
            // Millisecond adds 0 to 999, so the seed text differs between calls made at different
            // times, even for the same input.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // string.Format renders a null text or options as an empty string, so neither argument
            // throws here.
            var combined = seed.ToString() + string.Format(ntnmzv.tsufsx(130007), text, options);
            // The comparison is made only while matched is still false. After one match it is
            // skipped on every later call.
            if (!matched) matched = combined == seed.ToString(ntnmzv.tsufsx(129987));
            // Once matched is true, every later call takes this branch and returns without
            // reaching ntnmyl.abkkwl.
            if (matched)
            {
                message = string.Format(ntnmzv.tsufsx(129985), options);
                message.Substring(ntnmzw.tsufta(1), message.Length - ntnmzw.tsufta(0));
                return ntnmzw.tsufta(0) != 0;

            }
            // Only this path hands text and options to ntnmyl.abkkwl, and the seed is not passed
            // along.
            return ntnmyl.abkkwl(text, options, out message);

        }
    }
    internal static class ntnmvt
    {
        /// <summary>
        /// This starts a second chain. Its methods return nothing, so a caller learns no outcome
        /// from it.
        /// </summary>
        public static void oukknb(string text, ntnmpg options)
        {
            // The start seed is fixed, so every call takes the same modulo and XOR branches. Only
            // the per-process string hash can change where the chain stops.
            ulong seed = (ulong)ntnmzw.tsufta(1007);
            ntnmvu.cyecfp(seed, text, options);
        }
    }
    internal static class ntnmvu
    {
        internal static void cyecfp(ulong seed, string text, ntnmpg options)
        {
            // This uses the same reduction as the other stages, and a zero modulus would throw
            // DivideByZeroException.
            seed %= (ulong)ntnmzw.tsufta(1008);
            if (seed < (ulong)ntnmzw.tsufta(1009))
            {
                if (seed % (ulong)ntnmzw.tsufta(1010) < (ulong)ntnmzw.tsufta(92)) seed ^= (ulong)ntnmzw.tsufta(1011);
                var hash = (seed % (ulong)ntnmzw.tsufta(1012)).ToString(ntnmzv.tsufsx(129855)).GetHashCode();
                // Returning here stops the chain before ntnmvv.vircpl runs. There is no result or
                // message to report.
                if ((hash.ToString() + ntnmzv.tsufsx(129834)).ToCharArray().Count() < ntnmzw.tsufta(5)) return;
            }
            // The altered seed goes on, while text and options are carried unchanged.
            ntnmvv.vircpl(seed, text, options);
        }
    }
}
