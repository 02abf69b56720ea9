/*
 * Validates a license key string against a list of accepted product codes. The public utooap
 * overloads split the key and pass the codes through a chain of forwarding methods that ends in
 * ValidateKey. ValidateKey splits the key into fields and rebuilds a chain of rolling-hash
 * signatures from the product code, terms, edition and serial. Each signature segment must equal a
 * matching key field. The terms field can then add an expiry check, an updates-until check against
 * the assembly's link time, or an outright rejection. The key passes only if its product code
 * appears in the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    static class newwyq
    {
        /// <summary>
        /// Rolling hash: starts from a seed and, for each stepped character, adds its code and
        /// multiplies, wrapping on ulong overflow. It appends a constant and keeps a fixed-length
        /// prefix, so Substring throws if the combined text is too short.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] static string HashSegment(string text) { ulong hash = (ulong) nexayw.zmm(0); for (int index = nexayw.uugero(0); index < text.Length; index += nexayw.uugero(2)) { hash += (ulong) text[index]; hash *= (ulong) nexayw.zmm(1); }; return (hash.ToString() + nexayx.ecopfq("",58759)).Substring(nexayw.uugero(0), nexayw.uugero(32)); }
        [EditorBrowsable(EditorBrowsableState.Never)] static string HashShort(string text) { ulong hash = (ulong) nexayw.zmm(2); for (int index = nexayw.uugero(0); index < text.Length; index += nexayw.uugero(2)) { hash += (ulong) text[index]; hash *= (ulong) nexayw.zmm(3); }; return (hash.ToString(nexayx.ecopfq("",59874)) + nexayx.ecopfq("",57371)).Substring(nexayw.uugero(0), nexayw.uugero(6)); }
        [EditorBrowsable(EditorBrowsableState.Never)] static string HashMedium(string text) { ulong hash = (ulong) nexayw.zmm(4); for (int index = nexayw.uugero(0); index < text.Length; index += nexayw.uugero(2)) { hash += (ulong) text[index]; hash *= (ulong) nexayw.zmm(5); }; return (hash.ToString(nexayx.ecopfq("",58631)) + nexayx.ecopfq("",58688)).Substring(nexayw.uugero(0), nexayw.uugero(15)); }
        /// <summary>
        /// Same scheme as the other hashes, but it reads characters from the end of the string
        /// toward the start.
        /// </summary>
        static string HashReversed(string text) { ulong hash = (ulong) nexayw.zmm(6); for (int index = nexayw.uugero(0); index < text.Length; index += nexayw.uugero(2)) { hash += (ulong) text[text.Length - nexayw.uugero(2) - index]; hash *= (ulong) nexayw.zmm(7); }; return (hash.ToString(nexayx.ecopfq("",58916)) + nexayx.ecopfq("",62846)).Substring(nexayw.uugero(0), nexayw.uugero(32)); }
        internal static string[] utooap(string text, char separator = '-') { return text.Split(new char[]{separator}); }
        /// <summary>
        /// Entry point used with the split product list; the computed seed is passed along but does
        /// not affect the result.
        /// </summary>
        internal static bool utooap(string[] productCodes, string key) { return CheckWithSeed(((ulong) nexayw.zmm(2) % (ulong) nexayw.uugero(49)), productCodes, key); }
        static bool CheckWithSeed(ulong seed, string[] productCodes, string key) { return CheckCodes(productCodes.ToList().ToArray(), key); }
        /// <summary>
        /// Indexes productCodes directly, so an array too short for that index throws
        /// IndexOutOfRangeException instead of returning a result.
        /// </summary>
        static bool CheckCodes(string[] productCodes, string key) { string marker = productCodes[nexayw.uugero(0)] + nexayx.ecopfq("",59052) + productCodes[nexayw.uugero(0)]; return utooap(key, productCodes, marker); }
        /// <summary>
        /// The while returns on its first pass, so it acts as an if: a non-empty marker validates
        /// against every code, otherwise only against the single indexed code.
        /// </summary>
        internal static bool utooap(string key, string[] productCodes, string marker) { while (marker.Length > nexayw.uugero(0)) return utooap(productCodes.ToList(), key); return utooap((IEnumerable<string>) new string[]{productCodes[nexayw.uugero(0)]}, key); }
        internal static bool utooap(IEnumerable<string> productCodes, string key) { return ValidateStepOne(productCodes.ToArray(), key); }
        static bool ValidateStepOne(string[] productCodes, string key) { return ValidateStepTwo(productCodes, key); }
        static bool ValidateStepTwo(string[] productCodes, string key) { return ValidateStepThree(productCodes, key); }
        static bool ValidateStepThree(string[] productCodes, string key) { return ValidateStepFour(productCodes, key); }
        /// <summary>
        /// The salted string built here is handed to ValidateStepFive, which ignores it, so the
        /// time-based part cannot change the outcome.
        /// </summary>
        static bool ValidateStepFour(string[] productCodes, string key) { string combined = (productCodes[nexayw.uugero(0)] + nexayx.ecopfq("",58298) + key) + nexayx.ecopfq("",62618); string copy = combined; ulong seed = (ulong) nexayw.zmm(2); seed %= (ulong) nexayw.uugero(50); return ValidateStepFive(combined + seed.ToString() + DateTime.Now.Millisecond.ToString(), productCodes.ToList(), key, copy); }
        static bool ValidateStepFive(string salt, List<string> productCodes, string key, string combined) { return ValidateStepSix(productCodes.ToArray(), key); }
        static bool ValidateStepSix(string[] productCodes, string key) { return ValidateKey(productCodes, key); }
        static bool ValidateKey(string[] productCodes, string key)
        {
            string terms, productCode, edition, signature;
            bool isEmpty = string.IsNullOrWhiteSpace(key);
            // Blank or whitespace keys exit early with the same result every failed check below
            // uses.
            if (isEmpty) { return nexayw.uugero(0) != 0; }
            string[] parts = utooap(key, (char) nexayw.uugero(51));
            // The key must split into exactly the expected number of fields before any of them is
            // indexed.
            if (parts.Length != nexayw.uugero(6)) { return nexayw.uugero(0) != 0; }
            string serial = parts[nexayw.uugero(33)];
            terms = parts[nexayw.uugero(32)];
            edition = parts[nexayw.uugero(2)];
            productCode = parts[nexayw.uugero(0)];
            // Base signature over the four joined fields; the key is rejected unless a fixed field
            // holds exactly this hash.
            signature = HashSegment(productCode + nexayx.ecopfq("",59624) + terms + nexayx.ecopfq("",59624) + edition + nexayx.ecopfq("",59624) + serial);
            if (parts[nexayw.uugero(5)] != signature) { return nexayw.uugero(0) != 0; }
            // Each later step appends a separator and a new hash, then splits the growing
            // signature and compares one segment with another key field. Every check therefore
            // depends on all the earlier ones.
            signature = signature + nexayx.ecopfq("",57924) + HashReversed(signature);
            if (parts[nexayw.uugero(20)] != utooap(signature, (char) nexayw.uugero(51))[nexayw.uugero(2)]) { return nexayw.uugero(0) != 0; }
            signature = signature + nexayx.ecopfq("",57924) + HashMedium(signature + edition);
            if (parts[nexayw.uugero(1)] != utooap(signature, (char) nexayw.uugero(51))[nexayw.uugero(5)]) { return nexayw.uugero(0) != 0; }
            // The culture-sensitive string.Compare picks the input: editions sorting before the
            // constant hash the signature again, others hash the terms.
            signature = signature + nexayx.ecopfq("",57924) + HashShort(productCode + HashSegment(signature + edition + (string.Compare(edition, nexayx.ecopfq("",57407)) < 0 ? signature : terms)));
            if (parts[nexayw.uugero(34)] != utooap(signature, (char) nexayw.uugero(51))[nexayw.uugero(20)]) { return nexayw.uugero(0) != 0; }
            if (terms.StartsWith(nexayx.ecopfq("",58999)))
            {
                terms = terms.Substring(nexayw.uugero(20));
                // The remaining terms text is reversed and parsed as DateTime ticks.
                // Convert.ToInt64 throws FormatException on non-numeric text.
                DateTime expiry = new DateTime(Convert.ToInt64(new string(terms.Reverse().ToArray())), (DateTimeKind) nexayw.uugero(37));
                // Expiry is compared with local time, so a passed expiry throws instead of
                // returning false.
                if (DateTime.Now > expiry) { throw new Exception(nexayx.ecopfq("",59675) + expiry.ToString() + nexayx.ecopfq("",59786)); }
            }
            else if (terms.StartsWith(nexayx.ecopfq("",60338)))
            {
                terms = terms.Substring(nexayw.uugero(20));
                DateTime updatesUntil = new DateTime(Convert.ToInt64(new string(terms.Reverse().ToArray())), (DateTimeKind) nexayw.uugero(37));
                DateTime buildDate = DateTime.MinValue;
                // If the link timestamp cannot be read, buildDate stays at MinValue and the
                // updates-until check below always passes.
                try { buildDate = GetLinkerTimestamp(Installation.eajnpe()); } catch (Exception) { }
                if (buildDate > updatesUntil) { throw new Exception(string.Format(nexayx.ecopfq("",61881), updatesUntil, Installation.eajnpe().GetName().Version.ToString(), buildDate)); }
            }
            else if (terms.StartsWith(nexayx.ecopfq("",57913)))
            {
                // Terms with this prefix are always rejected by an exception.
                throw new Exception(nexayx.ecopfq("",60114));
            }
            // Final gate: all signature checks passed, and the product code must match a listed
            // code exactly, with case-sensitive default equality.
            return productCodes.Contains(productCode);
        }
        /// <summary>
        /// Reads a header block from the assembly file on disk and takes a 32-bit offset from it.
        /// It then reads a seconds count at a position past that offset and adds it to a fixed
        /// epoch. The UTC result is converted to the given zone, or to the local zone. File or
        /// parsing errors propagate; ValidateKey swallows them.
        /// </summary>
        static DateTime GetLinkerTimestamp(this Assembly assembly, TimeZoneInfo timeZone = null) { string path = assembly.Location; byte[] buffer = new byte[nexayw.uugero(52)]; using (FileStream stream = new FileStream(path, (FileMode) nexayw.uugero(20), (FileAccess) nexayw.uugero(2)))  { stream.Read(buffer, nexayw.uugero(0), nexayw.uugero(52)); }; int headerOffset = BitConverter.ToInt32(buffer, nexayw.uugero(53)); int secondsSinceEpoch = BitConverter.ToInt32(buffer, (headerOffset + nexayw.uugero(6))); DateTime epoch = new DateTime(nexayw.uugero(54), nexayw.uugero(2), nexayw.uugero(2), nexayw.uugero(0), nexayw.uugero(0), nexayw.uugero(0), (DateTimeKind) nexayw.uugero(2)); DateTime linkTimeUtc = epoch.AddSeconds(secondsSinceEpoch); TimeZoneInfo target = (timeZone ?? TimeZoneInfo.Local); TimeZoneInfo zone = target; return TimeZoneInfo.ConvertTimeFromUtc(linkTimeUtc, zone); }
    }
}
