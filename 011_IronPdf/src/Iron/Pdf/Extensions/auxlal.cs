using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxlal
    {
        /// <summary>
        /// Starts a second guarded chain that returns nothing. Each step either stops silently or
        /// passes the seed on, ending in auxlar.ofembh.
        /// </summary>
        public static void ntofby(string key, auxkyk context)
        {
            // The seed is a fixed table value, so every call starts from the same number.
            ulong seed = (ulong)auxlmd.uuraee(686);
            auxlam.kddolp(seed, key, context);
        }
    }
    internal static class auxlam
    {
        /// <summary>
        /// Void counterpart of the status steps: an early return here ends the chain with no
        /// message and no result.
        /// </summary>
        internal static void kddolp(ulong seed, string key, auxkyk context)
        {
            // A zero divisor throws DivideByZeroException, and nothing in this chain catches it,
            // so it reaches the caller of ntofby.
            seed %= (ulong)(long)auxlmd.uuraee(687);
            if (seed < (ulong)(long)auxlmd.uuraee(688))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(555) < (ulong)(long)auxlmd.uuraee(2))
                    seed ^= (ulong)auxlmd.uuraee(689);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(466)).ToString((auxlmc.uuraeb(148026))).GetHashCode();
                // The int text is 1 to 11 characters, such as "-2147483648"; the suffix adds its
                // own length before the comparison.
                if (((Enumerable.Count(Enumerable.ToArray(hashCode.ToString() + (auxlmc.uuraeb(148030))))) < auxlmd.uuraee(4))) return;
            }
            auxlan.tufhqj(seed, key, context);
        }
    }
    internal static class auxlan
    {
        internal static void tufhqj(ulong seed, string key, auxkyk context)
        {
            // This step reduces the received seed again with its own divisor, as each later step
            // does.
            seed %= (ulong)(long)auxlmd.uuraee(690);
            if (seed < (ulong)(long)auxlmd.uuraee(691))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(692) < (ulong)(long)auxlmd.uuraee(29))
                    seed ^= (ulong)auxlmd.uuraee(693);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(694)).ToString((auxlmc.uuraeb(148191))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(hashCode.ToString() + (auxlmc.uuraeb(148165))))) < auxlmd.uuraee(4))) return;
            }
            auxlao.fvjutv(seed, key, context);
        }
    }
    internal static class auxlao
    {
        /// <summary>
        /// As in the steps before it, key and context are only forwarded here.
        /// </summary>
        internal static void fvjutv(ulong seed, string key, auxkyk context)
        {
            seed %= (ulong)(long)auxlmd.uuraee(695);
            if (seed < (ulong)(long)auxlmd.uuraee(696))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(252) < (ulong)(long)auxlmd.uuraee(26))
                    seed ^= (ulong)auxlmd.uuraee(697);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(500)).ToString((auxlmc.uuraeb(148220))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(hashCode.ToString() + (auxlmc.uuraeb(148192))))) < auxlmd.uuraee(4))) return;
            }
            auxlap.hmvheh(seed, key, context);
        }
    }
    internal static class auxlap
    {
        internal static void hmvheh(ulong seed, string key, auxkyk context)
        {
            seed %= (ulong)(long)auxlmd.uuraee(698);
            if (seed < (ulong)(long)auxlmd.uuraee(699))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(216) < (ulong)(long)auxlmd.uuraee(30))
                    seed ^= (ulong)auxlmd.uuraee(700);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(701)).ToString((auxlmc.uuraeb(148114))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(hashCode.ToString() + (auxlmc.uuraeb(148097))))) < auxlmd.uuraee(4))) return;
            }
            auxlaq.ubdmob(seed, key, context);
        }
    }
    internal static class auxlaq
    {
        /// <summary>
        /// Last step before auxlar.ofembh. The seed it passes on depends on every earlier divisor
        /// and mask.
        /// </summary>
        internal static void ubdmob(ulong seed, string key, auxkyk context)
        {
            seed %= (ulong)(long)auxlmd.uuraee(702);
            if (seed < (ulong)(long)auxlmd.uuraee(703))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(704) < (ulong)(long)auxlmd.uuraee(29))
                    seed ^= (ulong)auxlmd.uuraee(705);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(706)).ToString((auxlmc.uuraeb(148110))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(hashCode.ToString() + (auxlmc.uuraeb(148151))))) < auxlmd.uuraee(4))) return;
            }
            auxlar.ofembh(seed, key, context);
        }
    }
}
