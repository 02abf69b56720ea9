/*
 * Hop that reduces the seed, may XOR it, tests the length of a hash string and then hands off to
 * tjuxyo.dyrjhf.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyn
    {
        internal static void ywqggg(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(730);
            if (seed < (ulong)tjuygd.emlrmo(731))
            {
                if (seed % (ulong)tjuygd.emlrmo(732) < (ulong)tjuygd.emlrmo(5))
                    seed ^= (ulong)tjuygd.emlrmo(733);
                // An int's text is at most 11 characters (for example -2147483648), which caps the
                // count tested below before the suffix is added.
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(734)).ToString(tjuygc.emlrml(112960)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(112972)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyo.dyrjhf(seed, licenseKey, product);
        }
    }
}
