/*
 * Continues the chain from hsuibg: the seed is cut to a table modulus, some residues are XORed
 * with a table constant, and a hash-length check decides between an early return and
 * hsuibi.yhlmpi.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using System;
using IronSoftware.Exceptions;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibh
    {
        internal static bool wfgdfc(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(854);
            if (seed < (ulong)hsuigx.kkdmsy(855))
            {
                // The XOR applies only to seeds whose residue modulo one table value falls below
                // another table value, so most seeds in range can keep their bits.
                if (seed % (ulong)hsuigx.kkdmsy(252) < (ulong)hsuigx.kkdmsy(88)) seed ^= (ulong)hsuigx.kkdmsy(856);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(529)).ToString(hsuigw.kkdmsv(85192)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85196).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85164), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibi.yhlmpi(seed, licenseKey, product, out message);
        }
    }
}
