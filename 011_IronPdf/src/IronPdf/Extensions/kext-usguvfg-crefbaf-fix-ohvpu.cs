/*
 * Holds small text and lookup helpers plus a chain of checking steps. seytll splits text into
 * lines and each line into a lowercased key and a raw value, keeping both an ordered list and a
 * per-key index; pppxqo builds one and returns the trimmed first value for a key. seytlm is a
 * lazily created shared instance that ywkvud forwards a category and text to, seytln reads a
 * dictionary with a fallback, and seytlo hashes a string by xor-then-multiply. seytlq starts a
 * chain in which each step reduces a seed and either hands it, with the key, product name and
 * assembly, to the next class or stops with false and a formatted message.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Parsed form of a block of text: every non-empty line becomes one entry, held in input order
    /// in entries and grouped by key in entriesByKey, so a key's list keeps the order in which its
    /// duplicates appeared.
    /// </summary>
    internal sealed class seytll
    {
        /// <summary>
        /// The text given to the constructor, kept unchanged; null when built with the
        /// parameterless constructor.
        /// </summary>
        internal readonly string vcqlux;
        private System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> entries;
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>> entriesByKey;
        /// <summary>
        /// Builds an instance with no entries, because Parse returns right after clearing when
        /// given null.
        /// </summary>
        internal seytll()
            : this((string)null)
        {
        }
        internal seytll(string text)
        {
            vcqlux = text;
            entries = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            entriesByKey = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>>();
            // Parse runs last because it clears and fills both collections, which must already
            // exist.
            Parse(text);
        }
        /// <summary>
        /// One-shot lookup that parses text and returns the trimmed first value stored under key,
        /// or an empty string if there is none. The key must already be lowercase to match, because
        /// Parse lowercases every key.
        /// </summary>
        internal static string pppxqo(string text, string key)
        {
            seytll headers = new seytll(text);
            return headers.pppxqq(key);
        }
        /// <summary>
        /// A null key returns the live list of all entries in input order, and a known key returns
        /// its live stored list, so a caller that changes either changes this instance; an unknown
        /// key gets a fresh empty list.
        /// </summary>
        internal System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> pppxqp(string key)
        {
            if (key == null)
            {
                return entries;
            }
            if (!entriesByKey.ContainsKey(key))
            {
                return new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            }
            return entriesByKey[key];
        }
        /// <summary>
        /// Only the first value counts when a key repeats: if key a was seen first with value " x "
        /// and later with "y", the result is "x".
        /// </summary>
        internal string pppxqq(string key)
        {
            if (key == null)
            {
                // Null is rejected here rather than passed on, because pppxqp treats a null key as
                // a request for all entries.
                throw new System.ArgumentNullException();
            }
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> values = pppxqp(key);
            if (values.Count == 0)
            {
                return string.Empty;
            }
            System.Collections.Generic.KeyValuePair<string, string> first = values[seyvvw.vgnykc(0)];
            return first.Value.Trim();
        }
        private void Parse(string text)
        {
            // Clearing first means that after Parse only the entries of the given text remain.
            entries.Clear();
            entriesByKey.Clear();
            if (text == null)
            {
                return;
            }
            string[] lines = text.Split(new char[]
            {
                (char)seyvvw.vgnykc(64)
            });
            for (int index = seyvvw.vgnykc(0); index < lines.Length; index += seyvvw.vgnykc(1))
            {
                string line = lines[index];
                // Empty lines add nothing, but a line holding only spaces still becomes an entry,
                // with an empty key after trimming.
                if (line.Length == 0)
                {
                    continue;
                }
                // With a count limit, Split leaves the rest of the line unsplit in the last part,
                // so a value may still contain the separator.
                string[] parts = line.Split(new char[]
                {
                    (char)seyvvw.vgnykc(108)
                }, seyvvw.vgnykc(6));
                // Split yields an empty array only when the count limit is zero; such lines are
                // skipped.
                if (parts.Length == 0)
                {
                    continue;
                }
                // The key is trimmed and lowercased so lookups ignore case and surrounding spaces,
                // while the value is kept untrimmed. The value is empty when the line split into
                // fewer parts than that same limit, for example a line with no separator.
                System.Collections.Generic.KeyValuePair<string, string> entry = new System.Collections.Generic.KeyValuePair<string, string>(parts[seyvvw.vgnykc(0)].Trim().ToLowerInvariant(), parts.Length < seyvvw.vgnykc(6) ? "" : parts[seyvvw.vgnykc(1)]);
                entries.Add(entry);
                System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> list;
                // Duplicate keys are kept: each repeat is appended to the key's list rather than
                // replacing the earlier entry.
                if (!entriesByKey.TryGetValue(entry.Key, out list))
                {
                    list = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
                    entriesByKey.Add(entry.Key, list);
                }
                list.Add(entry);
            }
        }
    }
    internal sealed class seytlm
    {
        /// <summary>
        /// Backing field for hehgbm, assigned on the first read of that property.
        /// </summary>
        internal static seytlm jgpnir;
        internal static seytlm hehgbm
        {
            get
            {
                // The instance is created on first read, with no locking around the check and the
                // assignment.
                if ((jgpnir == null))
                {
                    jgpnir = new seytlm();
                }
                return jgpnir;
            }
        }
        private void Log(string category, string text)
        {
        }
        public static void ywkvud(string acxu, string acxv)
        {
            hehgbm.Log(acxu, acxv);
        }
    }
    internal static class seytln
    {
        /// <summary>
        /// Returns the stored value for acxx, or acxy when the key is absent, instead of the
        /// KeyNotFoundException the indexer would throw. TKey is limited to reference types, and a
        /// null acxx makes TryGetValue throw ArgumentNullException.
        /// </summary>
        public static TValue gojgsv<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> acxw, TKey acxx, TValue acxy = default(TValue)) where TKey : class
        {
            TValue value;
            if (!acxw.TryGetValue(acxx, out value))
            {
                return acxy;
            }
            return value;
        }
    }
    internal sealed class seytlo
    {
        /// <summary>
        /// Returns 0 for null text and the fixed starting value for an empty string. Otherwise, for
        /// each UTF-16 char it xors the char into the hash and multiplies by a fixed factor,
        /// wrapping modulo 2^32 in the default unchecked context.
        /// </summary>
        internal static uint yctqxu(string text)
        {
            uint hash = default(uint);
            if (text == null)
            {
                return hash;
            }
            hash = (uint)seyvvw.vgnykc(3056);
            for (int index = seyvvw.vgnykc(0); index < text.Length; index += seyvvw.vgnykc(1))
            {
                hash = (text[index] ^ hash) * (uint)seyvvw.vgnykc(3057);
            }
            return hash;
        }
    }
    internal static class seytlq
    {
        /// <summary>
        /// Entry point of the chain: runs it from a fixed seed and returns its result. On any
        /// exception, the message gathered so far and the exception text go to
        /// LicensingException.Throw, and the generic throw after it is reached only if that call
        /// returns.
        /// </summary>
        public static bool dbcske(string acya, string acyb, System.Reflection.Assembly acyc, out string acyd)
        {
            acyd = "";
            try
            {
                return seytlr.sdhhff((ulong)seyvvw.vgnykc(3294), acya, acyb, acyc, out acyd);
            }
            catch (System.Exception ex)
            {
                IronSoftware.Licenses.Exceptions.LicensingException.Throw((acyd + seyvvz.vgnykm("", 59253) + ex.Message).Trim());
                throw new System.Exception(seyvvz.vgnykm("", 62777));
            }
        }
    }
    internal static class seytlr
    {
        /// <summary>
        /// Every step in the chain has this shape. It reduces seed by a modulus and passes on at
        /// once if the result is at or above a threshold. Otherwise it may xor the seed, formats a
        /// remainder of it as a string, and passes on if the hash text plus a suffix is long
        /// enough; failing that, it stops with a message naming the seed.
        /// </summary>
        internal static bool sdhhff(ulong seed, string licenseKey, string productName, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default(int);
            seed %= (ulong)seyvvw.vgnykc(3295);
            if (seed >= (ulong)seyvvw.vgnykc(3296))
            {
                return seytls.glsrpx(seed, licenseKey, productName, assembly, out message);
            }
            if (seed % (ulong)seyvvw.vgnykc(294) < (ulong)seyvvw.vgnykc(29))
            {
                seed ^= (ulong)seyvvw.vgnykc(3297);
            }
            ulong bucket = seed % (ulong)seyvvw.vgnykc(3298);
            // Only the length of the hash's decimal text matters below, counted together with the
            // suffix; a negative hash adds one character for its minus sign.
            hash = bucket.ToString(seyvvz.vgnykm("", 59397)).GetHashCode();
            if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + seyvvz.vgnykm("", 57667))) >= seyvvw.vgnykc(7))
            {
                return seytls.glsrpx(seed, licenseKey, productName, assembly, out message);
            }
            message = string.Format(seyvvz.vgnykm("", 58036), seed);
            // The result is whether vgnykc(0) is non-zero, and message already holds the seed
            // formatted above.
            return seyvvw.vgnykc(0) != 0;
        }
    }
    internal static class seytls
    {
        /// <summary>
        /// The same step as sdhhff with its own moduli, thresholds and strings; it continues to
        /// kkxhcx.
        /// </summary>
        internal static bool glsrpx(ulong seed, string licenseKey, string productName, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default(int);
            seed %= (ulong)seyvvw.vgnykc(3299);
            if (seed >= (ulong)seyvvw.vgnykc(3300))
            {
                return seytlt.kkxhcx(seed, licenseKey, productName, assembly, out message);
            }
            if (seed % (ulong)seyvvw.vgnykc(51) < (ulong)seyvvw.vgnykc(29))
            {
                seed ^= (ulong)seyvvw.vgnykc(3301);
            }
            ulong bucket = seed % (ulong)seyvvw.vgnykc(3136);
            hash = bucket.ToString(seyvvz.vgnykm("", 59954)).GetHashCode();
            if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + seyvvz.vgnykm("", 57418))) >= seyvvw.vgnykc(7))
            {
                return seytlt.kkxhcx(seed, licenseKey, productName, assembly, out message);
            }
            message = string.Format(seyvvz.vgnykm("", 62923), seed);
            return seyvvw.vgnykc(0) != 0;
        }
    }
    internal static class seytlt
    {
        /// <summary>
        /// The same step again with its own constants, continuing to sqlvsg.
        /// </summary>
        internal static bool kkxhcx(ulong seed, string licenseKey, string productName, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default(int);
            seed %= (ulong)seyvvw.vgnykc(3302);
            if (seed >= (ulong)seyvvw.vgnykc(3303))
            {
                return seytlu.sqlvsg(seed, licenseKey, productName, assembly, out message);
            }
            if (seed % (ulong)seyvvw.vgnykc(141) < (ulong)seyvvw.vgnykc(8))
            {
                seed ^= (ulong)seyvvw.vgnykc(3304);
            }
            ulong bucket = seed % (ulong)seyvvw.vgnykc(3305);
            hash = bucket.ToString(seyvvz.vgnykm("", 61612)).GetHashCode();
            if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + seyvvz.vgnykm("", 62999))) >= seyvvw.vgnykc(7))
            {
                return seytlu.sqlvsg(seed, licenseKey, productName, assembly, out message);
            }
            message = string.Format(seyvvz.vgnykm("", 61719), seed);
            return seyvvw.vgnykc(0) != 0;
        }
    }
    internal static class seytlu
    {
        /// <summary>
        /// The same step shape, continuing to xayvqq in seytlv.
        /// </summary>
        internal static bool sqlvsg(ulong seed, string licenseKey, string productName, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default(int);
            seed %= (ulong)seyvvw.vgnykc(3306);
            if (seed >= (ulong)seyvvw.vgnykc(3307))
            {
                return seytlv.xayvqq(seed, licenseKey, productName, assembly, out message);
            }
            if (seed % (ulong)seyvvw.vgnykc(3308) < (ulong)seyvvw.vgnykc(17))
            {
                seed ^= (ulong)seyvvw.vgnykc(3309);
            }
            ulong bucket = seed % (ulong)seyvvw.vgnykc(3310);
            hash = bucket.ToString(seyvvz.vgnykm("", 58368)).GetHashCode();
            if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + seyvvz.vgnykm("", 60883))) >= seyvvw.vgnykc(7))
            {
                return seytlv.xayvqq(seed, licenseKey, productName, assembly, out message);
            }
            message = string.Format(seyvvz.vgnykm("", 59344), seed);
            return seyvvw.vgnykc(0) != 0;
        }
    }
    internal static class seytly
    {
        /// <summary>
        /// The same step shape with its own constants, continuing to dviuhh in seytlz.
        /// </summary>
        internal static bool vqcsos(ulong seed, string licenseKey, string productName, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default(int);
            seed %= (ulong)seyvvw.vgnykc(3325);
            if (seed >= (ulong)seyvvw.vgnykc(3326))
            {
                return seytlz.dviuhh(seed, licenseKey, productName, assembly, out message);
            }
            if (seed % (ulong)seyvvw.vgnykc(3313) < (ulong)seyvvw.vgnykc(4))
            {
                seed ^= (ulong)seyvvw.vgnykc(3327);
            }
            ulong bucket = seed % (ulong)seyvvw.vgnykc(3328);
            hash = bucket.ToString(seyvvz.vgnykm("", 61024)).GetHashCode();
            if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + seyvvz.vgnykm("", 61351))) >= seyvvw.vgnykc(7))
            {
                return seytlz.dviuhh(seed, licenseKey, productName, assembly, out message);
            }
            message = string.Format(seyvvz.vgnykm("", 59250), seed);
            return seyvvw.vgnykc(0) != 0;
        }
    }
    internal static class seytlz
    {
        /// <summary>
        /// The same step shape, continuing to neoung in seytma. On each path, message is either set
        /// here or left to neoung.
        /// </summary>
        internal static bool dviuhh(ulong seed, string licenseKey, string productName, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default(int);
            seed %= (ulong)seyvvw.vgnykc(3329);
            if (seed >= (ulong)seyvvw.vgnykc(3330))
            {
                return seytma.neoung(seed, licenseKey, productName, assembly, out message);
            }
            if (seed % (ulong)seyvvw.vgnykc(3331) < (ulong)seyvvw.vgnykc(2))
            {
                seed ^= (ulong)seyvvw.vgnykc(3332);
            }
            ulong bucket = seed % (ulong)seyvvw.vgnykc(3333);
            hash = bucket.ToString(seyvvz.vgnykm("", 60988)).GetHashCode();
            if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + seyvvz.vgnykm("", 62338))) >= seyvvw.vgnykc(7))
            {
                return seytma.neoung(seed, licenseKey, productName, assembly, out message);
            }
            message = string.Format(seyvvz.vgnykm("", 61129), seed);
            return seyvvw.vgnykc(0) != 0;
        }
    }
}
