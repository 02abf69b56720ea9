/*
 * One step in a chain of license-key checks. The seed is first reduced modulo a dquyjj.rdaihh
 * value. Large residues go straight on to dquswy.tulntd with the key, product and assembly.
 * Otherwise the seed may be XORed, and a string hash test decides between forwarding and setting a
 * message that contains the seed.
 */
using System;
using System.Linq;
using HtmlAgilityPack;
using Microsoft.CSharp.RuntimeBinder;
namespace IronPdf.Extensions
{
    static class KeyCheckA
    {
        internal static bool Check(ulong seed, string licenseKey, string product, System.Reflection.Assembly assembly, out string message)
        {
            seed %= (ulong)dquyjj.rdaihh(3701);
            if (seed >= (ulong)dquyjj.rdaihh(3702))
                return dquswy.tulntd(seed, licenseKey, product, assembly, out message);
            // Seeds whose residue falls below the threshold are XORed with another value before
            // the remainder step. Because of this, the seed that is forwarded or written into the
            // message can differ from the reduced input.
            if (seed % (ulong)dquyjj.rdaihh(144) < (ulong)dquyjj.rdaihh(4))
                seed ^= (ulong)dquyjj.rdaihh(3703);
            ulong remainder = seed % (ulong)dquyjj.rdaihh(3704);
            int hash = remainder.ToString(dquyji.rdaihe(435257)).GetHashCode();
            // If the hash text plus a suffix has at least dquyjj.rdaihh(3) characters, the check
            // forwards. Otherwise it builds the message from the current seed and returns a result
            // taken from dquyjj.rdaihh(0).
            if (string.Concat(hash.ToString(), dquyji.rdaihe(435217)).ToArray().Count() >= dquyjj.rdaihh(3))
                return dquswy.tulntd(seed, licenseKey, product, assembly, out message);
            message = string.Format(dquyji.rdaihe(435208), seed);
            return dquyjj.rdaihh(0) != 0;
        }
    }
}
