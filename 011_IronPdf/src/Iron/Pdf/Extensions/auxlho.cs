/*
 * Decides whether a license key checks out for a product. It first finds the key: a value set in
 * code through muputr wins, otherwise it reads two configuration names from the product's assembly
 * and caches the result per product. skpwlh then runs the key through a fixed chain of checks,
 * records each verdict per key and product, and sets a process-wide flag on success so that skpwlg
 * returns true without rechecking. Assigning a different key to muputr resets that flag and the
 * verdict cache, and setting muputq makes the main entry points report unlicensed.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Collections.Concurrent;
    using System.ComponentModel;
    using System.Reflection;
    using IronSoftware;
    /// <summary>
    /// Checks if a license is associated with the assembly
    /// </summary>
    internal static class auxlho
    {

    /// <summary>
    /// Maps product.neqety to the key found in configuration; an empty string records that no
    /// configuration key was found, so later lookups skip reading configuration.
    /// </summary>
    private static readonly ConcurrentDictionary<string, string> licenseKeyCache;


    /// <summary>
    /// Verdicts keyed by license key and product. Only a cached true short-circuits skpwlh; a
    /// cached false still re-runs every check.
    /// </summary>
    private static readonly ConcurrentDictionary<(string, auxkyk), bool> validationCache;



        static auxlho()
        {
            licenseKeyCache = new ConcurrentDictionary<string, string>();
            currentLicenseKey = null;
            licenseValidated = false;
            validationCache = new ConcurrentDictionary<(string, auxkyk), bool>();
            forceUnlicensed = false;
            syncRoot = new object();
        }
        /// <summary>
        /// One flag for the whole process, not per product: once any product validates, skpwlg
        /// returns true for every product until muputr changes to a different key.
        /// </summary>
        static bool licenseValidated;
        static readonly object syncRoot;
        static bool forceUnlicensed;


        /// <summary>
        /// When true, skpwlg and skpwlh return false, skpwll throws and skpwlk returns false,
        /// whatever the key.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool muputq
        {
            get => forceUnlicensed;
            set => forceUnlicensed = value;
        }


        static string currentLicenseKey;
        /// <summary>
        /// The setter calls auxlid.ekbbbb on every assignment, even an unchanged one; only a
        /// different value resets licenseValidated and validationCache.
        /// </summary>
        public static string muputr
        {
            get => currentLicenseKey;
            set
            {
                auxlid.ekbbbb();
                if (currentLicenseKey != value)
                {
                    // Clear cached license validity checks when license key changes
                    currentLicenseKey = value;
                    licenseValidated = false;
                    validationCache.Clear();

                }
            }
        }

        /// <summary>
        /// Reads and validates the license key for a given product.
        /// </summary>
        /// <param name="product">The product whose license is checked.</param>
        /// <param name="recheck">True to log warnings while validating.</param>
        /// <returns>True only if the license key set in code or configuration checks out for this product.</returns>
        public static bool skpwlg(auxkyk product, bool recheck = false)
        {
            // The muputq override is checked before the cached success, so it wins even after a
            // key has validated.
            if (muputq)
            {
                return false;
            }
            lock (syncRoot)
            {
                if (licenseValidated)
                {
                    return true;
                }
            }
            // Resolves the key through skpwln (code value, then configuration) and discards the
            // error text; callers needing the message use skpwlh or skpwll.
            return skpwlh(product, skpwln(product), out string g, recheck);
        }


        /// <summary>
        /// Checks a license 
        /// </summary> 
        /// <param name="product"></param> 
        /// <param name="licenseKey"></param> 
        /// <param name="error"></param> 
        /// <param name="recheck"></param> 
        /// <returns>True only if the license provided for the given product checks out.</returns>
        public static bool skpwlh(auxkyk product, string licenseKey, out string error, bool recheck = false)
        {
            if (muputq)
            {
                error = "🤪";
                return false;
            }

            // Only null or empty counts as missing here; a whitespace-only key goes on to the
            // later checks.
            if (IsKeyMissing(licenseKey, product, out error))
            {
                return false;
            }

            // Check if we've already validated this license key for this assembly
            if (validationCache.TryGetValue((licenseKey, product), out bool cached))
            {
                if (cached)
                {
                    return true;
                }
            }

            // The checks run in a fixed order, and the first failure stores false and returns its
            // error. The assembly check ignores the key, yet its result is still cached under this
            // key.
            if (FailsAssemblyCheck(product, out error))
            {
                validationCache[(licenseKey, product)] = false;
                return false;
            }


            if (FailsScopeCheck(licenseKey, product, out error))
            {
                validationCache[(licenseKey, product)] = false;
                return false;
            }


            if (FailsDevelopmentCheck(licenseKey, out error))
            {
                validationCache[(licenseKey, product)] = false;
                return false;
            }


            // A version failure is tolerated only when recheck is true and the error text starts
            // with "Warning:". In that case it is logged and the later checks still run; any other
            // version failure is cached as false.
            if (FailsVersionCheck(licenseKey, product, out error))
            {
                if (recheck && error != null && error.StartsWith("Warning:"))
                {
                    Logger.Log("Licensing warning for " + product.neqety + ", continuing validation", ConsoleColor.White);
                }
                else
                {
                    validationCache[(licenseKey, product)] = false;
                    return false;
                }
            }

            if (FailsProductCheck(licenseKey, product, out error))
            {
                validationCache[(licenseKey, product)] = false;
                return false;
            }


            if (FailsKeyCheck(licenseKey, product, out error))
            {
                validationCache[(licenseKey, product)] = false;
                return false;
            }
            // Reached only after every check has passed, which is what lets skpwlg skip all of
            // them from then on.
            licenseValidated = true;
            validationCache[(licenseKey, product)] = true;
            return true;

        }




        /// <summary>
        /// Reads a license key from the configuration of a given assembly.
        /// </summary>
        /// <param name="name">The configuration key.</param>
        /// <param name="assembly">The assembly whose configuration is read.</param>
        public static string skpwli(string name, Assembly assembly)
        {
            // Any exception raised while reading configuration is logged and turned into null, so
            // callers treat it like an absent key.
            try
            {
                auxkym tmp = new auxkym();
                string key;

                // Three spellings are tried until one gives a non-blank value. For
                // "Ab-C.LicenseKey" they are "Ab-C.LicenseKey", then "ab-c.licensekey", then
                // "Ab_C.LicenseKey". The underscore form is built from the original name, not the
                // lowercased one.
                key = tmp.xouocf(name, assembly);
                key = !string.IsNullOrWhiteSpace(key) ? key : tmp.xouocf(name.ToLowerInvariant(), assembly);
                key = !string.IsNullOrWhiteSpace(key) ? key : tmp.xouocf(name.Replace('-', '_'), assembly);

                return key;
            }
            catch (Exception e)
            {
                Logger.Log($"Read License Failure", e, ConsoleColor.Yellow);
                return null;
            }
        }

        /// <summary>
        /// Checks if the debugger is attached.
        /// </summary>
        /// <returns>True if a debugger is attached.</returns>
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool skpwlj()
        {
            // Delegates unchanged, so both methods give the same result.
            return skpwlk();
        }


        /// <summary>
        /// Checks if the debugger is attached.
        /// </summary>
        /// <returns>True if a debugger is attached.</returns>
        public static bool skpwlk()
        {
            // Always false while muputq is set; otherwise the answer comes from auxlim.vebfcd.
            return !muputq ? auxlim.vebfcd() : false;
        }

        /// <summary>
        /// Revalidates a license and throws when it does not check out.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="licenseKey"></param>
        public static void skpwll(auxkyk product, string licenseKey = null)
        {
            // Throws before any key lookup, using the product-based exception rather than a
            // message.
            if (muputq)
            {
                throw new IronSoftware.Exceptions.LicensingException(product);
            }

            // A null or blank argument falls back to the key resolved by skpwln. The check runs
            // with recheck true, so version warnings do not cause a throw.
            var key = string.IsNullOrWhiteSpace(licenseKey) ? skpwln(product) : licenseKey;
            if (!skpwlh(product, key, out string result, true))
            {
                // A null error becomes an empty message rather than a null argument.
                throw new IronSoftware.Exceptions.LicensingException(result ?? "");
            }
        }

        public static DateTime? skpwlm(string licenseKey)
        {
            // Blank keys give null without calling auxlik. Any exception from reading the date is
            // swallowed and also gives null.
            return !string.IsNullOrWhiteSpace(licenseKey)
                ? new Func<DateTime?>(() => { try { return auxlik.mugixk(licenseKey); } catch { return default; } })()
                : default;
        }


        /// <summary>
        /// Gets the set license key.
        /// </summary>
        /// <param name="product">The product whose license key to look up</param>
        /// <returns>The license for this product</returns>
        public static string skpwln(auxkyk product)
        {
            // The code-set key is trimmed, so a whitespace-only value counts as not set and lookup
            // moves on to the cache and configuration.
            var loader = new
            {
                licenseKey = (muputr ?? "").Trim()
            };

            // License key loading hierarchy: explicit value, then configuration
            if (loader.licenseKey != null && loader.licenseKey != "")
            {
                Logger.Log("Loading license key from code", ConsoleColor.White);
                return loader.licenseKey;
            }

            // Cache hits return whatever was stored. After a failed lookup, that is the empty
            // string rather than null, and IsKeyMissing treats both the same.
            if (licenseKeyCache.TryGetValue(product.neqety, out string cached))
            {
                return cached;
            }

            // First configuration name is the product's neqety followed by ".LicenseKey", read
            // from the product's assembly neqetw.
            string preloadKey = product.neqety + ".LicenseKey";
            loader = new
            {
                licenseKey = skpwli(preloadKey, product.neqetw)
            };
            if (loader.licenseKey != null && loader.licenseKey != "")
            {
                // The found key is cached and also assigned to muputr. That assignment goes
                // through the setter, so it resets licenseValidated and validationCache when the
                // key differs, and later calls then return from the first branch.
                licenseKeyCache.AddOrUpdate(product.neqety, loader.licenseKey, (k, v) => loader.licenseKey);
                muputr = loader.licenseKey;
                Logger.Log("Loading License from config", ConsoleColor.White);
                return loader.licenseKey;
            }

            // Second configuration name, tried only when the product-specific one gave nothing.
            string preloadKey2 = "IronLicense:";
            loader = new
            {
                licenseKey = skpwli(preloadKey2, product.neqetw)
            };

            if (loader.licenseKey != null && loader.licenseKey != "")
            {
                licenseKeyCache.AddOrUpdate(product.neqety, loader.licenseKey, (k, v) => loader.licenseKey);
                muputr = loader.licenseKey;
                Logger.Log("Loading license from loader config", ConsoleColor.White);
                return loader.licenseKey;
            }

            // TryAdd records the miss without overwriting an entry another thread may already have
            // added.
            licenseKeyCache.TryAdd(product.neqety, "");
            return null;
        }
        /// <summary>
        /// Checks if the trial period has expired, starting it when none is recorded.
        /// </summary>
        public static bool skpwlo(auxkyk product, int trialDays)
        {
            // Looks up a stored trial record by product name (empty when neqety is null) and the
            // value from auxlid.ekbbay.
            var data = auxljq<auxlia>.ebfrgt(product.neqety ?? "", auxlid.ekbbay());
            if (data == null)
            {
                // With no record, a new one is created and the trial counts as not expired on this
                // first call.
                data = new auxlia();
                data.rbqqib = auxlid.ekbbay();
                data.ebfrgv();
                data.ffbmwi = product.neqety;
                data.rbqqic = DateTime.UtcNow.AddDays(trialDays);
                return false;
            }

            // A record without an expiry gets one trialDays ahead and is saved through ebfrgv,
            // again reporting not expired.
            if (!data.rbqqic.HasValue)
            {
                data.rbqqic = DateTime.UtcNow.AddDays(trialDays);
                data.ebfrgv();
                return false;
            }

            var expiry = data.rbqqic.Value;
            // Compares UTC calendar dates only. With an expiry 3 days ahead the difference is 3
            // and the trial is not expired; once the expiry date is today the difference is 0 and
            // the result is true.
            return new Func<bool>(() => { return (expiry.Date - DateTime.UtcNow.Date).TotalDays <= 0; })();
        }



        private static bool IsKeyMissing(string licenseKey, auxkyk product, out string error)
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                // The missing-key message comes from auxlie.qkkplt for this product.
                error = auxlie.qkkplt(product);
                return true;
            }
            error = null;
            return false;
        }

        /// <summary>
        /// Get the license raw data.
        /// </summary>
        /// <param name="licenseKey">The license key.</param>
        /// <returns>The license data model</returns>
        public static string skpwlp(string licenseKey)
        {
            // Same guard as skpwlm: blank keys and read failures both give null.
            return !string.IsNullOrWhiteSpace(licenseKey)
                ? new Func<string>(() => { try { return auxlik.mugixh(licenseKey); } catch { return null; } })()
                : default;
        }


        internal static bool skpwlq(string licenseKey, auxkyk product, out string error)
        {
            // Four checks run in order and stop at the first failure, each on a freshly built
            // auxlik and auxkyr.
            if (!skpwlu(licenseKey, product, out error))
            {
                return false;
            }
            if (!skpwlv(licenseKey, product, out error))
            {
                return false;
            }
            if (!skpwlw(licenseKey, product))
            {
                // This failure carries an empty, not null, error.
                error = "";
                return false;
            }
            if (!skpwlx(licenseKey, product))
            {
                error = Environment.NewLine + @"You should also add a valid license to (Project) > Properties > Reference Paths, pointing to an IronPdf package download or install" + Environment.NewLine;
                return false;
            }
            error = null;
            return true;
        }

        internal static bool skpwlr(string licenseKey, auxkyk product, out string error)
        {
            // A lighter chain than skpwlh: four auxkyr checks with no caching and no change to
            // licenseValidated.
            var auxlib = new auxlik(licenseKey, product);
            var qkkpjo = new auxkyr(auxlib);

            if (!qkkpjo.fxaulk(product, out error))
            {
                return false;
            }

            if (!qkkpjo.fxaulm(product, out error))
            {
                return false;
            }

            // The last two checks give no error of their own, so a message is built by
            // auxlie.qkkplu from the product and a fixed suffix.
            if (!qkkpjo.fxaulo())
            {
                string reason = ".next";

                error = auxlie.qkkplu(product, reason);
                return false;
            }

            if (!qkkpjo.fxaulq())
            {
                string suffix = "_build_runtime_expired.next";

                error = auxlie.qkkplu(product, suffix); return false;
            }

            error = null;
            return true;

        }

        /// <summary>
        /// Null or empty keys fail without running any check.
        /// </summary>
        internal static bool skpwls(string licenseKey)
        {
            if ((licenseKey == null) || (licenseKey == ""))
            {
                return false;
            }

            // The product is derived from the text before the first hyphen; "ABC-123" gives "ABC",
            // and a key with no hyphen uses the whole key. The error text is discarded.
            string shorName = licenseKey.Split(new[] { '-' })[0];
            var loc = new auxlij(shorName);

            return skpwlr(licenseKey, loc, out string lidManifestResourceName);
        }

        /// <summary>
        ///     Checks the license and returns its state, with the error when it does not check out.
        /// </summary>
        internal static auxlip skpwlt(string licenseKey, auxkyk product, out string error)
        {
            // On failure only oplnkv and oplnku are set.
            if (!skpwlr(licenseKey, product, out error))
            {
                return new auxlip() { oplnkv = false, oplnku = error };
            }

            // A second auxlik is built for the same key to fill oplnkw from mugixl.
            var setting = new auxlik(licenseKey, product);

            return new auxlip()
            {
                oplnkv = true,
                oplnkw = setting.mugixl()
            };
        }

        /// <summary>
        /// Wraps the single auxkyr.fxaulj check, clearing error on success.
        /// </summary>
        internal static bool skpwlu(string licenseKey, auxkyk product, out string error)
        {
            var auxlib = new auxlik(licenseKey, product);
            var qkkpjo = new auxkyr(auxlib);

            if (!qkkpjo.fxaulj(product, out error))
            {
                return false;
            }

            error = null;
            return true;
        }

        /// <summary>
        /// Wraps the single auxkyr.fxaull check, clearing error on success.
        /// </summary>
        internal static bool skpwlv(string licenseKey, auxkyk product, out string error)
        {
            var auxlib = new auxlik(licenseKey, product);
            var qkkpjo = new auxkyr(auxlib);

            if (!qkkpjo.fxaull(product, out error))
            {
                return false;
            }

            error = null;
            return true;
        }

        /// <summary>
        /// Passes product.neqetx with the product to fxauln and gives no error text.
        /// </summary>
        internal static bool skpwlw(string licenseKey, auxkyk product)
        {
            var auxlib = new auxlik(licenseKey, product);
            var qkkpjo = new auxkyr(auxlib);

            return qkkpjo.fxauln(product.neqetx, product);
        }

        /// <summary>
        /// Same shape as skpwlw but calls fxaulp.
        /// </summary>
        internal static bool skpwlx(string licenseKey, auxkyk product)
        {
            var auxlib = new auxlik(licenseKey, product);
            var qkkpjo = new auxkyr(auxlib);

            return qkkpjo.fxaulp(product.neqetx, product);
        }

        /// <summary>
        /// Both this method and skpwlz forward the same arguments to auxlhq.pxnoug.
        /// </summary>
        internal static void skpwly(string licenseKey, auxkyk product)
        {

            auxlhq.pxnoug(licenseKey, product);
        }

        internal static void skpwlz(string licenseKey, auxkyk product)
        {

            auxlhq.pxnoug(licenseKey, product);
        }

        /// <summary>
        /// Inverts auxlhr.slipkh, which fills error itself.
        /// </summary>
        private static bool FailsAssemblyCheck(auxkyk product, out string error)
        {
            return (!auxlhr.slipkh(product, out error));
        }

        /// <summary>
        /// A false result keeps the error from slipki when it has text and otherwise builds a
        /// generic message. A LicensingException also counts as a failure and its message is folded
        /// in. Other exception types propagate out of skpwlh.
        /// </summary>
        private static bool FailsProductCheck(string licenseKey, auxkyk product, out string error)
        {
            error = null;
            try
            {

                if (!auxlhr.slipki(licenseKey, product, out error))
                {
                    if (string.IsNullOrEmpty(error))
                    {
                        error = BuildLicensingMessage(product);
                    }
                    return true;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException e)
            {
                if (string.IsNullOrEmpty(error))
                {
                    error = BuildLicensingMessage(product, e.Message);
                }
                return true;
            }

            return false;
        }

        private static bool FailsDevelopmentCheck(string licenseKey, out string error)
        {
            // Fails only when auxlik.mugixi holds for the key and auxlim.vebfce reports true. That
            // is a different call from the vebfcd used by skpwlk.
            var isDebugAttached = auxlim.vebfce();

            if (auxlik.mugixi(licenseKey) && (isDebugAttached))
            {
                error = auxlie.qkkply(isDebugAttached);
                return true;
            }

            error = null;
            return false;

        }

        private static bool FailsScopeCheck(string licenseKey, auxkyk product, out string error)
        {

            // The conditional reduces to negating auxlhs.ivbicr.
            return (!auxlhs.ivbicr(licenseKey, product, out error)) ? false : true;

        }

        private static bool FailsKeyCheck(string licenseKey, auxkyk product, out string error)
        {
            error = null;

            try
            {
                // The second check runs only if the first passes. It gives no error text, so its
                // failure always gets the generic message.
                if (!auxkys.nprois(licenseKey, product, out error) || !auxlgp.qntqbr(licenseKey, product))
                {
                    if (string.IsNullOrEmpty(error))
                    {
                        error = BuildLicensingMessage(product);
                    }
                    return true;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException e)
            {
                if (string.IsNullOrEmpty(error))
                {
                    error = BuildLicensingMessage(product, e.Message);
                }
                return true;
            }

            return false;
        }

        private static bool FailsVersionCheck(string licenseKey, auxkyk product, out string error)
        {
            try
            {

                // auxlal.ntofby signals failure only by throwing LicensingException, whose message
                // becomes the error that skpwlh inspects for the "Warning:" prefix. Other
                // exception types are not caught here.
                auxlal.ntofby(licenseKey, product);

            }
            catch (IronSoftware.Exceptions.LicensingException e)
            {
                error = e.Message;
                return true;
            }

            error = null;
            return false;
        }

        private static string BuildLicensingMessage(auxkyk product, string details = "")
        {
            // With details "X" the prefix becomes "Message from X licensing system:" followed by a
            // newline; blank details give an empty prefix, and auxlie.qkkplu builds the final
            // message.
            string message = string.IsNullOrWhiteSpace(details) ? "" : "Message from " + details + " licensing system:" + Environment.NewLine;
            return auxlie.qkkplu(product, (message));
        }

    }
}
