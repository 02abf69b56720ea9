/*
 * Decides whether a product, described by an afemjm, is licensed. rahstn resolves a key from the
 * value set in code, a per-product cache, or two named lookups through rahsti. rahsth then runs a
 * fixed chain of checks: missing key, foundation, key format, development key, key validation,
 * extension and subscription. The chain stops at the first failure and records each outcome in a
 * cache keyed by key and foundation. A static flag lets rahstg return true without rerunning the
 * chain, and assigning a different key through aymvbp clears both that flag and the cache.
 */
using System;
using System.Collections.Concurrent;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// This class is not part of the public API, it is of INTERNAL use and might be changed/removed each update
    /// </summary>
    internal static class afemsq
    {
        /// <summary>
        /// Dictionary - key is the product name, value is the license key found for it
        /// </summary>
        static readonly ConcurrentDictionary<string, string>
            licenseKeyCache = new ConcurrentDictionary<string, string>();

        // hold the license key in a per-foundation dictionary to lookup if it is a valid key more than once
        static readonly
            ConcurrentDictionary<
                (string licenseKey, afemjm foundation), bool>
            validationCache =
                new ConcurrentDictionary<
                    (string licenseKey, afemjm foundation),
                    bool>();

        /// <summary>
        /// Set once a license key has passed all checks; reset when the license key changes
        /// </summary>
        static bool
            licenseValidated;

        /// <summary>
        /// Guards only the read of licenseValidated in rahstg; the writes in the aymvbp setter and
        /// in rahsth happen outside this lock.
        /// </summary>
        static readonly object
            syncRoot = new object();

        /// <summary>
        /// When set to true, license checks report the product as not licensed
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool
            aymvbo
        {
            get => licenseChecksDisabled;
            set => licenseChecksDisabled = value;
        }

        /// <summary>
        /// Backing field for aymvbo; the default false lets the checks run, while true makes
        /// rahstg, rahsth and rahstk report failure and makes rahstl throw.
        /// </summary>
        static bool
            licenseChecksDisabled = false;

        static string
            licenseKeyValue;

        /// <summary>
        /// License key set in code; it takes precedence over embedded and configured keys.
        /// </summary>
        public static string
            aymvbp
        {
            get => licenseKeyValue;
            set
            {
                // Runs on every assignment, even when the new value equals the current one.
                afemtf.nlevds();
                // Only a real change resets state, so assigning the same key again keeps an
                // earlier successful validation.
                if (licenseKeyValue != value)
                {
                    licenseValidated = false;
                    licenseKeyValue = value;
                    // Drops every cached outcome, including outcomes for other foundations, so the
                    // next rahsth call reruns the full chain.
                    validationCache.Clear();
                }
            }
        }

        /// <summary>
        /// Runs the license checks for the configured license key
        /// </summary>
        /// <param name="foundation"> </param>
        /// <returns></returns>
        public static bool rahstg(afemjm foundation, bool tolerateKeyWarning = false)
        {
            if (aymvbo) return false;
            // Once any key has passed rahsth, this returns true for every foundation until aymvbp
            // changes, because the flag is not stored per foundation.
            lock (syncRoot)
            {
                if (licenseValidated) return true;
            }

            string
                message;
            // The failure message is discarded here; callers who need it use rahstl or call rahsth
            // directly.
            return rahsth(foundation, rahstn(foundation), out message,
                tolerateKeyWarning);
        }

        /// <summary>
        /// Runs the license checks in turn and stops at the first one that fails
        /// </summary>
        /// <returns>false if licensing fails, otherwise true,</returns>
        public static bool rahsth(afemjm foundation,
            string licenseKey,
            out string message, bool tolerateKeyWarning = false)
        {
            if (aymvbo)
            {
                message = afemxf.gmveyq(137910);
                return false;
            }

            // A null or empty key fails before the cache is read, and that failure is not cached.
            if (KeyIsMissing(licenseKey, foundation, out message))
                return false;

            bool
                cachedResult;
            // Only a cached success short-circuits; a cached failure still reruns every check, so
            // a key that failed earlier can pass on a later call.
            if (validationCache.TryGetValue((licenseKey, foundation), out cachedResult))
                if (cachedResult)
                    return true;

            if (FoundationCheckFails(foundation, out message))
            {
                // AddOrUpdate writes false whether or not an entry already exists, so the last
                // outcome for the pair wins.
                validationCache.AddOrUpdate((licenseKey, foundation), false,
                    (tuple, b) => false);
                return false;
            }

            if (KeyFormatCheckFails(licenseKey, foundation,
                out message))
            {
                validationCache.AddOrUpdate((licenseKey, foundation), false,
                    (tuple, b) => false);
                return false;
            }

            if (DevelopmentKeyCheckFails(licenseKey, out message))
            {
                validationCache.AddOrUpdate((licenseKey, foundation), false,
                    (tuple, b) => false);
                return false;
            }

            bool toleratedWarning = false;
            // With tolerateKeyWarning set, a failure is let through only when its message starts
            // with one fixed prefix. The result is then logged, and the extension and subscription
            // checks still run; any other failure is cached as false.
            if (KeyValidationFails(licenseKey, foundation,
                out message))
            {
                if (tolerateKeyWarning)
                {
                    if (message != null)
                        if (message.StartsWith(afemxf.gmveyq(138102)))
                        {
                            IronSoftware.Logger.Log(
                                afemxf.gmveyq(138088) + foundation.unluct + afemxf.gmveyq(138207),
                                (ConsoleColor)afemxg.gmveyt(9));
                            toleratedWarning = true;
                        }
                }

                if (!toleratedWarning)
                {
                    validationCache.AddOrUpdate((licenseKey, foundation), false,
                        (tuple, b) => false);
                    return false;
                }
            }

            if (ExtensionCheckFails(licenseKey, foundation,
                out message))
            {
                validationCache.AddOrUpdate((licenseKey, foundation), false,
                    (tuple, b) => false);
                return false;
            }

            if (SubscriptionCheckFails(licenseKey, foundation,
                out message))
            {
                validationCache.AddOrUpdate((licenseKey, foundation), false,
                    (tuple, b) => false);
                return false;
            }

            // Set before the cache entry is written; from here on rahstg skips key resolution
            // entirely.
            licenseValidated = true;
            validationCache.AddOrUpdate((licenseKey, foundation), true,
                (tuple, b) => true);
            return true;
        }

        /// <summary>
        /// Looks up a key value by name, also in lower case and with a replaced separator; null on error
        /// </summary>
        public static string rahsti(string keyName,
            System.Reflection.Assembly assembly)
        {
            afemjo reader;
            string value = default;
            try
            {
                reader = new afemjo();

                // Tries three spellings in turn: the name as given, its lower-case form, and the
                // name with one separator character replaced by another. The first non-blank value
                // wins.
                value =
                    reader.jtdpjw(keyName,
                        assembly);
                if (string.IsNullOrWhiteSpace(value) == false)
                    return value;

                value =
                    reader.jtdpjw(keyName.ToLowerInvariant(),
                        assembly);
                if (string.IsNullOrWhiteSpace(value) == false)
                    return value;

                value =
                    reader.jtdpjw(keyName.Replace((char)afemxg.gmveyt(78),
                        (char)afemxg.gmveyt(93)), assembly);

                // The third lookup is returned as it is, so a blank or null value can come back
                // from here.
                return value;
            }
            catch (Exception exception)
            {
                // Any exception from the reader is logged, and the method then returns null
                // instead of throwing.
                IronSoftware.Logger.Log(afemxf.gmveyq(137513),
                    exception,
                    (ConsoleColor)afemxg.gmveyt(38));
            }

            return null;
        }

        [Obsolete(
            "The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool rahstj()
        {
            // Forwards unchanged, so this method and rahstk always agree.
            return rahstk();
        }

        /// <summary>
        /// Returns true, if application is executed in the dev enviroment
        /// </summary>
        /// <returns></returns>
        public static bool
            rahstk()
        {
            // While checks are disabled, development detection always reports false.
            if (aymvbo) return false;
            return afemto.jddcau();
        }

        /// <summary>
        /// Throws a <see cref="IronSoftware.Exceptions.LicensingException"/> exception, if the license is not valid
        /// </summary>
        /// <param name="foundation"></param>
        /// <param name="licenseKey"> This can be null </param>
        /// <exception cref="IronSoftware.Exceptions.LicensingException"></exception>
        public static void rahstl(
           afemjm foundation,
            string licenseKey = null)
        {
            // The exception is built from the foundation alone, without a check message.
            if (aymvbo)
                throw new IronSoftware.Exceptions.LicensingException(foundation);

            // A null, empty or whitespace key argument falls back to the resolved key, so
            // rahstl(foundation) checks the configured key.
            string
                keyToCheck = string.IsNullOrWhiteSpace(licenseKey)
                    ? rahstn(foundation)
                    : licenseKey;
            string
                message;
            // Passes false for tolerateKeyWarning, so failures that rahstg could tolerate always
            // throw here; a null message becomes an empty string.
            if (!rahsth(foundation, keyToCheck, out message,
                false))
                throw new IronSoftware.Exceptions.LicensingException(message ?? "");
        }

        /// <summary>
        /// Reads the date from a computed key string; returns null when it cannot be read
        /// </summary>
        /// <param name="computedKeysString"></param>
        /// <returns></returns>
        public static System.DateTime?
            rahstm(string computedKeysString)
        {
            // Blank input returns null without calling the parser, and any parser exception also
            // maps to null.
            if (string.IsNullOrWhiteSpace(computedKeysString))
                return null;
            try
            {
                return afemtm.yfests(computedKeysString);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the license key set in code, else the cached, embedded or configured key; null when none is found
        /// </summary>
        /// <param name="foundation"></param>
        /// <returns></returns>
        public static string
            rahstn(afemjm foundation)
        {
            // The key set in code is trimmed, and null becomes an empty string, so a
            // whitespace-only value counts as not set.
            string licenseKey =
                (aymvbp ?? "").Trim();

            if (licenseKey != null)
                if (licenseKey != "")
                {
                    // A key set in code is returned without being written to licenseKeyCache.
                    IronSoftware.Logger.Log(
                        afemxf.gmveyq(136752),
                        (ConsoleColor)afemxg.gmveyt(9));
                    return licenseKey;
                }

            string cachedKey;
            // A cached empty string from an earlier miss is returned here too, so later calls for
            // that product skip the lookups; rahsth treats that empty string as a missing key.
            if (licenseKeyCache.TryGetValue(foundation.unluct, out cachedKey))
                return cachedKey;

            // The first lookup name is product specific: the product name followed by a fixed
            // suffix.
            string
                keyName = foundation.unluct + afemxf.gmveyq(136944);
            licenseKey = rahsti(keyName,
                foundation.unlucr);

            if (licenseKey != null)
                if (licenseKey != "")
                {
                    licenseKeyCache.AddOrUpdate(foundation.unluct, licenseKey,
                        (name, oldKey) => licenseKey);
                    // Assigning through aymvbp makes later calls return from the code-set branch.
                    // If the value differs, it also clears licenseValidated and validationCache.
                    aymvbp = licenseKey;
                    IronSoftware.Logger.Log(
                        afemxf.gmveyq(136894),
                        (ConsoleColor)afemxg.gmveyt(9));
                    return licenseKey;
                }

            // Fallback lookup under a single fixed name that does not depend on the product.
            keyName = afemxf.gmveyq(137034);
            licenseKey = rahsti(keyName,
                foundation.unlucr);

            if (licenseKey != null)
                if (licenseKey != "")
                {
                    licenseKeyCache.AddOrUpdate(foundation.unluct, licenseKey,
                        (name, oldKey) => licenseKey);
                    IronSoftware.Logger.Log(
                        afemxf.gmveyq(137085),
                        (ConsoleColor)afemxg.gmveyt(9));
                    aymvbp = licenseKey;
                    return licenseKey;
                }

            // TryAdd records the miss as an empty string without overwriting a key another thread
            // may have cached in the meantime.
            licenseKeyCache.TryAdd(foundation.unluct, "");
            return null;
        }

        public static bool rahsto(afemjm foundation,
            int trialDays)
        {
            // Reads the trial record stored for this product name and the value from
            // afemtf.nlevdp(); a null product name becomes an empty string.
            afemtc trialRecord = afemus<afemtc>
                .kjubps(foundation.unluct ?? "", afemtf.nlevdp());
            if (trialRecord == null)
            {
                // The first call creates and saves a record whose expiry is trialDays from now in
                // UTC, then reports false.
                trialRecord = new afemtc();
                trialRecord.ljkkta = foundation.unluct;
                trialRecord.lmvopj = afemtf.nlevdp();
                trialRecord.lmvopk = System.DateTime.UtcNow
                    .AddDays(trialDays);
                trialRecord.kjubpu();
                return false;
            }

            System.DateTime?
                expiry = trialRecord.lmvopk;
            if (expiry.HasValue == false)
            {
                // A record without an expiry is repaired in the same way and also reports false.
                trialRecord.lmvopk = System.DateTime.UtcNow
                    .AddDays(trialDays);
                trialRecord.kjubpu();
                return false;
            }

            expiry = trialRecord.lmvopk;
            System.DateTime
                expiryDate = expiry.Value;
            // Compares whole UTC dates, so the time of day is ignored; an expiry two calendar days
            // after today gives TotalDays 2.
            System.TimeSpan
                remaining = expiryDate.Date - System.DateTime.UtcNow.Date;
            // True once the remaining days fall to or below the threshold from afemxg.gmveyw(0).
            return remaining.TotalDays <= afemxg.gmveyw(0);
        }

        /// <summary>
        /// Returns a string containing a parsed json value
        /// </summary>
        public static string
            rahstp(string computedKeysString)
        {
            // Same guard as rahstm: blank input and parser exceptions both give null.
            if (string.IsNullOrWhiteSpace(computedKeysString))
                return null;

            try
            {
                return afemtm.yfestp(computedKeysString);
            }
            catch
            {
                return null;
            }
        }

        internal static bool rahstq(string licenseKey,
            afemjm foundation,
            out string message)
        {
            // Each step builds its own afemtm and afemjt from the key, so the key is processed up
            // to four times. The first two steps supply their own messages; the last two fall back
            // to fixed messages.
            if (!rahstu(licenseKey, foundation, out message))
                return false;
            if (!rahstv(licenseKey, foundation, out message))
                return false;
            if (!rahstw(licenseKey, foundation))
            {
                message = afemxf.gmveyq(136270);
                return false;
            }

            if (!rahstx(licenseKey, foundation))
            {
                message = afemxf.gmveyq(136207);
                return false;
            }

            message = null;
            return true;
        }

        internal static bool rahstr(string licenseKey,
            afemjm foundation,
            out string message)
        {
            // A single computed key and checker serve all four checks below, which run in order
            // and stop at the first failure.
            afemtm computedKey = new afemtm(licenseKey, foundation);

            afemjt checker = new afemjt(computedKey);

            if (!checker.bukqcg(foundation, out message))
                return false;

            if (!checker.bukqci(foundation, out message))
                return false;

            string
                reason;
            // The last two checks return only a bool, so their messages come from vjanbc with a
            // fixed reason for each.
            if (!checker.bukqck())
            {
                reason = afemxf.gmveyq(136350);
                message =
                    afemtg.vjanbc(foundation, reason);
                return false;
            }

            if (!checker.bukqcm())
            {
                reason = afemxf.gmveyq(136364);
                message =
                    afemtg.vjanbc(foundation, reason);
                return false;
            }

            message = null;
            return true;
        }

        internal static bool rahsts(string licenseKey)
        {
            if (licenseKey == null || licenseKey == "")
                return false;

            // The product name is the text before the first separator character, or the whole key
            // when there is no separator.
            string
                productName = licenseKey.Split(
                    (char)afemxg.gmveyt(78))[0];
            afemjm foundation = new afemtl(productName);
            string
                message;
            // The failure message is discarded, so callers only learn pass or fail.
            return rahstr(licenseKey, foundation,
                out message);
        }

        /// <summary>
        /// Checks the embedded key and returns the outcome with its message or, when valid, the computed key details
        /// </summary>
        /// <param name="embeddedKey"></param>
        /// <param name="foundation"></param>
        /// <returns></returns>
        internal static afemtr
            rahstt(string embeddedKey, afemjm foundation, out string message)
        {
            // On failure, the result carries the message from rahstr, and ufcoag is left unset.
            if (rahstr(embeddedKey, foundation, out message) ==
                false)
                return new afemtr { ufcoaf = false, ufcoae = message };

            // On success, the key is computed again to fill ufcoag; the out message stays null, as
            // rahstr left it.
            afemtm computedKey = new afemtm(embeddedKey, foundation);
            return new afemtr
            { ufcoaf = true, ufcoag = computedKey.yfestt() };
        }

        internal static bool rahstu(string licenseKey,
            afemjm foundation,
            out string message)
        {
            afemtm computedKey = new afemtm(licenseKey, foundation);

            afemjt
                checker = new afemjt(computedKey);

            // Thin wrapper around one checker test, whose message is passed straight through;
            // rahstv and the two methods after it follow the same pattern.
            if (!checker.bukqcf(foundation, out message))
                return false;
            message = null;
            return true;
        }

        internal static bool rahstv(string licenseKey,
            afemjm foundation,
            out string message)
        {
            afemtm computedKey = new afemtm(licenseKey, foundation);

            afemjt
                checker = new afemjt(computedKey);

            if (!checker.bukqch(foundation, out message))
                return false;
            message = null;
            return true;
        }

        internal static bool rahstw(string licenseKey,
            afemjm foundation)
        {
            afemtm computedKey = new afemtm(licenseKey, foundation);

            afemjt
                checker = new afemjt(computedKey);

            // Passes foundation.unlucs alongside the foundation; the checker supplies no message,
            // which is why rahstq adds its own.
            return checker.bukqcj(foundation.unlucs, foundation);
        }

        internal static bool rahstx(string licenseKey,
            afemjm foundation)
        {
            afemtm computedKey = new afemtm(licenseKey, foundation);

            afemjt
                checker = new afemjt(computedKey);

            return checker.bukqcl(foundation.unlucs, foundation);
        }

        internal static void rahsty(string licenseKey,
            afemjm foundation)
        {
            // rahsty and rahstz forward the same arguments to the same call, so they behave
            // identically.
            afemss.rxhqfz(licenseKey, foundation);
        }

        internal static void rahstz(string licenseKey,
            afemjm foundation)
        {
            afemss.rxhqfz(licenseKey, foundation);
        }

        private static bool KeyIsMissing(string licenseKey,
            afemjm foundation,
            out string message)
        {
            // Only null and empty count as missing; a whitespace key passes this step and is left
            // to the later checks.
            if (licenseKey == null || licenseKey == "")
            {
                message =
                    afemtg.vjanbb(foundation);
                return true;
            }

            message = null;
            return false;
        }

        private static bool FoundationCheckFails(afemjm foundation, out string message)
        {
            // omhqon reports success, so the result is inverted to fit the Fails convention used
            // by the other steps.
            return !afemst.omhqon(foundation, out message);
        }

        private static bool ExtensionCheckFails(string licenseKey,
            afemjm foundation,
            out string message)
        {
            // Because message is an out variable, any value omhqoo writes before throwing is still
            // visible in the catch block, and only an empty message is replaced there.
            message = null;
            try
            {
                // Only LicensingException counts as a failure here; other exception types
                // propagate out of rahsth uncaught.
                if (afemst.omhqoo(licenseKey, foundation, out message)
                    == false)
                {
                    if (System.String.IsNullOrEmpty(message))
                        message =
                            BuildFailureMessage(foundation, "");
                    return true;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException exception)
            {
                if (System.String.IsNullOrEmpty(message))
                    message =
                        BuildFailureMessage(foundation, exception.Message);
                return true;
            }

            return false;
        }

        private static bool DevelopmentKeyCheckFails(string licenseKey,
            out string message)
        {
            // Detection runs on every call, even when the key is not one that afemtm.yfestq marks.
            bool
                isDetected = afemto.jddcav();
            if (afemtm.yfestq(licenseKey))
                if (!isDetected)
                {
                    // Reached only when detection is false, so vjanbg always receives false here.
                    message = afemtg.vjanbg(isDetected);
                    return true;
                }

            message = null;
            return false;
        }

        private static bool KeyFormatCheckFails(string licenseKey,
            afemjm foundation,
            out string message)
        {
            // pbiplo already returns true on failure, so its result passes through unchanged.
            if (afemsu.pbiplo(licenseKey, foundation, out message))
                return true;
            return false;
        }

        private static bool SubscriptionCheckFails(string licenseKey,
            afemjm foundation,
            out string message)
        {
            message = null;
            try
            {
                // The || operator short-circuits, so psceaq runs only after igpthh passes; a
                // failure from either one fails this step.
                if (afemju.igpthh(licenseKey, foundation, out message) ==
                    false ||
                    afemrr.psceaq(licenseKey, foundation) == false)
                {
                    if (System.String.IsNullOrEmpty(message))
                        message =
                            BuildFailureMessage(foundation, "");

                    return true;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException exception)
            {
                if (System.String.IsNullOrEmpty(message))
                    message =
                        BuildFailureMessage(foundation, exception.Message);
                return true;
            }

            return false;
        }

        private static bool KeyValidationFails(string licenseKey,
            afemjm foundation,
            out string message)
        {
            try
            {
                // ktrngo reports failure only by throwing. Its message is what rahsth checks for
                // the tolerated prefix.
                afemln.ktrngo(licenseKey, foundation);
            }
            catch (IronSoftware.Exceptions.LicensingException exception)
            {
                message = exception.Message;
                return true;
            }

            message = null;
            return false;
        }

        private static string BuildFailureMessage(afemjm foundation,
            string detail = "")
        {
            // A blank detail gives an empty reason. Otherwise the detail is wrapped between two
            // fixed strings: a detail of "x" becomes that prefix, then "x", then that suffix.
            string
                reason =
                    string.IsNullOrWhiteSpace(detail)
                        ? ""
                        : (afemxf.gmveyq(136463) + detail +
                           afemxf.gmveyq(136508));
            return
                afemtg.vjanbc(
                    foundation,
                    reason);
        }
    }
}
