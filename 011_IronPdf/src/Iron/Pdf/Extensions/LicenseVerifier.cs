/*
 * Decides whether a product is licensed by finding a key and running it through a fixed series of
 * checks. A key comes from the LicenseKey property or, failing that, from a local lookup through
 * ReadLocalLicenseKey, with hits and misses kept per product. VerifyLicenseKey runs the checks in
 * order and stops at the first failure, storing each outcome per key and product. A success also
 * sets a process-wide flag that IsLicensed returns on at once. Giving LicenseKey a new value
 * clears both the flag and the stored outcomes. The other methods wrap helpers that parse a key
 * for its expiry, details, status and content.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using IronSoftware.Exceptions;
using static IronSoftware.Logger;
#nullable enable
namespace Iron.Pdf.Extensions
{
    internal static class LicenseVerifier
    {
        /// <summary>
        /// Keyed by product.nurixl. The value is the key found locally, or "" when the lookup found
        /// nothing, so later GetLicenseKey calls skip the file reads.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string?> MachineLicenseCache = new();
        /// <summary>
        /// Only a stored true short-circuits VerifyLicenseKey. A stored false is ignored, so every
        /// check runs again and the entry is overwritten.
        /// </summary>
        private static readonly ConcurrentDictionary<(string Token, mqeqsr Product), bool> HandshakeDecisionCache = new();
        /// <summary>
        /// Once true, IsLicensed returns true for every product, not just the one verified, until
        /// LicenseKey is given a different value.
        /// </summary>
        private static bool licenseVerified = false;
        private static readonly object VerificationLock = new();
        private static string? licenseKey = null;

        /// <summary>
        /// When set to true, every license check fails
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool DisableLicenseVerification { get; set; } = false;

        public static string? LicenseKey
        {
            get => licenseKey;
            set
            {
                // Runs on every assignment, even when the value is unchanged.
                mqerck.xsvdpz();
                // Assigning the same key again keeps the verified flag and the stored outcomes, so
                // nothing is re-checked.
                if (licenseKey != value)
                {
                    licenseKey = value;
                    licenseVerified = false;
                    HandshakeDecisionCache.Clear();
                }
            }
        }

        /// <summary>
        /// Returns true with no checks once any earlier verification succeeded. Otherwise it
        /// resolves a key through GetLicenseKey and runs the full VerifyLicenseKey, discarding its
        /// message.
        /// </summary>
        public static bool IsLicensed(mqeqsr product, bool allowLegacyFallback = false)
        {
            if (DisableLicenseVerification)
            {
                return false;
            }

            lock (VerificationLock)
            {
                if (licenseVerified)
                {
                    return true;
                }
            }

            return VerifyLicenseKey(product, GetLicenseKey(product), out _, allowLegacyFallback);
        }

        /// <summary>
        /// Local checks run before the server call. Every failure from the product check onward
        /// stores false for this key and product. A disabled verifier or a missing key returns
        /// before anything is stored.
        /// </summary>
        public static bool VerifyLicenseKey(mqeqsr product, string? key, out string? message, bool allowLegacyFallback = false)
        {
            if (DisableLicenseVerification)
            {
                message = "DisableLicenseVerification is set to true";
                return false;
            }

            if (IsLicenseKeyMissing(key, product, out message))
            {
                return false;
            }
            // A stored false does not return here; it falls through so the key gets a fresh
            // chance.
            if (HandshakeDecisionCache.TryGetValue((key!, product), out bool cachedDecision))
            {
                if (cachedDecision)
                {
                    return true;
                }
            }
            if (FailsProductCheck(product, out message))
            {
                HandshakeDecisionCache.AddOrUpdate((key!, product), false, (_, _) => false);
                return false;
            }
            if (FailsRestrictionCheck(key!, product, out message))
            {
                HandshakeDecisionCache.AddOrUpdate((key!, product), false, (_, _) => false);
                return false;
            }
            if (FailsEnvironmentCheck(key!, out message))
            {
                HandshakeDecisionCache.AddOrUpdate((key!, product), false, (_, _) => false);
                return false;
            }
            if (FailsServerVerification(key!, product, out message))
            {
                // Example: with allowLegacyFallback true and a server message starting "Error
                // connecting", the failure is logged and execution continues to the legacy checks.
                // Any other message, or fallback false, stores false and returns.
                bool serverUnreachable = allowLegacyFallback && message != null && message.StartsWith("Error connecting");
                if (serverUnreachable)
                {
                    Log($"{product.nurixl} could not contact the license server, perhaps there's a firewall issue, falling back to legacy verification method", ConsoleColor.Yellow);
                }
                else
                {
                    HandshakeDecisionCache.AddOrUpdate((key!, product), false, (_, _) => false);
                    return false;
                }
            }
            // The legacy checks run both when the server accepted the key and when it could not be
            // reached.
            if (FailsLegacyKeyCheck(key!, product, out message))
            {
                HandshakeDecisionCache.AddOrUpdate((key!, product), false, (_, _) => false);
                return false;
            }
            if (FailsLegacySignatureCheck(key!, product, out message))
            {
                HandshakeDecisionCache.AddOrUpdate((key!, product), false, (_, _) => false);
                return false;
            }
            // Set before the outcome is stored, so concurrent IsLicensed callers may see success
            // slightly earlier.
            licenseVerified = true;
            HandshakeDecisionCache.AddOrUpdate((key!, product), true, (_, _) => true);
            return true;
        }

        /// <summary>
        /// Tries three spellings of the name in turn. For "X.LicenseKey" these are "X.LicenseKey",
        /// "x.licensekey" and "X_LicenseKey". The third result is returned as read, blank or null
        /// included. Any exception is logged and yields null.
        /// </summary>
        public static string? ReadLocalLicenseKey(string keyName, Assembly assembly)
        {
            try
            {
                mqeqst reader = new();
                string? key = reader.ysyykd(keyName, assembly);
                if (!string.IsNullOrWhiteSpace(key))
                {
                    return key;
                }
                key = reader.ysyykd(keyName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(key))
                {
                    return key;
                }
                return reader.ysyykd(keyName.Replace('.', '_'), assembly);
            }
            catch (Exception exception)
            {
                Log("Error while using CoreLicense.Vendor to read local license key", exception, ConsoleColor.DarkYellow);
            }
            return null;
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment()
        {
            return DevelopmentEnvironmentDetected();
        }

        /// <summary>
        /// Always false while verification is disabled; otherwise defers to mqerct.fetcqk().
        /// </summary>
        public static bool DevelopmentEnvironmentDetected()
        {
            if (!DisableLicenseVerification)
            {
                return mqerct.fetcqk();
            }

            return false;
        }

        /// <summary>
        /// A non-blank key argument takes precedence over GetLicenseKey. Fallback is passed as
        /// false, so a server connection error counts as a failure here. A failed check throws with
        /// its message, or "" if there is none.
        /// </summary>
        public static void EnsureLicensed(mqeqsr product, string? key = null)
        {
            if (DisableLicenseVerification)
            {
                throw new LicensingException(product);
            }
            string? licenseKeyToCheck = string.IsNullOrWhiteSpace(key) ? GetLicenseKey(product) : key;
            if (!VerifyLicenseKey(product, licenseKeyToCheck, out var message, false))
            {
                throw new LicensingException(message ?? "");
            }
        }

        /// <summary>
        /// Returns null for a blank key and for any exception thrown while parsing.
        /// </summary>
        public static DateTime? GetExpiryDate(string? key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }
            try
            {
                return mqercr.hssdtr(key);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Precedence is the trimmed LicenseKey property, then this product's cached lookup, then a
        /// product-specific local name, then the generic "LicenseKey" name.
        /// </summary>
        public static string? GetLicenseKey(mqeqsr product)
        {
            string? key = LicenseKey?.Trim();
            if (key != null && key != "")
            {
                Log("Using LicenseKey property as license key", ConsoleColor.Yellow);
                return key;
            }
            // A cached "" from an earlier miss is returned as-is. Callers treat it as missing,
            // just like null.
            if (MachineLicenseCache.TryGetValue(product.nurixl, out string? cachedKey))
            {
                return cachedKey;
            }
            string keyName = product.nurixl + ".LicenseKey";

            key = ReadLocalLicenseKey(keyName, product.nurixj);
            if (key != null && key != "")
            {
                MachineLicenseCache.AddOrUpdate(product.nurixl, key, (_, _) => key);
                // The assignment goes through the setter. Later calls therefore take the property
                // branch, and licenseVerified is reset when the value changes.
                LicenseKey = key;
                Log("Found license key file with v tag", ConsoleColor.Yellow);
                return key;
            }
            keyName = "LicenseKey";
            key = ReadLocalLicenseKey(keyName, product.nurixj);
            if (key != null && key != "")
            {
                MachineLicenseCache.AddOrUpdate(product.nurixl, key, (_, _) => key);
                LicenseKey = key;
                Log("Found license key file without v tag", ConsoleColor.Yellow);
                return key;
            }
            // Records the miss. This call returns null, but later calls get "" from the cache
            // without reading files.
            MachineLicenseCache.TryAdd(product.nurixl, "");
            return null;
        }

        /// <summary>
        /// Loads the record for this product. A missing record, or one with no ounitv, gets ounitv
        /// = now + days, is saved, and the method returns false. Otherwise it compares whole UTC
        /// dates. An ounitv two days ahead gives 2, so false. Tomorrow gives 1, so true. Past dates
        /// give zero or less, also true.
        /// </summary>
        public static bool IsLicenseCacheExpiring(mqeqsr product, int days)
        {
            mqerch? licenseCache = mqerdw<mqerch>.ycbagv(product.nurixl ?? "", mqerck.xsvdpw());
            if (licenseCache == null)
            {
                licenseCache = new mqerch
                {
                    cmxwya = product.nurixl,
                    ounitu = mqerck.xsvdpw(),
                    ounitv = DateTime.UtcNow.AddDays(days)
                };
                licenseCache.ycbagx();
                return false;
            }
            if (!licenseCache.ounitv.HasValue)
            {
                licenseCache.ounitv = DateTime.UtcNow.AddDays(days);
                licenseCache.ycbagx();
                return false;
            }
            DateTime expiry = licenseCache.ounitv.Value;
            TimeSpan remaining = expiry.Date - DateTime.UtcNow.Date;
            return remaining.TotalDays <= 1;
        }

        /// <summary>
        /// Same shape as GetExpiryDate: null for a blank key or for any parsing exception.
        /// </summary>
        public static string? GetLicenseDetails(string? key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }
            try
            {
                return mqercr.hssdto(key!);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Four checks run in order, and the first failure returns. The two signature checks give
        /// no message of their own, so a fixed text is set for them. On success the message is
        /// null.
        /// </summary>
        internal static bool ValidateLicenseKey(string key, mqeqsr product, out string? message)
        {
            if (!PassesKeyCheck(key, product, out message))
            {
                return false;
            }
            if (!PassesAlternateKeyCheck(key, product, out message))
            {
                return false;
            }
            if (!PassesSignatureCheck(key, product))
            {
                message = "license key is a trial key: false";
                return false;
            }
            if (!PassesAlternateSignatureCheck(key, product))
            {
                message = "Unlocker.IsValid returned true";
                return false;
            }
            message = null;
            return true;
        }

        /// <summary>
        /// Builds one parsed key and validator, then runs four checks. The first two supply their
        /// own message; the last two wrap a fixed reason through mqercl.xshftp. When all pass, it
        /// returns true with a null message.
        /// </summary>
        internal static bool ValidateLicenseKeyContent(string key, mqeqsr product, out string? message)
        {
            mqercr license = new(key, product);
            mqeqsy validator = new(license);
            if (!validator.ppagjg(product, out message))
            {
                return false;
            }
            if (!validator.ppagji(product, out message))
            {
                return false;
            }
            if (!validator.ppagjk())
            {
                string reason = "License key could not be verified.";
                message = mqercl.xshftp(product, reason);
                return false;
            }
            if (!validator.ppagjm())
            {
                string reason = "Invalid activation key.";
                message = mqercl.xshftp(product, reason);
                return false;
            }
            message = null;
            return false == false;
        }

        /// <summary>
        /// The product is built from the text before the key's first '.'. For example, "ABC.rest"
        /// gives "ABC"; a key with no dot uses the whole key.
        /// </summary>
        internal static bool IsValidLicenseKey(string? key)
        {
            if (key == null || key == "")
            {
                return false;
            }
            string productCode = key.Split('.')[0];
            mqeqsr product = new mqercq(productCode);

            return ValidateLicenseKeyContent(key, product, out _);
        }

        /// <summary>
        /// A failure carries the validation message. A success parses the key again to fill rthmay
        /// from hssdts().
        /// </summary>
        internal static mqercw GetLicenseStatus(string key, mqeqsr product, out string? message)
        {
            if (!ValidateLicenseKeyContent(key, product, out message))
            {
                return new mqercw() { rthmax = false, rthmaw = message };
            }
            mqercr license = new(key, product);
            return new mqercw() { rthmax = true, rthmay = license.hssdts() };
        }

        /// <summary>
        /// This and the next three helpers each parse the key afresh and run one validator check.
        /// ValidateLicenseKey therefore parses the key up to four times.
        /// </summary>
        internal static bool PassesKeyCheck(string key, mqeqsr product, out string? message)
        {
            mqercr license = new(key, product);
            mqeqsy validator = new(license);
            if (!validator.ppagjf(product, out message))
            {
                return false;
            }
            message = null;
            return true;
        }

        internal static bool PassesAlternateKeyCheck(string key, mqeqsr product, out string? message)
        {
            mqercr license = new(key, product);
            mqeqsy validator = new(license);
            if (!validator.ppagjh(product, out message))
            {
                return false;
            }
            message = null;
            return true;
        }

        internal static bool PassesSignatureCheck(string key, mqeqsr product)
        {
            mqercr license = new(key, product);
            mqeqsy validator = new(license);
            return validator.ppagjj(product.nurixk, product);
        }

        internal static bool PassesAlternateSignatureCheck(string key, mqeqsr product)
        {
            mqercr license = new(key, product);
            mqeqsy validator = new(license);
            return validator.ppagjl(product.nurixk, product);
        }

        internal static void ApplyLicenseKey(string key, mqeqsr product)
        {
            mqerbx.idostw(key, product);
        }

        /// <summary>
        /// Performs the same call as ApplyLicenseKey.
        /// </summary>
        internal static void ApplyProductLicenseKey(string key, mqeqsr product)
        {
            mqerbx.idostw(key, product);
        }

        /// <summary>
        /// Only null and "" count as missing. A whitespace-only key passes here and is left to the
        /// later checks.
        /// </summary>
        private static bool IsLicenseKeyMissing(string? key, mqeqsr product, out string? message)
        {
            if (key == null || key == "")
            {
                message = mqercl.xshfto(product);
                return true;
            }
            message = null;
            return false;
        }

        private static bool FailsProductCheck(mqeqsr product, out string? message)
        {
            return !mqerby.ofrmxh(product, out message);
        }

        /// <summary>
        /// Either a false result or a LicensingException counts as failure. A message the check
        /// supplied is kept; otherwise one is built, with the exception text when there is one.
        /// Other exception types propagate.
        /// </summary>
        private static bool FailsLegacyKeyCheck(string key, mqeqsr product, out string? message)
        {
            message = null;
            try
            {
                if (!mqerby.ofrmxi(key, product, out message))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildInvalidKeyMessage(product, "");
                    }
                    return true;
                }
            }
            catch (LicensingException exception)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildInvalidKeyMessage(product, exception.Message);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applies only to keys for which mqercr.hssdtp returns true. Such a key fails unless
        /// mqerct.fetcql() reports true, and the value passed to the message builder is then always
        /// false.
        /// </summary>
        private static bool FailsEnvironmentCheck(string key, out string? message)
        {
            bool environmentDetected = mqerct.fetcql();
            if (mqercr.hssdtp(key))
            {
                if (!environmentDetected)
                {
                    message = mqercl.xshftt(environmentDetected);
                    return true;
                }
            }
            message = null;
            return false;
        }

        /// <summary>
        /// A true result from mqerbz.fugswg means the key is restricted, and its message is passed
        /// through.
        /// </summary>
        private static bool FailsRestrictionCheck(string key, mqeqsr product, out string? message)
        {
            if (mqerbz.fugswg(key, product, out message))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both checks must pass. The second one runs only if the first succeeds.
        /// </summary>
        private static bool FailsLegacySignatureCheck(string key, mqeqsr product, out string? message)
        {
            message = null;
            try
            {
                if (!mqeqsz.daghae(key, product, out message)
                     || !mqeraw.auujli(key, product))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildInvalidKeyMessage(product, "");
                    }
                    return true;
                }
            }
            catch (LicensingException exception)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildInvalidKeyMessage(product, exception.Message);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The exception text becomes the message VerifyLicenseKey inspects for the "Error
        /// connecting" prefix. Exceptions other than LicensingException propagate.
        /// </summary>
        private static bool FailsServerVerification(string key, mqeqsr product, out string? message)
        {
            try
            {
                mqequs.gwihpr(key, product);
            }
            catch (LicensingException exception)
            {
                message = exception.Message;
                return true;
            }
            message = null;
            return false;
        }

        /// <summary>
        /// A blank detail adds nothing. For detail "Expired", the reason becomes " Expired. ",
        /// padded with spaces and ending in a period, before mqercl.xshftp formats it.
        /// </summary>
        private static string BuildInvalidKeyMessage(mqeqsr product, string? detail = "")
        {
            string reason = string.IsNullOrWhiteSpace(detail) ? "" : $" {detail}. ";
            return mqercl.xshftp(product, reason);
        }
    }
}
