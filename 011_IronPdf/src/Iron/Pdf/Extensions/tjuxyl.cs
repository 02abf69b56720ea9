/*
 * Takes the seed modulo a looked-up value, may XOR it, checks the length of a hash string, and
 * then calls tjuxym.khqdkx.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyl
    {
        internal static void yofvrn(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(721);
            if (seed < (ulong)tjuygd.emlrmo(722))
            {
                if (seed % (ulong)tjuygd.emlrmo(723) < (ulong)tjuygd.emlrmo(48))
                    seed ^= (ulong)tjuygd.emlrmo(724);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(447)).ToString(tjuygc.emlrml(113023)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(113019)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            // The seed passed on already carries this hop's modulo and any XOR, and the next hop
            // reduces it again.
            tjuxym.khqdkx(seed, licenseKey, product);
        }
    }
}
