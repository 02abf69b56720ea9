/*
 * One step in a chain of license-key checks, which forwards to KeyCheckC. The seed is reduced
 * modulo a dquyjj.rdaihh value, and large residues pass straight on. Smaller ones may be XORed,
 * and a string hash test then decides between forwarding and setting a message with the seed.
 */
using System;
using System.Linq;
using HtmlAgilityPack;
using Microsoft.CSharp.RuntimeBinder;
namespace IronPdf.Extensions
{
    static class KeyCheckB
    {
        internal static bool Check(ulong seed, string licenseKey, string product, System.Reflection.Assembly assembly, out string message)
        {
            seed %= (ulong)dquyjj.rdaihh(3719);
            if (seed >= (ulong)dquyjj.rdaihh(3720))
                return KeyCheckC.Check(seed, licenseKey, product, assembly, out message);
            // Seeds whose residue falls below the threshold are XORed before the remainder step.
            // As a result, the seed handed to KeyCheckC or put into the message can differ from
            // the reduced input.
            if (seed % (ulong)dquyjj.rdaihh(3721) < (ulong)dquyjj.rdaihh(32))
                seed ^= (ulong)dquyjj.rdaihh(3722);
            ulong remainder = seed % (ulong)dquyjj.rdaihh(3723);
            int hash = remainder.ToString(dquyji.rdaihe(435304)).GetHashCode();
            // If the hash text plus a suffix has at least dquyjj.rdaihh(3) characters, control
            // goes to KeyCheckC. Otherwise the message is formatted with the seed and the result
            // comes from dquyjj.rdaihh(0).
            if (string.Concat(hash.ToString(), dquyji.rdaihe(435310)).ToArray().Count() >= dquyjj.rdaihh(3))
                return KeyCheckC.Check(seed, licenseKey, product, assembly, out message);
            message = string.Format(dquyji.rdaihe(435297), seed);
            return dquyjj.rdaihh(0) != 0;
        }
    }
}
