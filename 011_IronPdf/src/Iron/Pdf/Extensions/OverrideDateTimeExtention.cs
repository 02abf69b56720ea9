/*
 * Runs a license check through a fixed chain of static Check methods: LicenseGuardStep01 to
 * LicenseGuardStep21, then LicenseGuardFinalStep. Each step receives the same seed, key, context
 * and out message. Each of the 21 steps reduces the seed by a modulus. It then either forwards the
 * seed at once, or may XOR it and return early with its own formatted message, so the seed a later
 * step sees depends on every earlier step. Only the final step adds the current millisecond, keeps
 * the process-wide isTripped flag and, while that flag is clear, hands the result to
 * gkjxzz.seextw. LicenseNotice.Trigger starts a separate one-gate path that either returns early
 * or ends in gkjxsy.fhldky.
 */
using System;
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the chain. Like every numbered step, it has two calls to the next link, one
    /// for the early forward and one for the fall-through, so inserting or removing a step means
    /// changing both calls in the step before it.
    /// </summary>
    internal static class LicenseGuardStep01
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            // After this, seed lies in 0 to m-1, where m is the fetched modulus. The int from
            // pqlepg is cast to ulong, so in the default unchecked context a negative value
            // becomes a huge modulus, and a zero modulus throws DivideByZeroException.
            seed %= (ulong)gkjycn.pqlepg(576);
            // A seed at or above the threshold skips the XOR and the length test, so the next step
            // receives it reduced but otherwise unchanged.
            if (seed >= (ulong)gkjycn.pqlepg(577))
            {
                return LicenseGuardStep02.Check(seed, key, context, out message);
            }
            else
            {
                // The XOR applies only when the seed's residue is below the bound. For instance,
                // with a modulus of 10 and a bound of 3, only seeds ending in 0, 1 or 2 would be
                // flipped. A bound at or above the modulus would flip every seed.
                if (seed % (ulong)gkjycn.pqlepg(42) < (ulong)gkjycn.pqlepg(20))
                    seed ^= (ulong)gkjycn.pqlepg(578);
                // Despite its name, this holds no day count. It is string.GetHashCode of the
                // reduced seed printed with a format string. On .NET Core that hash is randomized
                // per process, so the branch below need not be taken the same way from one run to
                // the next.
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(579)).ToString(gkjycm.pqlepd(157003)).GetHashCode();
                // The List<char> count is just the length of the hash's text plus the suffix's
                // length. An int prints as 1 to 11 characters: 0 gives "0" and -2147483648 gives
                // 11 characters. The sign and size of the hash therefore decide this test.
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(156995)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    // The message embeds the seed as it stands now, after the modulo and any XOR,
                    // through the format string's placeholder.
                    message = string.Format(gkjycm.pqlepd(156996), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    // The result is computed from pqlepg(1) at run time rather than written as a
                    // literal, so its truth value comes from gkjycn.
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            // The fall-through passes on the possibly XORed seed, unlike the early forward above,
            // which passes only the reduced value.
            return LicenseGuardStep02.Check(seed, key, context, out message);
        }

    }

}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Second link, same shape as step 01 with its own constants. Its input is whatever step 01
    /// forwarded, so changing step 01's modulus or XOR changes which branch runs here.
    /// </summary>
    internal static class LicenseGuardStep02
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(580);
            if (seed >= (ulong)gkjycn.pqlepg(581))
            {
                return LicenseGuardStep03.Check(seed, key, context, out message);
            }
            else
            {
                // This step's residue modulus and XOR value differ from step 01's, so a seed
                // already flipped there can be flipped again here.
                if (seed % (ulong)gkjycn.pqlepg(582) < (ulong)gkjycn.pqlepg(20))
                    seed ^= (ulong)gkjycn.pqlepg(583);
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(584)).ToString(gkjycm.pqlepd(156978)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(156980)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(156973), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep03.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Third link, same shape. It forwards only to LicenseGuardStep04 and otherwise stops with its
    /// own message.
    /// </summary>
    internal static class LicenseGuardStep03
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(585);
            if (seed >= (ulong)gkjycn.pqlepg(586))
            {
                return LicenseGuardStep04.Check(seed, key, context, out message);
            }
            else
            {
                if (seed % (ulong)gkjycn.pqlepg(587) < (ulong)gkjycn.pqlepg(20))
                    seed ^= (ulong)gkjycn.pqlepg(588);
                // The hashed value is reduced by pqlepg(10) and printed with this step's own
                // format string. Equal seeds therefore hash different text here than in step 02.
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(10)).ToString(gkjycm.pqlepd(157126)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(157182)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(157175), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep04.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Fourth link, same shape. It is reached only through step 03's two forwarding calls.
    /// </summary>
    internal static class LicenseGuardStep04
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(589);
            if (seed >= (ulong)gkjycn.pqlepg(590))
            {
                return LicenseGuardStep05.Check(seed, key, context, out message);
            }
            else
            {
                // This step's XOR bound is fetched with index 19 rather than the index 20 used by
                // steps 01 to 03.
                if (seed % (ulong)gkjycn.pqlepg(591) < (ulong)gkjycn.pqlepg(19))
                    seed ^= (ulong)gkjycn.pqlepg(592);
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(593)).ToString(gkjycm.pqlepd(157072)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(157273)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(157266), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep05.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Fifth link, same shape, forwarding to LicenseGuardStep06.
    /// </summary>
    internal static class LicenseGuardStep05
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(594);
            if (seed >= (ulong)gkjycn.pqlepg(595))
            {
                return LicenseGuardStep06.Check(seed, key, context, out message);
            }
            else
            {
                // Both the residue modulus (index 432) and the bound (index 46) differ from the
                // earlier steps. The flip happens only when seed modulo the first is below the
                // second.
                if (seed % (ulong)gkjycn.pqlepg(432) < (ulong)gkjycn.pqlepg(46))
                    seed ^= (ulong)gkjycn.pqlepg(596);
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(133)).ToString(gkjycm.pqlepd(157248)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(157205)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(157198), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep06.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Sixth link, same shape, forwarding to LicenseGuardStep07.
    /// </summary>
    internal static class LicenseGuardStep06
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(597);
            if (seed >= (ulong)gkjycn.pqlepg(598))
            {
                return LicenseGuardStep07.Check(seed, key, context, out message);
            }
            else
            {
                if (seed % (ulong)gkjycn.pqlepg(442) < (ulong)gkjycn.pqlepg(20))
                    seed ^= (ulong)gkjycn.pqlepg(599);
                // The seed is reduced a second time here, by a separate modulus, before
                // formatting. The hashed value can therefore be smaller than the seed that goes
                // into the message.
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(600)).ToString(gkjycm.pqlepd(157231)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(157219)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(157403), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep07.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Seventh link, same shape, forwarding to LicenseGuardStep08.
    /// </summary>
    internal static class LicenseGuardStep07
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(601);
            if (seed >= (ulong)gkjycn.pqlepg(602))
            {
                return LicenseGuardStep08.Check(seed, key, context, out message);
            }
            else
            {
                // The bound here uses index 4. Whether any seed is flipped depends on how that
                // value compares with the index-603 modulus.
                if (seed % (ulong)gkjycn.pqlepg(603) < (ulong)gkjycn.pqlepg(4))
                    seed ^= (ulong)gkjycn.pqlepg(604);
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(180)).ToString(gkjycm.pqlepd(157391)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(157389)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(157382), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep08.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Eighth link, same shape, forwarding to LicenseGuardStep09.
    /// </summary>
    internal static class LicenseGuardStep08
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(605);
            if (seed >= (ulong)gkjycn.pqlepg(606))
            {
                return LicenseGuardStep09.Check(seed, key, context, out message);
            }
            else
            {
                if (seed % (ulong)gkjycn.pqlepg(607) < (ulong)gkjycn.pqlepg(51))
                    seed ^= (ulong)gkjycn.pqlepg(608);
                // The hash input is the seed modulo the index-327 value. Only that residue, not
                // the whole seed, affects the length test.
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(327)).ToString(gkjycm.pqlepd(157429)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(157354)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(157666), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep09.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Ninth link, same shape, forwarding to LicenseGuardStep10.
    /// </summary>
    internal static class LicenseGuardStep09
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(609);
            if (seed >= (ulong)gkjycn.pqlepg(610))
            {
                return LicenseGuardStep10.Check(seed, key, context, out message);
            }
            else
            {
                // The XOR value is fetched with index 604, the same index step 07 uses, while the
                // residue modulus and bound are this step's own.
                if (seed % (ulong)gkjycn.pqlepg(611) < (ulong)gkjycn.pqlepg(46))
                    seed ^= (ulong)gkjycn.pqlepg(604);
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(344)).ToString(gkjycm.pqlepd(157585)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(157581)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(157573), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep10.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Tenth link, same shape, forwarding to LicenseGuardStep11.
    /// </summary>
    internal static class LicenseGuardStep10
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(612);
            if (seed >= (ulong)gkjycn.pqlepg(613))
            {
                return LicenseGuardStep11.Check(seed, key, context, out message);
            }
            else
            {
                // This bound uses index 10, the index step 03 uses as its hash modulus.
                if (seed % (ulong)gkjycn.pqlepg(614) < (ulong)gkjycn.pqlepg(10))
                    seed ^= (ulong)gkjycn.pqlepg(615);
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(616)).ToString(gkjycm.pqlepd(155756)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(155744)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(155673), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep11.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Eleventh link, same shape, forwarding to LicenseGuardStep12.
    /// </summary>
    internal static class LicenseGuardStep11
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(617);
            if (seed >= (ulong)gkjycn.pqlepg(618))
            {
                return LicenseGuardStep12.Check(seed, key, context, out message);
            }
            else
            {
                // The XOR value comes from index 7, unlike the steps before it, whose XOR indexes
                // lie between 578 and 615.
                if (seed % (ulong)gkjycn.pqlepg(619) < (ulong)gkjycn.pqlepg(19))
                    seed ^= (ulong)gkjycn.pqlepg(7);
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(620)).ToString(gkjycm.pqlepd(155859)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(155852)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(155882), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep12.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Twelfth link, same shape, forwarding to LicenseGuardStep13.
    /// </summary>
    internal static class LicenseGuardStep12
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(621);
            if (seed >= (ulong)gkjycn.pqlepg(622))
            {
                return LicenseGuardStep13.Check(seed, key, context, out message);
            }
            else
            {
                if (seed % (ulong)gkjycn.pqlepg(623) < (ulong)gkjycn.pqlepg(20))
                    seed ^= (ulong)gkjycn.pqlepg(624);
                // The format string and suffix differ per step, so the character count tested
                // below changes with both the hash and the suffix.
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(625)).ToString(gkjycm.pqlepd(156003)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(156111)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(156096), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep13.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Thirteenth link, same shape, forwarding to LicenseGuardStep14.
    /// </summary>
    internal static class LicenseGuardStep13
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(626);
            if (seed >= (ulong)gkjycn.pqlepg(627))
            {
                return LicenseGuardStep14.Check(seed, key, context, out message);
            }
            else
            {
                // The bound again uses index 10, as in steps 10, 14, 16 and 18.
                if (seed % (ulong)gkjycn.pqlepg(628) < (ulong)gkjycn.pqlepg(10))
                    seed ^= (ulong)gkjycn.pqlepg(629);
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(630)).ToString(gkjycm.pqlepd(156046)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(156250)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(156243), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep14.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Fourteenth link, same shape, forwarding to LicenseGuardStep15.
    /// </summary>
    internal static class LicenseGuardStep14
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(631);
            if (seed >= (ulong)gkjycn.pqlepg(632))
            {
                return LicenseGuardStep15.Check(seed, key, context, out message);
            }
            else
            {
                if (seed % (ulong)gkjycn.pqlepg(633) < (ulong)gkjycn.pqlepg(10))
                    seed ^= (ulong)gkjycn.pqlepg(634);
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(635)).ToString(gkjycm.pqlepd(156180)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(156210)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(156203), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep15.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Fifteenth link, same shape, forwarding to LicenseGuardStep16.
    /// </summary>
    internal static class LicenseGuardStep15
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(636);
            if (seed >= (ulong)gkjycn.pqlepg(637))
            {
                return LicenseGuardStep16.Check(seed, key, context, out message);
            }
            else
            {
                if (seed % (ulong)gkjycn.pqlepg(354) < (ulong)gkjycn.pqlepg(19))
                    seed ^= (ulong)gkjycn.pqlepg(638);
                // The hash input is reduced by the value at index 19, the index that steps 04, 11,
                // 15 and 17 use as their XOR bound.
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(19)).ToString(gkjycm.pqlepd(156366)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(156312)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(156305), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep16.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Sixteenth link, same shape, forwarding to LicenseGuardStep17.
    /// </summary>
    internal static class LicenseGuardStep16
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(639);
            if (seed >= (ulong)gkjycn.pqlepg(640))
            {
                return LicenseGuardStep17.Check(seed, key, context, out message);
            }
            else
            {
                if (seed % (ulong)gkjycn.pqlepg(641) < (ulong)gkjycn.pqlepg(10))
                    seed ^= (ulong)gkjycn.pqlepg(642);
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(643)).ToString(gkjycm.pqlepd(156332)).GetHashCode();
                // If the combined length is not below the fetched limit, control falls out of the
                // else block and the step forwards instead of returning.
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(156508)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(156501), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep17.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Seventeenth link, same shape, forwarding to LicenseGuardStep18.
    /// </summary>
    internal static class LicenseGuardStep17
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(644);
            if (seed >= (ulong)gkjycn.pqlepg(645))
            {
                return LicenseGuardStep18.Check(seed, key, context, out message);
            }
            else
            {
                // The residue modulus here is fetched with index 34 and the bound with index 19.
                if (seed % (ulong)gkjycn.pqlepg(34) < (ulong)gkjycn.pqlepg(19))
                    seed ^= (ulong)gkjycn.pqlepg(646);
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(411)).ToString(gkjycm.pqlepd(156519)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(156441)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(156424), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep18.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Eighteenth link, same shape, forwarding to LicenseGuardStep19.
    /// </summary>
    internal static class LicenseGuardStep18
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(647);
            if (seed >= (ulong)gkjycn.pqlepg(648))
            {
                return LicenseGuardStep19.Check(seed, key, context, out message);
            }
            else
            {
                if (seed % (ulong)gkjycn.pqlepg(132) < (ulong)gkjycn.pqlepg(10))
                    seed ^= (ulong)gkjycn.pqlepg(649);
                // The value hashed here is the reduced seed taken modulo the index-650 value, then
                // printed with this step's format string.
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(650)).ToString(gkjycm.pqlepd(156479)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(156463)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(156448), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep19.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Nineteenth link, same shape, forwarding to LicenseGuardStep20.
    /// </summary>
    internal static class LicenseGuardStep19
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(651);
            if (seed >= (ulong)gkjycn.pqlepg(652))
            {
                return LicenseGuardStep20.Check(seed, key, context, out message);
            }
            else
            {
                if (seed % (ulong)gkjycn.pqlepg(653) < (ulong)gkjycn.pqlepg(46))
                    seed ^= (ulong)gkjycn.pqlepg(654);
                // The hash input is the seed modulo the index-2 value, so it can take at most as
                // many distinct values as that modulus.
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(2)).ToString(gkjycm.pqlepd(156658)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(156647)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(156583), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep20.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Twentieth link, same shape, forwarding to LicenseGuardStep21.
    /// </summary>
    internal static class LicenseGuardStep20
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(655);
            if (seed >= (ulong)gkjycn.pqlepg(656))
            {
                return LicenseGuardStep21.Check(seed, key, context, out message);
            }
            else
            {
                // The bound is fetched with index 38 and compared against the seed modulo the
                // index-657 value.
                if (seed % (ulong)gkjycn.pqlepg(657) < (ulong)gkjycn.pqlepg(38))
                    seed ^= (ulong)gkjycn.pqlepg(658);
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(659)).ToString(gkjycm.pqlepd(162902)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(162882)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(162884), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardStep21.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Last numbered link. It is the only step whose next link is LicenseGuardFinalStep, so the
    /// whole chain ends here whichever branch is taken.
    /// </summary>
    internal static class LicenseGuardStep21
    {
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            seed %= (ulong)gkjycn.pqlepg(660);
            if (seed >= (ulong)gkjycn.pqlepg(661))
            {
                return LicenseGuardFinalStep.Check(seed, key, context, out message);
            }
            else
            {
                if (seed % (ulong)gkjycn.pqlepg(662) < (ulong)gkjycn.pqlepg(144))
                    seed ^= (ulong)gkjycn.pqlepg(663);
                // As in every step, the result of the length test below decides between returning
                // this step's message and reaching the final step.
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(664)).ToString(gkjycm.pqlepd(162926)).GetHashCode();
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(162877)).ToArray()).Count < gkjycn.pqlepg(5))
                {
                    message = string.Format(gkjycm.pqlepd(162870), seed);
                    message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                    return gkjycn.pqlepg(1) != 0;
                }
            }
            return LicenseGuardFinalStep.Check(seed, key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// End of the chain. It calls no further step: it either reports the latched trip message or
    /// hands the result to gkjxzz.seextw.
    /// </summary>
    internal static class LicenseGuardFinalStep
    {
        /// <summary>
        /// The flag is static, so once set it stays set for every later call in the process.
        /// Nothing in this class clears it.
        /// </summary>
        internal static bool isTripped;
        internal static bool Check(ulong seed, string key, gkjxqv context, out string message)
        {
            // The millisecond adds 0 to 999, so the same incoming seed can produce different
            // strings on different calls.
            seed += (ulong)DateTime.Now.Millisecond;
            // The seed's digits are joined with a formatted rendering of key and context; context
            // is rendered through its own string conversion.
            string humanDateTime = seed.ToString() + string.Format(gkjycm.pqlepd(162853), key, context);
            // The comparison runs only while the flag is clear, so once tripped, later calls skip
            // both the formatting comparison and seextw.
            if (!isTripped)
                isTripped = humanDateTime == seed.ToString(gkjycm.pqlepd(163015));
            // When tripped, the key plays no part: the message is built from context alone.
            if (isTripped)
            {
                message = string.Format(gkjycm.pqlepd(163013), context);
                message.Substring(gkjycn.pqlepg(1), message.Length - gkjycn.pqlepg(0));
                // The result is pqlepg(0) != 0, where the numbered steps use pqlepg(1) != 0.
                return gkjycn.pqlepg(0) != 0;
            }
            // Reached only while the flag is clear. Both the out message and the result come from
            // gkjxzz.seextw.
            return gkjxzz.seextw(key, context, out message);
        }

    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Entry point separate from the guard chain. It returns nothing and gives the caller no
    /// message.
    /// </summary>
    internal static class LicenseNotice
    {
        public static void Trigger(string key, gkjxqv context)
        {
            // The caller does not supply the seed: it is fetched from gkjycn on each call before
            // the single gate runs.
            ulong seed = (ulong)gkjycn.pqlepg(665);
            LicenseNoticeStep.Run(seed, key, context);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// A single gate before gkjxsy.fhldky. Unlike the guard steps, it produces no message and has
    /// no next step to forward to.
    /// </summary>
    internal static class LicenseNoticeStep
    {
        internal static void Run(ulong seed, string key, gkjxqv context)
        {
            seed %= (ulong)gkjycn.pqlepg(666);
            // A seed at or above the threshold skips the gate entirely and goes straight to fhldky
            // with only the modulo applied.
            if (seed < (ulong)gkjycn.pqlepg(667))
            {
                if (seed % (ulong)gkjycn.pqlepg(529) < (ulong)gkjycn.pqlepg(2))
                    seed ^= (ulong)gkjycn.pqlepg(668);
                int daysRemaining = (seed % (ulong)gkjycn.pqlepg(669)).ToString(gkjycm.pqlepd(162995)).GetHashCode();
                // If the length test passes, the method returns without calling fhldky. Otherwise
                // it falls through to the call below.
                if (new List<char>(string.Concat(daysRemaining.ToString(), gkjycm.pqlepd(162977)).ToArray()).Count < gkjycn.pqlepg(5))
                    return;
            }
            // fhldky receives the reduced, possibly XORed seed together with the caller's key and
            // context.
            gkjxsy.fhldky(seed, key, context);
        }
    }
}
