/*
 * Decides whether a dash-separated key grants one of a list of product names. The entry xedfwv
 * copies the list and hands it down a chain of single-call wrappers that ends in ValidateKey.
 * ValidateKey splits the key into eight segments, recomputes four chained check segments with
 * seeded add-and-multiply string hashes, and then applies an expiry rule chosen by prefix. A
 * mismatched check returns false, while an expired or unrecognised expiry throws.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
namespace IronPdf.Extensions
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal static class pwwayj
    {
        /// <summary>
        /// Follows the 32-bit PE header offset stored at byte 60 of the assembly file and reads the
        /// 32-bit linker timestamp 8 bytes further on, past the 4-byte signature and the machine
        /// and section-count fields. The timestamp counts seconds since 1970 UTC and is converted
        /// to the target zone, or to local time when target is null.
        /// </summary>
        private static DateTime GetLinkerTime(this Assembly assembly, TimeZoneInfo target = null)
        {
            const int PeHeaderOffset = 60;
            const int LinkerTimestampOffset = 8;
            var buffer = new byte[pwweyq.fcnweh(49)];
            using (var stream = new FileStream(assembly.Location, FileMode.Open, FileAccess.Read))
            {
                stream.Read(buffer, 0, pwweyq.fcnweh(49));
            }

            // If the header offset points past the buffer, BitConverter throws instead of yielding
            // a time.
            var headerOffset = BitConverter.ToInt32(buffer, PeHeaderOffset);
            var secondsSince1970 = BitConverter.ToInt32(buffer, headerOffset + LinkerTimestampOffset);

            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            var linkTimeUtc = epoch.AddSeconds(secondsSince1970);
            var timeZone = target ?? TimeZoneInfo.Local;
            var localTime = TimeZoneInfo.ConvertTimeFromUtc(linkTimeUtc, timeZone);

            return localTime;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static string ComputeHash(string text)
        {
            // Each character code is added and the sum multiplied, wrapping on ulong overflow in
            // the default unchecked context. The hex text has no zero padding, so a result with
            // fewer hex digits than the kept prefix makes Substring throw. The other hash methods
            // differ only in seed, multiplier and prefix length.
            UInt64 hash = (ulong)pwweyq.zlr(0);
            for (var i = 0; i < text.Length; i++)
            {
                var value = (ulong)text[i];
                hash = hash + value;
                hash *= (ulong)pwweyq.zlr(1);
            }
            return string.Format("{0:x}", hash).Substring(0, 6);
        }

        private static string ComputeReverseHash(string text)
        {
            UInt64 hash = (ulong)pwweyq.zlr(2);

            for (var i = 0; i < text.Length; i++)
            {
                // Walks the text from its last character, so "ab" is hashed as 'b' and then 'a'.
                var value = (ulong)text[(text.Length - 1) - i];
                hash = hash + value;
                hash *= (ulong)pwweyq.zlr(3);
            }
            return string.Format("{0:x}", hash).Substring(0, 6);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static string ComputeShortHash(string text)
        {
            UInt64 hash = (ulong)pwweyq.zlr(4);
            for (var i = 0; i < text.Length; i++)
            {
                var value = (ulong)text[i];
                hash = hash + value;
                hash *= (ulong)pwweyq.zlr(5);
            }
            return string.Format("{0:x}", hash).Substring(0, pwweyq.fcnweh(16));
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static string ComputeTailHash(string text)
        {
            UInt64 hash = (ulong)pwweyq.zlr(6);
            for (var i = 0; i < text.Length; i++)
            {
                var value = (ulong)text[i];
                hash = hash + value;
                hash *= (ulong)pwweyq.zlr(7);
            }
            return string.Format("{0:x}", hash).Substring(0, 8);
        }
        private static bool ValidateKey(string[] products, string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                return false;

            // Split keeps empty segments, so a doubled dash adds a segment and fails the count.
            // Segment 0 is the product, 1 the option, 2 to 5 the checks, 6 the expiry and 7 the
            // edition.
            var parts = xedfwu(key, '-');
            if (parts.Length != 8)
                return false;

            var edition = parts[7];
            var product = parts[0];
            var option = parts[1];
            var expiry = parts[6];

            var hash = ComputeHash(string.Concat(new[] { product, "-", expiry, "-", option, "-", edition }));
            if (parts[2] != hash)
                return false;

            // Each later step appends a separator and a new hash to the growing string, re-splits
            // it on '-' and compares the piece at the next index, so segments 3 to 5 depend on
            // every earlier check.
            hash = string.Concat(hash, pwweyr.bddbwd("", 63392), ComputeReverseHash(hash));
            if (parts[3] != xedfwu(hash, '-')[1])
                return false;

            hash = string.Concat(hash, pwweyr.bddbwd("", 63392), ComputeShortHash(hash + option));
            if (parts[4] != xedfwu(hash, '-')[2])
                return false;

            // The inner hash mixes in the accumulated string when option sorts before "0" under
            // culture-sensitive comparison, and the expiry segment otherwise.
            hash = string.Concat(hash, pwweyr.bddbwd("", 63392), ComputeTailHash(product + ComputeHash(hash + option + (string.Compare(option, "0") == -1 ? hash : expiry))));
            if (parts[5] != xedfwu(hash, '-')[3])
                return false;

            // The first three characters are dropped, and the rest is reversed and parsed as
            // hexadecimal ticks: "SO_CBA" yields "ABC", which is 0xABC ticks.
            if (expiry.StartsWith("SO"))
            {
                expiry = expiry.Substring(3);
                var expiresOn = new DateTime(Convert.ToInt64(new string(expiry.Reverse().ToArray()), 16));
                if (DateTime.Now > expiresOn)
                    throw new Exception(string.Format("License expired {0}", expiresOn));
                return products.Contains(product);
            }
            if (expiry.StartsWith("TE"))
            {
                expiry = expiry.Substring(3);
                var updatesUntil = new DateTime(Convert.ToInt64(new string(expiry.Reverse().ToArray()), 16));

                // If the link time can't be read, buildTime stays at MinValue and the
                // updates-until check passes.
                DateTime buildTime = DateTime.MinValue;
                try
                {
                    buildTime = Installation.wzv().GetLinkerTime((TimeZoneInfo)null);
                }
                catch (Exception)
                {
                }
                if (buildTime > updatesUntil)
                    throw new Exception(string.Format("License expired {0}. Please upgrade to latest version - {1} Expired {2}", updatesUntil, Installation.wzv().GetName().Version.ToString(), buildTime));
                return products.Contains(product);
            }
            // A third prefix needs only the product match, and any other prefix throws.
            if (expiry.StartsWith(pwweyr.bddbwd("", 62615)))
                return products.Contains(product);

            throw new Exception(pwweyr.bddbwd("", 59441));
        }

        internal static string[] xedfwu(string text, char separator = '-')
        {
            return text.Split(new[] { separator });
        }

        /// <summary>
        /// The product list is copied before validation, so ValidateKey never sees the caller's
        /// array. A null list throws, and so does an empty one, because products[0] is read further
        /// down the chain.
        /// </summary>
        internal static bool xedfwv(string[] products, string key)
        {
            return ValidateWithSeed((ulong)pwweyq.zlr(6) % (ulong)(long)pwweyq.fcnweh(53), products, key);
        }

        private static bool ValidateWithSeed(ulong seed, string[] products, string key)
        {
            return ValidateCopy(products.ToList().ToArray(), key);
        }
        private static bool ValidateCopy(string[] products, string key)
        {
            var salted = products[0] + "XXX" + products[0];

            return xedfwu(key, products, salted);
        }

        internal static bool xedfwu(string key, string[] products, string salted)
        {
            // ValidateCopy always passes a non-empty salted string because of its fixed "XXX", so
            // this path forwards the whole product list.
            while (salted.Length > 0)
            {
                return xedfwu(products.ToList(), key);
            }

            return xedfwu((System.Collections.Generic.IEnumerable<string>)new string[] { products[0] }, key);
        }

        internal static bool xedfwu(System.Collections.Generic.IEnumerable<string> products, string key)
        {
            return CheckArray(products.ToArray(), key);
        }

        private static bool CheckArray(string[] products, string key)
        {
            return CheckProducts(products, key);
        }

        private static bool CheckProducts(string[] products, string key)
        {
            return CheckKey(products, key);
        }

        private static bool CheckKey(string[] products, string key)
        {
            return CheckSalted(products, key);
        }

        private static bool CheckSalted(string[] products, string key)
        {
            var salted = products[0] + "XXX" + key + "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            var copy = salted;
            var remainder = (ulong)pwweyq.zlr(6);
            remainder %= (ulong)(long)pwweyq.fcnweh(54);
            return CheckList(salted + remainder + DateTime.Now.Millisecond, products.ToList(), key, copy);
        }

        private static bool CheckList(string noise, System.Collections.Generic.List<string> products, string key, string salt)
        {
            return CheckParts(products.ToArray(), key);
        }
        private static bool CheckParts(string[] products, string key)
        {
            return ValidateKey(products, key);
        }
    }
}
