/*
 * Checks product license keys and provides the Base32 codec and the string hashes that those
 * checks use. A key is split on the character from ConstantTable.Int(97) into eight logical
 * elements: three leading parts, a middle group that is rejoined, and four trailing parts. The
 * validators then decode a day count from element 5 to get an expiry date, compare it with
 * BuildInfo.CompileTimeDate, and match hash or checksum parts against values they recompute from
 * the other elements. Each validator first copies the product's salt array into the shared static
 * salt field, and several hash helpers read that field, so those helpers give meaningful results
 * only after a validator has set it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static partial class LicenseHelper
    {
        /// <summary>
        /// Converts between bytes and a 32-symbol alphabet by passing bits through an int buffer,
        /// five bits per symbol. Decoding is the exact inverse of encoding for the symbol bits. For
        /// example, the byte 0x61 encodes to "ME" plus padding, and "ME" decodes back to that byte.
        /// </summary>
        internal static class Base32Encoding
        {
            /// <summary>
            /// Symbol table indexed by a five-bit value. It is filled in the static constructor.
            /// </summary>
            private static readonly char[] _base32Map;
            /// <summary>
            /// Equals 31 for the 32-entry map, so it keeps only the low five bits of a value.
            /// </summary>
            private static readonly int _inputMask;
            /// <summary>
            /// Number of bits each symbol carries. The static constructor computes 5 for the
            /// 32-entry map.
            /// </summary>
            private static readonly int _bitsRequired;

            /// <summary>
            /// Inverse of _base32Map, from symbol to index. Its keys are upper case only, which is
            /// why decoding upper-cases its input first.
            /// </summary>
            private static Dictionary<char, int> _reverseLookupMap;

            /// <summary>
            /// Separator that FromBase32String strips before decoding.
            /// </summary>
            private const string PAD = "-";

            /// <summary>
            /// Builds both lookup tables from one alphabet string, so the forward map and the
            /// reverse map always agree.
            /// </summary>
            static Base32Encoding()
            {
                _reverseLookupMap = new Dictionary<char, int>();
                _base32Map = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567".ToCharArray();
                _bitsRequired = log2RoundUp(_base32Map.Length);
                _inputMask = _base32Map.Length - 1;
                for (var i = 0; i < _base32Map.Length; i++)
                {
                    _reverseLookupMap[_base32Map[i]] = i;
                }
            }

            /// <summary>
            /// Counts the trailing zero bits of i with a binary search over shifts, and returns 32
            /// for zero. For a power of two this is its log2. Trace for 32: shifting by 16 and then
            /// by 8 stays nonzero, so result goes 31, 15, 7; shifting by 4 overflows to zero and is
            /// skipped; shifting by 2 reaches the sign bit, giving 5; the final shifted bit is
            /// zero, so 5 is returned.
            /// </summary>
            private static int log2RoundUp(int i)
            {
                if (i == 0)
                {
                    return 32;
                }

                var result = 31;

                var n = i << 16;
                if (n != 0)
                {
                    result -= 16;
                    i = n;
                }

                n = i << 8;
                if (n != 0)
                {
                    result -= 8;
                    i = n;
                }

                n = i << 4;
                if (n != 0)
                {
                    result -= 4;
                    i = n;
                }

                n = i << 2;
                if (n != 0)
                {
                    result -= 2;
                    i = n;
                }

                return result - (int)((uint)(i << 1) >> 31);
            }

            internal static byte[] FromBase32String(string str)
            {
                // Trims the input, then removes separators and any characters matched by the
                // pattern, so formatting marks do not reach the lookup.
                str = str.Trim().Replace(PAD, "");
                str = Regex.Replace(str, StringTable.Get("", 62787), "");
                // Upper-casing lets lower-case symbols decode, since the reverse map holds only
                // upper-case keys.
                str = str.ToUpper();
                if (str.Length == 0)
                {
                    return new byte[0];
                }

                // Rounds down, so trailing bits that do not fill a whole byte are dropped. For
                // example, 13 symbols give 65 bits and so 8 bytes, and the spare bit is ignored.
                var outputByteCount = str.Length * _bitsRequired / 8;
                var returnArray = new byte[outputByteCount];

                var bitBuffer = 0;
                var bitBufferCount = 0;

                var strIn = str.ToCharArray();

                int i = 0, j = 0;
                // Each symbol shifts five bits into the buffer, and a byte is written as soon as
                // eight or more bits are waiting. The count never exceeds 12, so older bits pushed
                // out of the top of the int are never needed. Example: "ME" gives 12 << 5 | 4 =
                // 388 with 10 bits waiting, and 388 >> 2 writes byte 97.
                while (i < strIn.Length)
                {
                    var currentChar = strIn[i];
                    // Any character left after cleaning that is not in the alphabet aborts the
                    // decode with Base32EncodingException.
                    if (!_reverseLookupMap.ContainsKey(currentChar))
                    {
                        throw new Base32EncodingException("Unexpected character: " + currentChar);
                    }
                    bitBuffer = bitBuffer << _bitsRequired;
                    bitBuffer |= _reverseLookupMap[currentChar] & _inputMask;
                    bitBufferCount += _bitsRequired;

                    if (bitBufferCount >= 8)
                    {
                        // The (byte) cast keeps only the eight bits just above the bits still
                        // waiting. The higher, already-written bits are discarded by the cast.
                        returnArray[j++] = (byte)(bitBuffer >> (bitBufferCount - 8));
                        bitBufferCount -= 8;
                    }

                    i++;
                }
                return returnArray;
            }

            internal static string ToBase32String(byte[] input, bool noPadding = false)
            {
                // An empty array gives an empty string, with no padding.
                if (input.Length == 0)
                {
                    return "";
                }

                // Inputs at or above the size limit from ConstantTable are rejected before any
                // encoding starts.
                if (input.Length >= ConstantTable.Int(1687))
                {
                    throw new ArgumentOutOfRangeException(StringTable.Get("", 63018));
                }

                // Capacity hint of ceil(bits / 5). For example, 8 bytes give 64 bits and need 13
                // symbols.
                var outputLength = (input.Length * 8 + _bitsRequired - 1) / _bitsRequired; //rounded up
                var returnArray = new StringBuilder(outputLength);

                int bitBuffer = input[0];
                var bitsInBuffer = 8;
                var nextByteToBuffer = 1;

                // Keeps at least five bits waiting by pulling in the next byte. Once the input
                // runs out, the remaining bits are shifted left with zero bits so that the last
                // symbol is complete. Trace for the single byte 97: (97 >> 3) & 31 = 12 gives 'M'
                // with 3 bits left; then 97 << 2 = 388, and 388 & 31 = 4 gives 'E'.
                while (bitsInBuffer > 0 || nextByteToBuffer < input.Length)
                {
                    if (bitsInBuffer < _bitsRequired)
                    {
                        if (nextByteToBuffer < input.Length)
                        {
                            bitBuffer = bitBuffer << 8;
                            bitBuffer = bitBuffer | (input[nextByteToBuffer++] & 255);
                            bitsInBuffer += 8;
                        }
                        else
                        {
                            var bitsToAdd = _bitsRequired - bitsInBuffer;
                            bitBuffer = bitBuffer << bitsToAdd;
                            bitsInBuffer += bitsToAdd;
                        }
                    }

                    // Takes the top five of the waiting bits as the symbol index. The mask drops
                    // older bits that remain higher in the int.
                    var outputIndex = (bitBuffer >> (bitsInBuffer - _bitsRequired)) & _inputMask;
                    bitsInBuffer -= _bitsRequired;

                    returnArray.Append(_base32Map[outputIndex]);
                }

                if (noPadding == false)
                {
                    // Pads up to a multiple of eight characters. The value is between 1 and 8, and
                    // 8 means the length is already aligned, so zero characters are added. For
                    // example, "ME" gets six padding characters and 13 symbols get three.
                    var extraCharacters = 8 - (returnArray.Length % 8);
                    if (extraCharacters > 0)
                    {
                        returnArray.Append(new string((char)ConstantTable.Int(108), extraCharacters == 8 ? 0 : extraCharacters));
                    }
                }
                return returnArray.ToString();
            }

            /// <summary>
            /// Thrown only by FromBase32String, for characters outside the alphabet.
            /// </summary>
            private class Base32EncodingException : Exception
            {
                internal Base32EncodingException(string message) : base(message)
                {
                }
            }
        }

        /// <summary>
        /// Maps a normalized product code to its help text and falls back to a default text for any
        /// other code. The error messages in the validators use it.
        /// </summary>
        private static string GetLicenseHelpText(string productCode)
        {
            if (productCode == StringTable.Get("", 62791))
            {
                return StringTable.Get("", 63699);
            }

            if (productCode == StringTable.Get("", 59535))
            {
                return StringTable.Get("", 62044);
            }

            if (productCode == StringTable.Get("", 61575))
            {
                return StringTable.Get("", 63474);
            }

            if (productCode == StringTable.Get("", 59386))
            {
                return StringTable.Get("", 61071);
            }

            return StringTable.Get("", 63528);
        }

        /// <summary>
        /// Returns the same text for every product. The productCode argument is ignored.
        /// </summary>
        private static string GetRenewalText(string productCode)
        {
            return StringTable.Get("", 57609);
        }

        /// <summary>
        /// Maps a product code to upgrade text and falls back to a default for codes not listed.
        /// </summary>
        private static string GetUpgradeText(string productCode)
        {
            if (productCode == StringTable.Get("", 58668))
            {
                return StringTable.Get("", 61326);
            }

            if (productCode == StringTable.Get("", 60648))
            {
                return StringTable.Get("", 63339);
            }

            if (productCode == StringTable.Get("", 58112))
            {
                return StringTable.Get("", 58450);
            }

            if (productCode == StringTable.Get("", 60987))
            {
                return StringTable.Get("", 57479);
            }

            return StringTable.Get("", 61268);
        }

        /// <summary>
        /// Returns the build timestamp from BuildInfo. The assembly argument is not read.
        /// </summary>
        public static DateTime GetCompileTimeDate(Assembly assembly)
        {
            return BuildInfo.CompileTimeDate;
        }

        /// <summary>
        /// Returns true only when every check passes. messageIfInvalid is set only for an unknown
        /// product, too few parts, a wrong prefix, a build date after the key's expiry, or a decode
        /// failure whose message matches; every other failure returns false with the message left
        /// null.
        /// </summary>
        internal static bool ValidateLicenseKey(string licenseKey, string productCode, Assembly assembly, out string messageIfInvalid)
        {
            messageIfInvalid = null;
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return false;
            }

            // Strips the characters matched by the pattern from the key before any comparison, so
            // the prefix and split checks see the cleaned key.
            licenseKey = Regex.Replace(licenseKey, StringTable.Get("", 58997), "");

            // Normalizes the code by upper-casing it with the invariant culture, trimming it and
            // substituting one separator string, so it can be compared with the key's prefix.
            productCode = productCode.ToUpperInvariant().Trim().Replace(StringTable.Get("", 59910), StringTable.Get("", 60190));
            if (!licenseKey.StartsWith(productCode))
            {
                return false;
            }

            if (!salts.ContainsKey(productCode))
            {
                messageIfInvalid = StringTable.Get("", 58435) + productCode;
                return false;
            }

            // Sets the shared salt field before any hash helper can run for this product.
            salt = salts[productCode];
            var liceseElements = new string[8];
            // Puts the original separator back at its first occurrence only, so the key's prefix
            // matches the raw form before the key is split.
            licenseKey = ReplaceFirst(licenseKey, StringTable.Get("", 60190), StringTable.Get("", 59910));
            var split = licenseKey.Split((char)ConstantTable.Int(97));
            // At least nine parts are needed: three leading parts, a middle of length minus seven
            // parts, and four trailing parts. With exactly nine parts, elements 4 to 7 come from
            // split[5] to split[8] and the middle is built from split[3] and split[4].
            if (split.Count() < 9)
            {
                messageIfInvalid = string.Concat(StringTable.Get("", 62452), GetProductName(productCode), StringTable.Get("", 63555), licenseKey, StringTable.Get("", 62234));
                return false;
            }

            if (split[0] != productCode)
            {
                messageIfInvalid = string.Concat(StringTable.Get("", 59196), GetProductName(productCode), StringTable.Get("", 60124), licenseKey, StringTable.Get("", 62121));
                return false;
            }

            liceseElements[0] = split[0];
            liceseElements[1] = split[1];
            liceseElements[2] = split[2];
            // The middle may itself contain delimiter characters, so every part between the
            // leading and trailing groups is rejoined with the separator string.
            liceseElements[3] = string.Join(StringTable.Get("", 59910), split.Skip(3).Take(split.Length - 7));
            liceseElements[4] = split[split.Length - 4];
            liceseElements[5] = split[split.Length - 3];
            liceseElements[6] = split[split.Length - 2];
            liceseElements[7] = split[split.Length - 1];
            // The decoder receives the middle with its characters in reverse order, and element 3
            // is replaced by that reversed text.
            var x = string.Join("", liceseElements[3].Reverse());
            liceseElements[3] = x;

            var decoder = new LicenseDecoder();
            // The lookup runs outside the try block, so a product that is in salts but missing
            // from licenseKeys throws KeyNotFoundException to the caller.
            decoder.Key = licenseKeys[productCode];

            try
            {
                var licenseData = decoder.Decode(x, null, null);
                // The decoded Number must parse as an int. If it does not, the FormatException is
                // caught below and the method returns false.
                var exp = int.Parse(licenseData.Number);
                var expStr = liceseElements[5];
                var isSubscription = expStr[0] == ConstantTable.Int(129);
                double day = BitConverter.ToDouble(Base32Encoding.FromBase32String(expStr.Substring(1)), 0);
                DateTime date = DateTime.Parse(StringTable.Get("", 57636));
                var date2 = date.AddDays(day);
                // If the build is newer than the expiry date, the key is rejected with a message
                // built from the product name, the expiry date, the assembly version, the build
                // date, and the renewal and upgrade texts.
                if (BuildInfo.CompileTimeDate > date2)
                {
                    var version = assembly.GetName().Version.ToString();
                    var compileDate = BuildInfo.CompileTimeDate;
                    string[] tokens2 =
                    {
                        StringTable.Get("", 62452), GetProductName(productCode), StringTable.Get("", 61673), date2.ToString(StringTable.Get("", 61540)),
                        StringTable.Get("", 62290), version, StringTable.Get("", 59347), GetProductName(productCode), StringTable.Get("", 61087),
                        compileDate.ToString(StringTable.Get("", 61540)), StringTable.Get("", 63053), GetRenewalText(productCode),
                        StringTable.Get("", 57808), GetUpgradeText(productCode), StringTable.Get("", 61475)
                    };
                    messageIfInvalid = string.Concat(tokens2);
                    return false;
                }

                // Element 1 must end with the decimal text of the decoded number.
                if (!liceseElements[1].EndsWith(exp.ToString()))
                {
                    return false;
                }

                // Takes the last three sub-parts of element 7, split on the character from
                // ConstantTable.Int(3), and rejoins them into a date string. That date must lie
                // within the configured day tolerance of the expiry date on either side.
                var prodVer = string.Join(StringTable.Get("", 60190), liceseElements[7].Split((char)ConstantTable.Int(3)).Reverse().Take(3).Reverse().ToArray());
                var timeSpan = DateTime.ParseExact(prodVer, StringTable.Get("", 61540), CultureInfo.InvariantCulture) - date2;

                if (Math.Abs(timeSpan.TotalDays) > ConstantTable.Double(25))
                {
                    return false;
                }

                // Subscription keys also need a decoded expiry date within the same tolerance, and
                // element 7 must contain the marker text.
                if (isSubscription)
                {
                    var supportDate = licenseData.ExpiryDate;
                    if (!supportDate.HasValue)
                    {
                        return false;
                    }

                    timeSpan = supportDate.Value - date2;
                    if (Math.Abs(timeSpan.TotalDays) > ConstantTable.Double(25))
                    {
                        return false;
                    }

                    if (!liceseElements[7].Contains(StringTable.Get("", 57710)))
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                if (e.Message.Contains(StringTable.Get("", 63358)))
                {
                    var prodVer = string.Join(StringTable.Get("", 60190), liceseElements[7].Split((char)ConstantTable.Int(3)).Reverse().Take(3).Reverse().ToArray());
                    string[] tokens2 =
                    {
                        StringTable.Get("", 62452), GetProductName(productCode), StringTable.Get("", 62888), prodVer,
                        StringTable.Get("", 62821), GetLicenseHelpText(productCode), StringTable.Get("", 61978)
                    };
                    messageIfInvalid = string.Concat(tokens2);
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Follows the same parsing and date checks as ValidateLicenseKey, but replaces the suffix
        /// test on element 1 with a checksum comparison. It catches only DecodeException, so parse,
        /// Base32 or index failures inside the try propagate to the caller.
        /// </summary>
        internal static bool ValidateLicenseKey2(string licenseKey, string productCode, Assembly assembly, out string messageIfInvalid)
        {
            messageIfInvalid = null;
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return false;
            }

            licenseKey = Regex.Replace(licenseKey, StringTable.Get("", 62844), "");

            productCode = productCode.ToUpperInvariant().Trim().Replace(StringTable.Get("", 60580), StringTable.Get("", 59051));
            if (!licenseKey.StartsWith(productCode))
            {
                return false;
            }

            if (!salts.ContainsKey(productCode))
            {
                messageIfInvalid = StringTable.Get("", 60615) + productCode;
                return false;
            }

            // The shared salt set here is read later by getHash43 when the checksum is verified.
            salt = salts[productCode];
            var liceseElements = new string[8];
            licenseKey = ReplaceFirst(licenseKey, StringTable.Get("", 59051), StringTable.Get("", 60580));
            var split = licenseKey.Split((char)ConstantTable.Int(97));
            if (split.Count() < 9)
            {
                messageIfInvalid = string.Concat(StringTable.Get("", 58781), GetProductName(productCode), StringTable.Get("", 58084), licenseKey, StringTable.Get("", 58419));
                return false;
            }

            if (split[0] != productCode)
            {
                string[] tokens =
                {
                    StringTable.Get("", 61550), GetProductName(productCode), StringTable.Get("", 61921), GetProductName(productCode),
                    StringTable.Get("", 60846), licenseKey, StringTable.Get("", 61380)
                };
                messageIfInvalid = string.Concat(tokens);
                return false;
            }

            liceseElements[0] = split[0];
            liceseElements[1] = split[1];
            liceseElements[2] = split[2];
            liceseElements[3] = string.Join(StringTable.Get("", 60580), split.Skip(3).Take(split.Length - 7));
            liceseElements[4] = split[split.Length - 4];
            liceseElements[5] = split[split.Length - 3];
            liceseElements[6] = split[split.Length - 2];
            liceseElements[7] = split[split.Length - 1];
            var x = string.Join("", liceseElements[3].Reverse());
            liceseElements[3] = x;

            var decoder = new LicenseDecoder();
            decoder.Key = licenseKeys[productCode];

            try
            {
                var licenseData = decoder.Decode(x, null, null);
                var exp = int.Parse(licenseData.Number);
                var checksum = licenseData.Checksum;
                var part1 = liceseElements[1];
                var part6 = liceseElements[6];
                var expStr = liceseElements[5];
                var isSubscription = expStr[0] == ConstantTable.Int(129);
                double day = BitConverter.ToDouble(Base32Encoding.FromBase32String(expStr.Substring(1)), 0);
                DateTime date = DateTime.Parse(StringTable.Get("", 60644));
                var date2 = date.AddDays(day);
                if (BuildInfo.CompileTimeDate > date2)
                {
                    var version = assembly.GetName().Version.ToString();
                    var compileDate = BuildInfo.CompileTimeDate;
                    // Builds the expiry message from one format string. The build date is passed
                    // unformatted, so it appears in the current culture's default form.
                    messageIfInvalid = string.Format(StringTable.Get("", 58529),
                        GetProductName(productCode), date2.ToString(StringTable.Get("", 58904)), version, GetProductName(productCode),
                        compileDate, GetRenewalText(productCode), GetUpgradeText(productCode));
                    return false;
                }

                // The checksum input joins, with the separator, the salt entry at exp % 4, the
                // number, elements 1 and 6, the raw element 5 and the expiry date formatted with
                // the invariant culture. The salt array therefore needs at least four entries, and
                // a negative number gives a negative remainder whose index throws.
                string[] tokens2 =
                {
                    salts[productCode][exp % 4].ToString(), StringTable.Get("", 59051), exp.ToString(), StringTable.Get("", 59051),
                    part1, StringTable.Get("", 59051), part6, StringTable.Get("", 59051), expStr, StringTable.Get("", 59051),
                    date2.ToString(StringTable.Get("", 58904), CultureInfo.InvariantCulture)
                };
                // Hashes twice, first with getHash2 and then with getHash43 over that result, and
                // compares the five-character output with the decoder's Checksum.
                if (getHash43(getHash2(string.Concat(tokens2))) != checksum)
                {
                    return false;
                }

                var prodVer = string.Join(StringTable.Get("", 59051), liceseElements[7].Split((char)ConstantTable.Int(3)).Reverse().Take(3).Reverse().ToArray());
                var timeSpan = DateTime.ParseExact(prodVer, StringTable.Get("", 58904), CultureInfo.InvariantCulture) - date2;

                if (Math.Abs(timeSpan.TotalDays) > ConstantTable.Double(25))
                {
                    return false;
                }

                if (isSubscription)
                {
                    var supportDate = licenseData.ExpiryDate;
                    if (!supportDate.HasValue)
                    {
                        return false;
                    }

                    timeSpan = supportDate.Value - date2;
                    if (Math.Abs(timeSpan.TotalDays) > ConstantTable.Double(25))
                    {
                        return false;
                    }

                    if (!liceseElements[7].Contains(StringTable.Get("", 57662)))
                    {
                        return false;
                    }
                }
            }
            catch (DecodeException e)
            {
                if (e.Message.Contains(StringTable.Get("", 61222)))
                {
                    var prodVer = string.Join(StringTable.Get("", 59051), liceseElements[7].Split((char)ConstantTable.Int(3)).Reverse().Take(3).Reverse().ToArray());
                    string[] tokens2 =
                    {
                        StringTable.Get("", 58781), GetProductName(productCode), StringTable.Get("", 59697), prodVer,
                        StringTable.Get("", 62235), GetLicenseHelpText(productCode), StringTable.Get("", 62792)
                    };
                    messageIfInvalid = string.Concat(tokens2);
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates a key without a separate product code, using only locally computed hashes
        /// rather than LicenseDecoder. The text before the first ConstantTable.Int(3) character
        /// selects the salt.
        /// </summary>
        internal static bool ValidateLicenseKey3(string licenseKey)
        {
            string licenseKey1 = "";
            // A null key or a prefix missing from salts returns false instead of throwing.
            // Exceptions from later steps are not caught here.
            try
            {
                licenseKey1 = licenseKey.Split((char)ConstantTable.Int(3))[0];
                salt = salts[licenseKey1];
            }
            catch
            {
                return false;
            }

            var liceseElements = new string[8];
            var split = ReplaceFirst(licenseKey, StringTable.Get("", 58848), StringTable.Get("", 59887)).Split((char)ConstantTable.Int(97));
            if (split.Count() < 9)
            {
                return false;
            }

            liceseElements[0] = split[0];
            liceseElements[1] = split[1];
            liceseElements[2] = split[2];
            liceseElements[3] = string.Join(StringTable.Get("", 59887), split.Skip(3).Take(split.Length - 7));
            liceseElements[4] = split[split.Length - 4];
            liceseElements[5] = split[split.Length - 3];
            liceseElements[6] = split[split.Length - 2];
            liceseElements[7] = split[split.Length - 1];

            var expStr = liceseElements[5];
            DateTime date = DateTime.Parse(StringTable.Get("", 60100));
            // Decodes the expiry in the same way as the other validators. Malformed Base32 or
            // fewer than 8 decoded bytes throw out of this method.
            double day = BitConverter.ToDouble(Base32Encoding.FromBase32String(expStr.Substring(1)), 0);
            var date2 = date.AddDays(day);
            if (BuildInfo.CompileTimeDate > date2)
            {
                return false;
            }

            // The number is the regex match on the last sub-part of element 1. If nothing matches,
            // the match value is empty and int.Parse throws.
            var exp = int.Parse(Regex.Match(liceseElements[1].Split((char)ConstantTable.Int(3)).Last(), StringTable.Get("", 58882)).Value);
            // The first sub-part of element 7 must equal convertformat applied to elements 0 to 6
            // joined with the separator.
            var hash = convertformat(string.Join(StringTable.Get("", 59887), liceseElements.Take(7)));
            if (hash != liceseElements[7].Split((char)ConstantTable.Int(3))[0])
            {
                return false;
            }

            // After the hash check, element 7 keeps only its remaining sub-parts, and element 4 is
            // replaced by a fixed string before the signature is recomputed. Both changes have to
            // happen before the join below, because the signature was computed over that altered
            // form.
            liceseElements[7] = string.Join(StringTable.Get("", 58848), liceseElements[7].Split((char)ConstantTable.Int(3)).Skip(1).ToArray());
            var signature = liceseElements[4];
            liceseElements[4] = StringTable.Get("", 58848);
            // The signature must equal getHash2 of all eight joined elements followed by getHash3
            // of the number formatted with the table's format string.
            if (signature != getHash2(string.Join(StringTable.Get("", 59887), liceseElements) + getHash3(exp.ToString(StringTable.Get("", 57939)))))
            {
                return false;
            }

            var part1 = liceseElements[1];
            var part6 = liceseElements[6];
            string[] tokens =
            {
                salts[licenseKey1][exp % 4].ToString(), StringTable.Get("", 58848), exp.ToString(), StringTable.Get("", 58848),
                part1, StringTable.Get("", 58848), part6, StringTable.Get("", 58848), expStr, StringTable.Get("", 58848),
                date2.ToString(StringTable.Get("", 58045))
            };
            liceseElements[2] = getHash2(string.Concat(tokens));
            return true;
        }

        /// <summary>
        /// Runs the same salt lookup, date, hash-prefix and sub-part steps as ValidateLicenseKey3,
        /// then recomputes the checksum from the salt entry, number, elements 1 and 6, element 5
        /// and the date, and compares it with element 2.
        /// </summary>
        internal static bool ValidateLicenseKey4(string licenseKey)
        {
            string licenseKey1 = "";
            try
            {
                licenseKey1 = licenseKey.Split((char)ConstantTable.Int(3))[0];
                salt = salts[licenseKey1];
            }
            catch
            {
                return false;
            }

            var liceseElements = new string[8];
            var split = ReplaceFirst(licenseKey, StringTable.Get("", 58655), StringTable.Get("", 57832)).Split((char)ConstantTable.Int(97));
            if (split.Count() < 9)
            {
                return false;
            }

            liceseElements[0] = split[0];
            liceseElements[1] = split[1];
            liceseElements[2] = split[2];
            liceseElements[3] = string.Join(StringTable.Get("", 57832), split.Skip(3).Take(split.Length - 7));
            liceseElements[4] = split[split.Length - 4];
            liceseElements[5] = split[split.Length - 3];
            liceseElements[6] = split[split.Length - 2];
            liceseElements[7] = split[split.Length - 1];

            var expStr = liceseElements[5];
            DateTime date = DateTime.Parse(StringTable.Get("", 60086));
            double day = BitConverter.ToDouble(Base32Encoding.FromBase32String(expStr.Substring(1)), 0);
            var date2 = date.AddDays(day);
            if (BuildInfo.CompileTimeDate > date2)
            {
                return false;
            }

            var exp = int.Parse(Regex.Match(liceseElements[1].Split((char)ConstantTable.Int(3)).Last(), StringTable.Get("", 57824)).Value);
            var hash = convertformat(string.Join(StringTable.Get("", 57832), liceseElements.Take(7)));
            if (hash != liceseElements[7].Split((char)ConstantTable.Int(3))[0])
            {
                return false;
            }

            liceseElements[7] = string.Join(StringTable.Get("", 58655), liceseElements[7].Split((char)ConstantTable.Int(3)).Skip(1).ToArray());

            var part1 = liceseElements[1];
            var part6 = liceseElements[6];
            var checksum = liceseElements[2];
            string[] tokens =
            {
                salts[licenseKey1][exp % 4].ToString(), StringTable.Get("", 58655), exp.ToString(), StringTable.Get("", 58655),
                part1, StringTable.Get("", 58655), part6, StringTable.Get("", 58655), expStr, StringTable.Get("", 58655),
                date2.ToString(StringTable.Get("", 61712))
            };
            liceseElements[2] = getHash2(string.Concat(tokens));
            if (liceseElements[2] != checksum)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Like the other helpers below, this one folds each character into a 64-bit value by
        /// adding it and then multiplying, and the arithmetic wraps modulo 2^64 in the default
        /// unchecked context. Here characters are read front to back, and salt[1] is XORed in
        /// before the bytes are Base32 encoded.
        /// </summary>
        private static string getHash(string str)
        {
            ulong hash = (ulong)ConstantTable.Long(96);
            var n = 0;
            while (n < str.Length)
            {
                hash = hash + str[n];
                hash *= (ulong)ConstantTable.Long(97);
                n++;
            }

            // Eight bytes encode to 13 symbols plus three padding characters, so the first five
            // characters are pure symbols taken from the first 25 bits of the byte array.
            return string.Concat(Base32Encoding.ToBase32String(BitConverter.GetBytes(hash ^ (ulong)salt[1]), false), StringTable.Get("", 62401)).Substring(0, 5);
        }

        /// <summary>
        /// Reads characters from the last to the first and uses no salt, so its result depends only
        /// on the string.
        /// </summary>
        private static string getHash2(string str)
        {
            ulong hash = (ulong)ConstantTable.Long(98);
            var n = 0;
            while (n < str.Length)
            {
                hash = hash + str[str.Length - 1 - n];
                hash *= (ulong)ConstantTable.Long(99);
                n++;
            }

            return string.Concat(Base32Encoding.ToBase32String(BitConverter.GetBytes(hash), false), StringTable.Get("", 60641)).Substring(0, 5);
        }

        /// <summary>
        /// Produces decimal or other text from the format string instead of Base32, cut to 17
        /// characters after the suffix is appended.
        /// </summary>
        private static string getHash4(string str)
        {
            ulong hash = (ulong)ConstantTable.Long(100);
            var n = 0;
            while (n < str.Length)
            {
                hash = hash + str[n];
                hash *= (ulong)ConstantTable.Long(101);
                n++;
            }

            return (hash.ToString(StringTable.Get("", 57901)) + StringTable.Get("", 61517)).Substring(0, 17);
        }

        /// <summary>
        /// Its seed is offset by salt[3], so the same string hashes differently per product. The
        /// output is cut to 8 characters.
        /// </summary>
        private static string getHash3(string str)
        {
            ulong hash = (ulong)(ConstantTable.Long(102) + salt[3]);
            var n = 0;
            while (n < str.Length)
            {
                hash = hash + str[n];
                hash *= (ulong)ConstantTable.Long(103);
                n++;
            }

            return (hash.ToString(StringTable.Get("", 61261)) + StringTable.Get("", 57479)).Substring(0, 8);
        }

        /// <summary>
        /// Adds salt[0] before each character, so the salt's effect grows with the string's length.
        /// </summary>
        private static string getHash43(string str)
        {
            ulong hash = (ulong)ConstantTable.Long(104);
            var n = 0;
            while (n < str.Length)
            {
                hash += (ulong)salt[0];
                hash = hash + str[n];
                hash *= (ulong)ConstantTable.Long(105);
                n++;
            }

            return string.Concat(Base32Encoding.ToBase32String(BitConverter.GetBytes(hash), false), StringTable.Get("", 59492)).Substring(0, 5);
        }

        /// <summary>
        /// Its seed combines salt[3] and salt[0], which makes it differ from getHash3 for the same
        /// product. ValidateLicenseKey3 and ValidateLicenseKey4 use it for the hash prefix of
        /// element 7.
        /// </summary>
        private static string convertformat(string str)
        {
            ulong hash = (ulong)(ConstantTable.Long(102) + salt[3] - salt[0]);
            var n = 0;
            while (n < str.Length)
            {
                hash = hash + str[n];
                hash *= (ulong)ConstantTable.Long(106);
                n++;
            }

            return string.Concat(Base32Encoding.ToBase32String(BitConverter.GetBytes(hash), false), StringTable.Get("", 58085)).Substring(0, 5);
        }

        /// <summary>
        /// Reads from the end of the string and moves one extra position whenever the index is a
        /// multiple of salt[1]. The 64-bit result is cast to int and its absolute value is
        /// returned.
        /// </summary>
        private static int getHash6(string str)
        {
            ulong hash = (ulong)ConstantTable.Long(107);
            var n = 0;
            while (n < str.Length)
            {
                n += n % salt[1] == 0 ? 1 : 0;
                hash = hash + str[str.Length - 1 - n];
                hash *= (ulong)ConstantTable.Long(108);
                n++;
            }

            return Math.Abs((int)hash);
        }

        /// <summary>
        /// Extracts the same date that the validators read from element 7: the last part, its last
        /// three sub-parts, rejoined and parsed with the invariant culture. A blank input or any
        /// failure yields null.
        /// </summary>
        public static DateTime? ParseDate(string elem)
        {
            DateTime? ToDate = null;
            if (string.IsNullOrWhiteSpace(elem))
            {
                return ToDate;
            }

            try
            {
                var elemts = elem.Split((char)ConstantTable.Int(97));
                var ToDateCompontents = new string[8];
                ToDateCompontents[7] = elemts[elemts.Length - 1];
                var reversed = string.Join(StringTable.Get("", 61346), ToDateCompontents[7].Split((char)ConstantTable.Int(3)).Reverse().Take(3).Reverse().ToArray());
                ToDate = DateTime.ParseExact(reversed, StringTable.Get("", 58617), CultureInfo.InvariantCulture);
            }
            catch
            {
                ToDate = null;
            }

            return ToDate;
        }

        /// <summary>
        /// Replaces only the first occurrence and returns the input unchanged when there is none.
        /// For example, ReplaceFirst("a_b_c", "_", "-") gives "a-b_c". IndexOf(string) without a
        /// StringComparison compares with the current culture.
        /// </summary>
        private static string ReplaceFirst(string str, string oldValue, string newValue)
        {
            var index = str.IndexOf(oldValue);
            if (index < 0)
            {
                return str;
            }

            return str.Substring(0, index) + newValue + str.Substring(index + oldValue.Length);
        }

        /// <summary>
        /// Splits on the given character, which defaults to a hyphen.
        /// </summary>
        internal static string[] splitSect(string str, char delimiter = '-')
        {
            return str.Split(delimiter);
        }


        #region Private Fields

        /// <summary>
        /// Maps each product code to the key handed to LicenseDecoder.
        /// </summary>
        private static Dictionary<string, string> licenseKeys = new Dictionary<string, string>();
        /// <summary>
        /// Maps each product code to its salt array. The code reads indexes 0 to 3 through exp % 4,
        /// salt[0], salt[1] and salt[3].
        /// </summary>
        private static Dictionary<string, int[]> salts = new Dictionary<string, int[]>();
        /// <summary>
        /// Shared salt of the product validated most recently. Each validator overwrites it, and
        /// getHash, getHash3, getHash43, convertformat and getHash6 read whatever value it holds.
        /// </summary>
        private static int[] salt;

        #endregion Private Fields
    }
}
