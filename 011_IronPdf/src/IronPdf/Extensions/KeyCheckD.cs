/*
 * One step in a chain of license-key checks, which forwards to dqusxf.sbjgdd. The seed is reduced
 * modulo a dquyjj.rdaihh value, and large residues pass straight on. Smaller ones may be XORed,
 * and a string hash test then decides between forwarding and setting a message with the seed.
 */
using System;
using System.Linq;
using HtmlAgilityPack;
using Microsoft.CSharp.RuntimeBinder;
namespace IronPdf.Extensions
{
    static class KeyCheckD
    {
        internal static bool Check(ulong seed, string licenseKey, string product, System.Reflection.Assembly assembly, out string message)
        {
            seed %= (ulong)dquyjj.rdaihh(3733);
            if (seed >= (ulong)dquyjj.rdaihh(3734))
                return dqusxf.sbjgdd(seed, licenseKey, product, assembly, out message);
            // Seeds whose residue falls below the threshold are XORed before the remainder step.
            // As a result, the seed that is passed on or put into the message can differ from the
            // reduced input.
            if (seed % (ulong)dquyjj.rdaihh(3735) < (ulong)dquyjj.rdaihh(32))
                seed ^= (ulong)dquyjj.rdaihh(3736);
            ulong remainder = seed % (ulong)dquyjj.rdaihh(3737);
            int hash = remainder.ToString(dquyji.rdaihe(435403)).GetHashCode();
            // If the hash text plus a suffix has at least dquyjj.rdaihh(3) characters, control
            // goes to dqusxf.sbjgdd. Otherwise the message is formatted with the seed and the
            // result comes from dquyjj.rdaihh(0).
            if (string.Concat(hash.ToString(), dquyji.rdaihe(435401)).ToArray().Count() >= dquyjj.rdaihh(3))
                return dqusxf.sbjgdd(seed, licenseKey, product, assembly, out message);
            message = string.Format(dquyji.rdaihe(435418), seed);
            return dquyjj.rdaihh(0) != 0;
        }
    }
}
