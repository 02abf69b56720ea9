/*
 * Validates a license key against a list of accepted product codes. The entry point kieexp passes
 * the products and key through a chain of methods that each call the next, ending in IsValidKey,
 * with the product list copied into new arrays or lists along the way. IsValidKey splits the key
 * on a separator character. It recomputes several chained hash strings from the key's fields and
 * compares them with fields of the key itself. It then checks the terms field, which can carry an
 * expiry date or a cutoff compared against the build time read from the assembly file; a mismatch
 * returns false, while expired or unrecognized terms throw.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Collections.Generic;

    using ctcqfa = ctcrst;

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class ctcnsm
    {
        /// <summary>
        /// Reads a fixed-size block from the start of the assembly's file and takes a 32-bit offset
        /// from it. It reads a seconds count at that offset plus a fixed amount and adds it to a
        /// fixed UTC epoch. The result is converted into the given zone, or the local zone when
        /// none is given. BitConverter throws if the block is too small to hold the position being
        /// read.
        /// </summary>
        private static DateTime ReadBuildTime(this System.Reflection.Assembly assembly, TimeZoneInfo timeZone = null)
        {
            string path = assembly.Location;
            byte[] header = new byte[ctcqfa.rxbajm(49)];
            int headerOffset, secondsSinceEpoch;
            using (var stream = new System.IO.FileStream(path, (System.IO.FileMode)ctcqfa.rxbajm(6), (System.IO.FileAccess)ctcqfa.rxbajm(1)))
            {
                stream.Read(header, ctcqfa.rxbajm(0), ctcqfa.rxbajm(49));
            }
            headerOffset = BitConverter.ToInt32(header, ctcqfa.rxbajm(50));
            // The seconds value is located relative to the offset read just before, so these two
            // reads must stay in this order.
            secondsSinceEpoch = BitConverter.ToInt32(header, headerOffset + ctcqfa.rxbajm(7));
            DateTime epoch = new DateTime(ctcqfa.rxbajm(51), ctcqfa.rxbajm(1), ctcqfa.rxbajm(1), ctcqfa.rxbajm(0), ctcqfa.rxbajm(0), ctcqfa.rxbajm(0), (System.DateTimeKind)ctcqfa.rxbajm(1));
            DateTime buildTimeUtc = epoch.AddSeconds(secondsSinceEpoch);

            TimeZoneInfo zone = timeZone ?? TimeZoneInfo.Local;

            var selected = zone;
            TimeZoneInfo target = selected;

            return TimeZoneInfo.ConvertTimeFromUtc(buildTimeUtc, target);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static string HashForward(string text)
        {
            // Multiplicative string hash that starts from a seed and, for each character, adds its
            // code and then multiplies, wrapping modulo 2^64 in the default unchecked context.
            // With seed s and multiplier m, "ab" gives ((s + 97) * m + 98) * m. The formatted
            // result is cut to a fixed-length prefix, and Substring throws if the formatted text
            // is shorter.
            ulong hash = (ulong)ctcqfa.yyb(0);
            for (int i = ctcqfa.rxbajm(0); i < text.Length; i += ctcqfa.rxbajm(1))
            {
                hash += text[i];
                hash *= (ulong)ctcqfa.yyb(1);
            }

            return string.Format(ctcrsw.rxbajm("", 58940), hash).Substring(ctcqfa.rxbajm(0), ctcqfa.rxbajm(34));
        }

        private static string HashReversed(string text)
        {
            // Same scheme as HashForward but with its own seed and multiplier, and it reads
            // characters from last to first. For "ab" the 'b' is added first.
            ulong hash = (ulong)ctcqfa.yyb(2);
            for (int i = ctcqfa.rxbajm(0); i < text.Length; i += ctcqfa.rxbajm(1))
            {
                hash += text[text.Length - ctcqfa.rxbajm(1) - i];
                hash *= (ulong)ctcqfa.yyb(3);
            }

            return string.Format(ctcrsw.rxbajm("", 62436), hash).Substring(ctcqfa.rxbajm(0), ctcqfa.rxbajm(34));
        }

        /// <summary>
        /// Same forward scheme with its own constants, keeping a shorter prefix of the formatted
        /// hash.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static string HashMedium(string text)
        {
            ulong hash = (ulong)ctcqfa.yyb(4);
            for (int i = ctcqfa.rxbajm(0); i < text.Length; i += ctcqfa.rxbajm(1))
            {
                hash += text[i];
                hash *= (ulong)ctcqfa.yyb(5);
            }

            return string.Format(ctcrsw.rxbajm("", 58678), hash).Substring(ctcqfa.rxbajm(0), ctcqfa.rxbajm(16));
        }

        /// <summary>
        /// Same forward scheme with its own constants and the shortest kept prefix.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static string HashShort(string text)
        {
            ulong hash = (ulong)ctcqfa.yyb(6);
            for (int i = ctcqfa.rxbajm(0); i < text.Length; i += ctcqfa.rxbajm(1))
            {
                hash += text[i];
                hash *= (ulong)ctcqfa.yyb(7);
            }

            return string.Format(ctcrsw.rxbajm("", 63585), hash).Substring(ctcqfa.rxbajm(0), ctcqfa.rxbajm(7));
        }

        /// <summary>
        /// Returns false for a blank key, a wrong field count or any checksum mismatch. It throws
        /// for expired terms, a build newer than the covered date, or an unknown terms prefix.
        /// Otherwise it returns true only when the product code is one of acceptedProducts.
        /// </summary>
        private static bool IsValidKey(string[] acceptedProducts, string licenseKey)
        {
            string terms = default, productCode = default, edition = default, checksum = default;
            if (string.IsNullOrWhiteSpace(licenseKey))
                return ctcqfa.rxbajm(0) != 0;

            string[] parts = kieexo(licenseKey, (char)ctcqfa.rxbajm(52));
            if (parts.Length != ctcqfa.rxbajm(7))
                return ctcqfa.rxbajm(0) != 0;

            string extra = parts[ctcqfa.rxbajm(35)];
            productCode = parts[ctcqfa.rxbajm(0)];
            edition = parts[ctcqfa.rxbajm(1)];
            terms = parts[ctcqfa.rxbajm(34)];
            // The first checksum hashes product code, terms, edition and the extra field joined by
            // a separator, and must equal one field of the key.
            checksum = HashForward(productCode + ctcrsw.rxbajm("", 62021) + terms + ctcrsw.rxbajm("", 62021) + edition + ctcrsw.rxbajm("", 62021) + extra);
            if (parts[ctcqfa.rxbajm(5)] != checksum)
                return ctcqfa.rxbajm(0) != 0;

            // Each later step appends a separator and a new hash to the accumulated checksum, then
            // compares one segment of that accumulated string with a key field. Every hash input
            // includes the earlier results, so these steps must run in this order.
            checksum += ctcrsw.rxbajm("", 63116) + HashReversed(checksum);
            if (parts[ctcqfa.rxbajm(6)] != kieexo(checksum, (char)ctcqfa.rxbajm(52))[ctcqfa.rxbajm(1)])
                return ctcqfa.rxbajm(0) != 0;

            checksum += ctcrsw.rxbajm("", 63116) + HashMedium(checksum + edition);
            if (parts[ctcqfa.rxbajm(2)] != kieexo(checksum, (char)ctcqfa.rxbajm(52))[ctcqfa.rxbajm(5)])
                return ctcqfa.rxbajm(0) != 0;

            // The inner hash uses either the checksum or the terms as its last input, depending on
            // whether edition sorts before a fixed string under culture-sensitive string.Compare.
            checksum += ctcrsw.rxbajm("", 63116) + HashShort(productCode + HashForward(checksum + edition + (string.Compare(edition, ctcrsw.rxbajm("", 57902)) == -1 ? checksum : terms)));
            if (parts[ctcqfa.rxbajm(28)] != kieexo(checksum, (char)ctcqfa.rxbajm(52))[ctcqfa.rxbajm(6)])
                return ctcqfa.rxbajm(0) != 0;

            if (terms.StartsWith(ctcrsw.rxbajm("", 58230)))
            {
                terms = terms.Substring(ctcqfa.rxbajm(6));
                // After a fixed-length prefix is dropped, the remaining text is reversed and
                // parsed as a tick count, so "321" becomes 123 ticks. Convert.ToInt64 throws on
                // non-numeric text.
                var expires = new DateTime(Convert.ToInt64(new string(terms.Reverse().ToArray())), (DateTimeKind)ctcqfa.rxbajm(37));
                if (DateTime.Now > expires)
                    throw new Exception(string.Format(ctcrsw.rxbajm("", 59977), expires));
            }
            else if (terms.StartsWith(ctcrsw.rxbajm("", 62844)))
            {
                terms = terms.Substring(ctcqfa.rxbajm(6));
                DateTime coveredUntil = new DateTime(Convert.ToInt64(new string(terms.Reverse().ToArray())), (DateTimeKind)ctcqfa.rxbajm(37));
                // If the build time cannot be read, it stays at MinValue, so the comparison below
                // never throws in that case.
                var buildTime = DateTime.MinValue;
                try
                {
                    buildTime = Installation.xae().ReadBuildTime();
                }
                catch (Exception)
                {
                }

                if (buildTime > coveredUntil)
                    throw new Exception(string.Format(ctcrsw.rxbajm("", 57715), coveredUntil, Installation.xae().GetName().Version.ToString(), buildTime));
            }
            else if (!terms.StartsWith(ctcrsw.rxbajm("", 62801)))
            {
                throw new Exception(ctcrsw.rxbajm("", 60059));
            }

            // LINQ Contains on a string array uses default string equality, which is ordinal and
            // case-sensitive.
            return acceptedProducts.Contains(productCode);
        }

        /// <summary>
        /// Splits on one character and keeps empty entries, so "a--b" yields three parts.
        /// </summary>
        internal static string[] kieexo(string text, char separator = '-')
        {
            string source = text;
            char[] separators = new char[ctcqfa.rxbajm(1)];
            separators[ctcqfa.rxbajm(0)] = separator;
            return source.Split(separators);
        }

        /// <summary>
        /// Several steps in the chain index products[0], so an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal static bool kieexp(string[] products, string licenseKey)
        {
            return CheckWithSeed((ulong)ctcqfa.yyb(6) % (ulong)ctcqfa.rxbajm(53), products, licenseKey);
        }

        private static bool CheckWithSeed(ulong seed, string[] products, string licenseKey)
        {
            seed += (ulong)ctcqfa.rxbajm(1);
            return CheckWithLabel(products.ToList().ToArray(), licenseKey);
        }

        private static bool CheckWithLabel(string[] products, string licenseKey)
        {
            string label = products[ctcqfa.rxbajm(0)] + ctcrsw.rxbajm("", 59881) + products[ctcqfa.rxbajm(0)];
            return kieexo(licenseKey, products, label);
        }

        internal static bool kieexo(string licenseKey, string[] products, string label)
        {
            // The loop body returns on its first pass, so this acts as an if. A non-empty label
            // forwards the whole product list.
            while (label.Length > ctcqfa.rxbajm(0))
            {
                return kieexo(products.ToList(), licenseKey);
            }

            // An empty label forwards only the first product.
            string[] firstOnly = new string[ctcqfa.rxbajm(1)];
            firstOnly[ctcqfa.rxbajm(0)] = products[ctcqfa.rxbajm(0)];
            return kieexo(firstOnly, licenseKey);
        }

        internal static bool kieexo(IEnumerable<string> products, string licenseKey)
        {
            return ValidateFirst(products.ToArray(), licenseKey);
        }

        /// <summary>
        /// Each of these steps passes products and key unchanged to the next, so the result is
        /// IsValidKey's.
        /// </summary>
        private static bool ValidateFirst(string[] products, string licenseKey)
        {
            string label = products[ctcqfa.rxbajm(0)] + ctcrsw.rxbajm("", 63201) + licenseKey + (ctcrsw.rxbajm("", 62610));
            return ValidateSecond(products, licenseKey);
        }

        private static bool ValidateSecond(string[] products, string licenseKey)
        {
            string label = products[ctcqfa.rxbajm(0)] + ctcrsw.rxbajm("", 61461) + licenseKey + (ctcrsw.rxbajm("", 62352));
            return ValidateThird(products, licenseKey);
        }

        private static bool ValidateThird(string[] products, string licenseKey)
        {
            string label = products[ctcqfa.rxbajm(0)] + ctcrsw.rxbajm("", 62196) + licenseKey + (ctcrsw.rxbajm("", 58156));
            return ValidateFourth(products, licenseKey);
        }

        private static bool ValidateFourth(string[] products, string licenseKey)
        {
            string suffix = products[ctcqfa.rxbajm(0)] + ctcrsw.rxbajm("", 59170) + licenseKey + (ctcrsw.rxbajm("", 62651));
            string label = suffix;
            suffix += (ulong)ctcqfa.yyb(6) % (ulong)ctcqfa.rxbajm(54) + DateTime.Now.Millisecond.ToString();
            return ValidateWithSuffix(suffix, products.ToList(), licenseKey, label);
        }

        private static bool ValidateWithSuffix(string suffix, System.Collections.Generic.List<string> products, string licenseKey, string label)
        {
            suffix += ctcqfa.rxbajm(1);
            return ValidateFinal(products.ToArray(), licenseKey);
        }

        private static bool ValidateFinal(string[] products, string licenseKey)
        {
            return IsValidKey(products, licenseKey);
        }
    }
}
