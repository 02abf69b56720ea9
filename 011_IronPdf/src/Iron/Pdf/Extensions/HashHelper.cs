/*
 * Computes SHA-1 digests of UTF-8 text or raw bytes and renders them as text by appending
 * formatted bytes. It also maps names to ComparisonUnitGroupType values by matching them against
 * looked-up strings.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Iron.Pdf.Extensions
{
    using OpenXmlPowerTools;

    internal static class HashHelper
    {
        public static string Sha1HashString(string text)
        {
            // A null text throws ArgumentNullException here, before any hashing.
            var bytes = Encoding.UTF8.GetBytes(text);
            return ToHexString(SHA1.Create().ComputeHash(bytes));
        }

        public static string Sha1HashBytes(byte[] data) => ToHexString(SHA1.Create().ComputeHash(data));

        public static string ToHexString(byte[] data)
        {
            var stringBuilder = new StringBuilder();
            var numArray = data;
            var index = ntuggf.mfalvq(1);
            // The loop's start index and step both come from ntuggf.mfalvq, and each visited byte
            // is formatted with a looked-up format string.
            while (index < numArray.Length)
            {
                var num = numArray[index];
                var str = num.ToString(ntugge.mfalvn(590279));
                stringBuilder.Append(str);
                index += ntuggf.mfalvq(0);
            }

            return stringBuilder.ToString();
        }

        public static ComparisonUnitGroupType ParseGroupType(string name)
        {
            // Strings compare with ordinal, case-sensitive equality and the first match wins. An
            // unmatched name, null included, reaches the throw.
            if (name == ntugge.mfalvn(590287))
                return (ComparisonUnitGroupType) ntuggf.mfalvq(1);
            if (name == ntugge.mfalvn(590283))
                return (ComparisonUnitGroupType) ntuggf.mfalvq(0);
            if (name == ntugge.mfalvn(590321))
                return (ComparisonUnitGroupType) ntuggf.mfalvq(5);
            if (name == ntugge.mfalvn(590334))
                return (ComparisonUnitGroupType) ntuggf.mfalvq(4);
            if (name == ntugge.mfalvn(590331))
                return (ComparisonUnitGroupType) ntuggf.mfalvq(8);
            // The message embeds the rejected name between two looked-up strings.
            throw new ArgumentOutOfRangeException(ntugge.mfalvn(590313), ntugge.mfalvn(590111) + name + ntugge.mfalvn(590134));
        }
    }
}
