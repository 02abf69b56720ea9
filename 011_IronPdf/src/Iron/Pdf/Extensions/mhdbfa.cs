/*
 * Resolves a license key for a product and runs it through an ordered chain of checks, caching
 * each outcome per key and product. aslcxm looks for a key in the hawqxx property first, then in a
 * per-product memo, then in configuration through aslcxh. aslcxg feeds that key to the private
 * Check helpers in a fixed order and stops at the first helper that reports a hit. Changing hawqxx
 * resets licenseFlag and clears the verification cache, so outcomes for the previous key are
 * dropped. The internal aslcxp through aslcxw methods each build a fresh mhdbfw and mhdawd pair,
 * so they share no state with each other or with the caches.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class mhdbfa
    {
        /// <summary>
        /// Memo of keys found through configuration, keyed by product.rorfhn. A product for which
        /// nothing was found is stored with an empty string, so later lookups return that empty
        /// string rather than searching again.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> resolvedKeys = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Outcome of aslcxg for each (key, product) pair. A stored entry ends the chain early only
        /// when its value is true.
        /// </summary>
        private static readonly ConcurrentDictionary<(string, mhdavw), bool> verificationCache = new ConcurrentDictionary<(string, mhdavw), bool>();
        /// <summary>
        /// Set from mhdbjq.otxvib(0) when aslcxg passes every check, and reset from otxvib(1) when
        /// the key changes. aslcxf reads it under syncRoot to skip verification.
        /// </summary>
        private static bool licenseFlag = mhdbjq.otxvib(1) != 0;
        private static readonly object syncRoot = new object();
        /// <summary>
        /// Backing field for hawqxx; the only place an explicitly assigned key is kept.
        /// </summary>
        private static string currentLicenseKey = null;
        /// <summary>
        /// Backing field for hawqxw. When this is set, aslcxf, aslcxg, aslcxj and aslcxk all return
        /// or throw early.
        /// </summary>
        private static bool skipLicenseCheck = mhdbjq.otxvib(1) != 0;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool hawqxw
        {
            get
            {
                return skipLicenseCheck;
            }
            set
            {
                skipLicenseCheck = value;
            }
        }

        public static string hawqxx
        {
            get
            {
                return currentLicenseKey;
            }
            set
            {
                // mhdbfp.lyxknu runs on every assignment, even when the value does not change.
                mhdbfp.lyxknu();
                // An unchanged value leaves the cache and licenseFlag alone. A new value discards
                // every cached outcome, because entries for other keys could otherwise still be
                // served.
                if (currentLicenseKey != value)
                {
                    licenseFlag = mhdbjq.otxvib(1) != 0;
                    currentLicenseKey = value;
                    verificationCache.Clear();
                }
            }
        }

        /// <summary>
        /// Fast path over aslcxg. It uses the key resolved by aslcxm and discards the message.
        /// </summary>
        public static bool aslcxf(mhdavw product, bool logDetails = false)
        {
            if (hawqxw)
            {
                return mhdbjq.otxvib(1) != 0;
            }
            // Only this read of licenseFlag is locked; the writes in the setter and in aslcxg are
            // not.
            lock (syncRoot)
            {
                if (licenseFlag)
                {
                    return mhdbjq.otxvib(0) != 0;
                }
            }
            string errorOut;
            return aslcxg(product, aslcxm(product), out errorOut, logDetails);
        }

        /// <summary>
        /// Runs the checks in this order: empty key, cache, product state, key format, development
        /// key, signature, rules and revocation. The first helper that returns true makes this
        /// method cache and return the otxvib(1) outcome. The only exceptions are the empty-key
        /// check, which returns without caching, and the signature case described below. Passing
        /// every check sets licenseFlag and caches the otxvib(0) outcome.
        /// </summary>
        public static bool aslcxg(mhdavw product, string licenseKey, out string message, bool logDetails = false)
        {
            if (hawqxw)
            {
                message = mhdbjp.otxvhy(177986);
                return mhdbjq.otxvib(1) != 0;
            }
            if (CheckEmptyKey(licenseKey, product, out message))
            {
                return mhdbjq.otxvib(1) != 0;
            }
            ConcurrentDictionary<(string, mhdavw), bool> verifyIfLicenseKeyIsValidCache = verificationCache;
            // A cached entry with a false value is ignored, and the full chain runs again.
            if (verifyIfLicenseKeyIsValidCache.TryGetValue((licenseKey, product), out var verifyResult) && verifyResult)
            {
                return mhdbjq.otxvib(0) != 0;
            }
            if (CheckProductState(product, out message))
            {
                verifyIfLicenseKeyIsValidCache.AddOrUpdate((licenseKey, product), mhdbjq.otxvib(1) != 0, (entry, previous) => mhdbjq.otxvib(1) != 0);
                return mhdbjq.otxvib(1) != 0;
            }
            if (CheckKeyFormat(licenseKey, product, out message))
            {
                verifyIfLicenseKeyIsValidCache.AddOrUpdate((licenseKey, product), mhdbjq.otxvib(1) != 0, (entry, previous) => mhdbjq.otxvib(1) != 0);
                return mhdbjq.otxvib(1) != 0;
            }
            if (CheckDevelopmentKey(licenseKey, out message))
            {
                verifyIfLicenseKeyIsValidCache.AddOrUpdate((licenseKey, product), mhdbjq.otxvib(1) != 0, (entry, previous) => mhdbjq.otxvib(1) != 0);
                return mhdbjq.otxvib(1) != 0;
            }
            if (CheckKeySignature(licenseKey, product, out message))
            {
                // A signature message with this prefix is only logged when logDetails is set, and
                // the chain then goes on to CheckKeyRules. Any other signature failure is cached
                // and returned at once.
                if (logDetails && message != null && message.StartsWith(mhdbjp.otxvhy(177794)))
                {
                    IronSoftware.Logger.Log(string.Concat(mhdbjp.otxvhy(177896), product.rorfhn, mhdbjp.otxvhy(177861)), (ConsoleColor)mhdbjq.otxvib(8));
                }
                else
                {
                    verifyIfLicenseKeyIsValidCache.AddOrUpdate((licenseKey, product), mhdbjq.otxvib(1) != 0, (entry, previous) => mhdbjq.otxvib(1) != 0);
                    return mhdbjq.otxvib(1) != 0;
                }
            }
            if (CheckKeyRules(licenseKey, product, out message))
            {
                verifyIfLicenseKeyIsValidCache.AddOrUpdate((licenseKey, product), mhdbjq.otxvib(1) != 0, (entry, previous) => mhdbjq.otxvib(1) != 0);
                return mhdbjq.otxvib(1) != 0;
            }
            if (CheckKeyRevocation(licenseKey, product, out message))
            {
                verifyIfLicenseKeyIsValidCache.AddOrUpdate((licenseKey, product), mhdbjq.otxvib(1) != 0, (entry, previous) => mhdbjq.otxvib(1) != 0);
                return mhdbjq.otxvib(1) != 0;
            }
            licenseFlag = mhdbjq.otxvib(0) != 0;
            verifyIfLicenseKeyIsValidCache.AddOrUpdate((licenseKey, product), mhdbjq.otxvib(0) != 0, (entry, previous) => mhdbjq.otxvib(0) != 0);
            return mhdbjq.otxvib(0) != 0;
        }

        /// <summary>
        /// Looks up settingName three ways through a new mhdavy: as given, lowercased, then with
        /// one character replaced by another. A blank result moves on to the next form. The result
        /// of the third lookup is returned as is, even when it is blank. Any exception is logged,
        /// and the method returns null.
        /// </summary>
        public static string aslcxh(string settingName, Assembly assembly)
        {
            mhdavy cachingLicenseKeyFinder;
            try
            {
                cachingLicenseKeyFinder = new mhdavy();
                string licenseKey = cachingLicenseKeyFinder.indkhn(settingName, assembly);
                if (!string.IsNullOrWhiteSpace(licenseKey))
                {
                    return licenseKey;
                }
                licenseKey = cachingLicenseKeyFinder.indkhn(settingName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(licenseKey))
                {
                    return licenseKey;
                }
                return cachingLicenseKeyFinder.indkhn(settingName.Replace((char)mhdbjq.otxvib(73), (char)mhdbjq.otxvib(137)), assembly);
            }
            catch (Exception exception)
            {
                IronSoftware.Logger.Log(mhdbjp.otxvhy(177725), exception, (ConsoleColor)mhdbjq.otxvib(25));
            }
            return null;
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool aslcxi()
        {
            return aslcxj();
        }

        /// <summary>
        /// Defers to mhdbfy.witbly only when hawqxw is not set.
        /// </summary>
        public static bool aslcxj()
        {
            if (!hawqxw)
            {
                return mhdbfy.witbly();
            }
            return mhdbjq.otxvib(1) != 0;
        }

        /// <summary>
        /// Throws instead of returning a result. A blank licenseKey falls back to aslcxm. When
        /// verification fails, the exception carries the message from aslcxg, or an empty string
        /// when that message is null.
        /// </summary>
        public static void aslcxk(mhdavw product, string licenseKey = null)
        {
            if (hawqxw)
            {
                throw new LicensingException(product);
            }
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                licenseKey = aslcxm(product);
            }
            // logDetails is taken from otxvib(1) here, so the logging branch in aslcxg depends on
            // that value.
            if (!aslcxg(product, licenseKey, out var text, mhdbjq.otxvib(1) != 0))
            {
                throw new LicensingException(text ?? "");
            }
        }

        /// <summary>
        /// Blank input and any exception thrown by mhdbfw.jcdaft both return null.
        /// </summary>
        public static DateTime? aslcxl(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }
            try
            {
                return mhdbfw.jcdaft(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Resolution order: a trimmed, non-empty hawqxx; then the resolvedKeys memo; then the
        /// setting named product.rorfhn plus a fixed suffix; then one fixed setting name. A key
        /// found in configuration is memoised and also assigned to hawqxx. That assignment goes
        /// through the setter, so it clears the verification cache.
        /// </summary>
        public static string aslcxm(mhdavw product)
        {
            string licenseKey = (hawqxx ?? "").Trim();
            if (licenseKey != null && licenseKey != "")
            {
                IronSoftware.Logger.Log(mhdbjp.otxvhy(177774), (ConsoleColor)mhdbjq.otxvib(8));
                return licenseKey;
            }
            if (resolvedKeys.TryGetValue(product.rorfhn, out string value))
            {
                return value;
            }
            string text = product.rorfhn + mhdbjp.otxvhy(177731);
            licenseKey = aslcxh(text, product.rorfhl);
            if (licenseKey != null && licenseKey != "")
            {
                resolvedKeys.AddOrUpdate(product.rorfhn, licenseKey, (string name, string previous) => licenseKey);
                IronSoftware.Logger.Log(mhdbjp.otxvhy(177751), (ConsoleColor)mhdbjq.otxvib(8));
                hawqxx = licenseKey;
                return licenseKey;
            }
            text = mhdbjp.otxvhy(176521);
            licenseKey = aslcxh(text, product.rorfhl);
            if (licenseKey != null && licenseKey != "")
            {
                resolvedKeys.AddOrUpdate(product.rorfhn, licenseKey, (string name, string previous) => licenseKey);
                IronSoftware.Logger.Log(mhdbjp.otxvhy(176532), (ConsoleColor)mhdbjq.otxvib(8));
                hawqxx = licenseKey;
                return licenseKey;
            }
            // TryAdd keeps any key that another thread stored in the meantime.
            resolvedKeys.TryAdd(product.rorfhn, "");
            return null;
        }

        /// <summary>
        /// Keeps a per-product expiry record, looked up by product name and the value of
        /// mhdbfp.lyxknr(). A missing record is created with an expiry of now plus days and saved.
        /// A record without a date gets one and is saved. In both cases the method returns the
        /// otxvib(1) outcome.
        /// </summary>
        public static bool aslcxn(mhdavw product, int days)
        {
            string licenseName = (product.rorfhn ?? "");
            mhdbfm projectLicenseExpiration = mhdbhc<mhdbfm>.phoasq(licenseName, mhdbfp.lyxknr());
            if (projectLicenseExpiration == null)
            {
                projectLicenseExpiration = new mhdbfm();
                projectLicenseExpiration.ltkunu = mhdbfp.lyxknr();
                projectLicenseExpiration.sjgeal = product.rorfhn;
                projectLicenseExpiration.ltkunv = DateTime.UtcNow.AddDays(days);
                projectLicenseExpiration.phoass();
                return mhdbjq.otxvib(1) != 0;
            }
            DateTime? dateTime = projectLicenseExpiration.ltkunv;
            if (dateTime.HasValue)
            {
                // Only the UTC date parts are compared, so the time of day does not change the day
                // count.
                TimeSpan timeSpan = dateTime.Value.Date - DateTime.UtcNow.Date;
                return (timeSpan.TotalDays <= mhdbjq.otxvie(0) ? 0 : 1) == mhdbjq.otxvib(1);
            }
            projectLicenseExpiration.ltkunv = DateTime.UtcNow.AddDays(days);
            projectLicenseExpiration.phoass();
            return mhdbjq.otxvib(1) != 0;
        }

        /// <summary>
        /// Same guard as aslcxl: blank input or an exception from mhdbfw.jcdafq both give null.
        /// </summary>
        public static string aslcxo(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }
            try
            {
                return mhdbfw.jcdafq(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs aslcxt, aslcxu, aslcxv and aslcxw in order and stops at the first that fails. The
        /// two boolean-only checks get fixed messages here. When all four pass, the message is
        /// null.
        /// </summary>
        internal static bool aslcxp(string licenseKey, mhdavw product, out string message)
        {
            if (!aslcxt(licenseKey, product, out message))
            {
                return mhdbjq.otxvib(1) != 0;
            }
            if (!aslcxu(licenseKey, product, out message))
            {
                return mhdbjq.otxvib(1) != 0;
            }
            if (!aslcxv(licenseKey, product))
            {
                message = mhdbjp.otxvhy(176588);
                return mhdbjq.otxvib(1) != 0;
            }
            if (!aslcxw(licenseKey, product))
            {
                message = mhdbjp.otxvhy(176422);
                return mhdbjq.otxvib(1) != 0;
            }
            message = null;
            return mhdbjq.otxvib(0) != 0;
        }

        /// <summary>
        /// Runs four mhdawd checks on one verifier instance. The first two supply their own
        /// messages. The last two have their messages built by mhdbfq.enlvoo, each from its own
        /// license-type string.
        /// </summary>
        internal static bool aslcxq(string licenseKey, mhdavw product, out string message)
        {
            mhdbfw licenseInfo = new mhdbfw(licenseKey, product);
            mhdawd licenseVerifier = new mhdawd(licenseInfo);
            if (!licenseVerifier.umqloo(product, out message))
            {
                return mhdbjq.otxvib(1) != 0;
            }
            if (!licenseVerifier.umqloq(product, out message))
            {
                return mhdbjq.otxvib(1) != 0;
            }
            if (!licenseVerifier.umqlos())
            {
                string licenseType = mhdbjp.otxvhy(176408);
                message = mhdbfq.enlvoo(product, licenseType);
                return mhdbjq.otxvib(1) != 0;
            }
            if (!licenseVerifier.umqlou())
            {
                string licenseType = mhdbjp.otxvhy(176458);
                message = mhdbfq.enlvoo(product, licenseType);
                return mhdbjq.otxvib(1) != 0;
            }
            message = null;
            return mhdbjq.otxvib(0) != 0;
        }

        /// <summary>
        /// A non-empty key returns straight away. Otherwise one segment of the key, split on a
        /// separator character, is used as a product name, and aslcxq is run against that product.
        /// </summary>
        internal static bool aslcxr(string licenseKey)
        {
            bool keyState = (licenseKey != null && licenseKey != "") ? mhdbjq.otxvib(1) != 0 : mhdbjq.otxvib(0) != 0;
            if (keyState)
            {
                return mhdbjq.otxvib(1) != 0;
            }
            char[] separators = new char[mhdbjq.otxvib(0)];
            separators[mhdbjq.otxvib(1)] = (char)mhdbjq.otxvib(73);
            string productName = licenseKey.Split(separators)[mhdbjq.otxvib(1)];
            mhdavw product = new mhdbfv(productName);
            return aslcxq(licenseKey, product, out string message);
        }

        /// <summary>
        /// Turns the aslcxq outcome into an mhdbgb. On failure it carries the message. Otherwise it
        /// carries the data from jcdafu, read from a newly built mhdbfw.
        /// </summary>
        internal static mhdbgb aslcxs(string licenseKey, mhdavw product, out string message)
        {
            if (!aslcxq(licenseKey, product, out message))
            {
                return new mhdbgb
                {
                    wyrwdp = new bool?(mhdbjq.otxvib(1) != 0),
                    wyrwdo = message
                };
            }
            mhdbfw licenseInfo = new mhdbfw(licenseKey, product);
            return new mhdbgb
            {
                wyrwdp = new bool?(mhdbjq.otxvib(0) != 0),
                wyrwdq = licenseInfo.jcdafu()
            };
        }

        internal static bool aslcxt(string licenseKey, mhdavw product, out string message)
        {
            mhdbfw licenseInfo = new mhdbfw(licenseKey, product);
            mhdawd licenseVerifier = new mhdawd(licenseInfo);
            if (!licenseVerifier.umqlon(product, out message))
            {
                return mhdbjq.otxvib(1) != 0;
            }
            message = null;
            return mhdbjq.otxvib(0) != 0;
        }

        internal static bool aslcxu(string licenseKey, mhdavw product, out string message)
        {
            mhdbfw licenseInfo = new mhdbfw(licenseKey, product);
            mhdawd licenseVerifier = new mhdawd(licenseInfo);
            if (!licenseVerifier.umqlop(product, out message))
            {
                return mhdbjq.otxvib(1) != 0;
            }
            message = null;
            return mhdbjq.otxvib(0) != 0;
        }

        /// <summary>
        /// Checks against product.rorfhm through a verifier built just for this call; aslcxw does
        /// the same with umqlot.
        /// </summary>
        internal static bool aslcxv(string licenseKey, mhdavw product)
        {
            mhdbfw licenseInfo = new mhdbfw(licenseKey, product);
            mhdawd licenseVerifier = new mhdawd(licenseInfo);
            return licenseVerifier.umqlor(product.rorfhm, product);
        }

        internal static bool aslcxw(string licenseKey, mhdavw product)
        {
            mhdbfw licenseInfo = new mhdbfw(licenseKey, product);
            mhdawd licenseVerifier = new mhdawd(licenseInfo);
            return licenseVerifier.umqlot(product.rorfhm, product);
        }

        /// <summary>
        /// aslcxx and aslcxy both forward unchanged to mhdbfc.tqcamu.
        /// </summary>
        internal static void aslcxx(string licenseKey, mhdavw product)
        {
            mhdbfc.tqcamu(licenseKey, product);
        }

        internal static void aslcxy(string licenseKey, mhdavw product)
        {
            mhdbfc.tqcamu(licenseKey, product);
        }

        /// <summary>
        /// When the key is non-empty, the message comes from mhdbfq.enlvon and the result from
        /// otxvib(0). An empty or null key gives a null message and the otxvib(1) outcome.
        /// </summary>
        private static bool CheckEmptyKey(string licenseKey, mhdavw product, out string message)
        {
            bool keyState = (licenseKey != null && licenseKey != "") ? mhdbjq.otxvib(1) != 0 : mhdbjq.otxvib(0) != 0;
            if (keyState)
            {
                message = mhdbfq.enlvon(product);
                return mhdbjq.otxvib(0) != 0;
            }
            message = null;
            return mhdbjq.otxvib(1) != 0;
        }

        private static bool CheckProductState(mhdavw product, out string message)
        {
            return (mhdbfd.dhjbus(product, out message) ? 1 : 0) == mhdbjq.otxvib(1);
        }

        /// <summary>
        /// A failure without a message, or a LicensingException, gets a generic message from
        /// BuildFailureMessage. A message already set by mhdbfd.dhjbut is kept.
        /// </summary>
        private static bool CheckKeyRules(string licenseKey, mhdavw product, out string message)
        {
            message = null;
            try
            {
                if (!mhdbfd.dhjbut(licenseKey, product, out message))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildFailureMessage(product, "");
                    }
                    return mhdbjq.otxvib(0) != 0;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildFailureMessage(product, ex.Message);
                }
                return mhdbjq.otxvib(0) != 0;
            }
            return mhdbjq.otxvib(1) != 0;
        }

        /// <summary>
        /// Flags the key only when mhdbfw.jcdafr accepts it and mhdbfy.witblz returns false. That
        /// false value is passed into the message.
        /// </summary>
        private static bool CheckDevelopmentKey(string licenseKey, out string message)
        {
            bool flag = mhdbfy.witblz();
            if (mhdbfw.jcdafr(licenseKey) && !flag)
            {
                message = mhdbfq.enlvos(new bool?(flag));
                return mhdbjq.otxvib(0) != 0;
            }
            message = null;
            return mhdbjq.otxvib(1) != 0;
        }

        private static bool CheckKeyFormat(string licenseKey, mhdavw product, out string message)
        {
            if (mhdbfe.emuxhn(licenseKey, product, out message))
            {
                return mhdbjq.otxvib(0) != 0;
            }
            return mhdbjq.otxvib(1) != 0;
        }

        private static bool CheckKeyRevocation(string licenseKey, mhdavw product, out string message)
        {
            message = null;
            try
            {
                // Because the || short-circuits, mhdbeb.aokwvg is consulted only when
                // mhdawe.putcxh passes.
                if (!mhdawe.putcxh(licenseKey, product, out message) || !mhdbeb.aokwvg(licenseKey, product))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildFailureMessage(product, "");
                    }
                    return mhdbjq.otxvib(0) != 0;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildFailureMessage(product, ex.Message);
                }
                return mhdbjq.otxvib(0) != 0;
            }
            return mhdbjq.otxvib(1) != 0;
        }

        /// <summary>
        /// Any failure must surface as a LicensingException; the exception message becomes the
        /// output message. Other exception types are not caught here.
        /// </summary>
        private static bool CheckKeySignature(string licenseKey, mhdavw product, out string message)
        {
            try
            {
                mhdaxx.wcmayh(licenseKey, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return mhdbjq.otxvib(0) != 0;
            }
            message = null;
            return mhdbjq.otxvib(1) != 0;
        }

        /// <summary>
        /// A non-blank reason is wrapped between two fixed strings before being passed to
        /// mhdbfq.enlvoo. A blank reason passes an empty string instead.
        /// </summary>
        private static string BuildFailureMessage(mhdavw product, string reason = "")
        {
            string message = string.IsNullOrWhiteSpace(reason) ? "" : (mhdbjp.otxvhy(176308) + reason + mhdbjp.otxvhy(176270));
            return mhdbfq.enlvoo(product, message);
        }
    }
}
