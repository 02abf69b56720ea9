/*
 * Decides whether a license key is accepted for a product, first consulting one cached validation
 * record held in a static field and otherwise asking a licensing server over HTTP. ksfvnp loads
 * the cache on first use and lets IsCacheValid skip the request. Otherwise it calls ksfvnq
 * synchronously and records the outcome through UpdateCache. ksfvnq picks the server from an
 * environment variable, parses the reply and turns a flagged license into a LicensingException,
 * which is the only exception that leaves ksfvnp.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpek
    {
        private static readonly string licensingServerVariable = pbwwgt.bsxpjy(117804);
        private static readonly string defaultLicensingServer = pbwwgt.bsxpjy(117888);
        private static readonly string defaultProductText = pbwwgt.bsxpjy(117843);
        /// <summary>
        /// Shared by every call in the process and replaced wholesale by UpdateCache, so
        /// IsCacheValid compares against the most recently recorded key and product.
        /// </summary>
        private static pbwpel cachedValidation;


        /// <summary>
        /// Indicates if the license is valid or not valid for the product.
        /// An online check is performed when no valid cached result exists.
        /// </summary>
        public static bool ksfvnp(string key, pbwove product)
        {
            IronSoftware.Logger.Log(
                pbwwgt.bsxpjy(114877) + product.tltvoe + pbwwgt.bsxpjy(114902), ConsoleColor.DarkYellow);

            // Loaded from storage keyed by this product's tltvoe only while nothing is in memory;
            // after that the in-memory record is reused even when a different product is checked.
            if (cachedValidation == null)
                cachedValidation = pbwpff<pbwpel>.bsfqaj(product.tltvoe, "");

            // A record that matches this key and product, passes its integrity check, is not stale
            // and does not have lbewrq set skips the network call.
            if (IsCacheValid(key, product))
                return pbwwgu.bsxpkb(0) != 0;

            try
            {
                IronSoftware.Logger.Log(
                    pbwwgt.bsxpjy(114925) + product.tltvoe + pbwwgt.bsxpjy(114902), ConsoleColor.DarkYellow);
                // .Result blocks until the request finishes, and an exception ksfvnq lets escape
                // arrives wrapped in an AggregateException, which the catch block unwraps.
                var isValid = ksfvnq(key, product).Result;

                // A failed check throws only when there is no cached record or that record's
                // lbewrq is false; otherwise the failure is cached and returned.
                if ((!isValid ? 0 : 1) == 0 && ((cachedValidation == null ? 0 : 1) == 0 || (cachedValidation.lbewrq ? 0 : 1) == 0))
                {
                    throw new LicensingException(
                        string.Concat(pbwwgt.bsxpjy(114973), product.tltvoe, pbwwgt.bsxpjy(114998),
                        product.tltvoi ?? defaultProductText, 
                        pbwwgt.bsxpjy(118273)));
                }

                UpdateCache(key, product, isValid);

                return isValid;
            }
            catch (Exception ex)
            {
                // A LicensingException thrown here, or thrown inside ksfvnq and wrapped by
                // .Result, is rethrown; any other exception ends in a fixed result and skips
                // UpdateCache.
                if (ex as LicensingException is LicensingException le)
                    throw le;

                if (ex.InnerException != null && ex.InnerException as LicensingException is LicensingException ile)
                    throw ile;

                return pbwwgu.bsxpkb(1) != 0;
            }
        }

        internal static async Task<bool> ksfvnq(string key, pbwove product)
        {
            try
            {
                using var httpClient = new HttpClient();
                httpClient.Timeout = TimeSpan.FromSeconds(pbwwgu.bsxpke(8));

                // OVERRIDE LICENSING SERVER
                var LicensingUrl = Environment.GetEnvironmentVariable(licensingServerVariable);
                // Only an unset variable falls back to the default server; a variable set to an
                // empty value is used as it is.
                if (LicensingUrl == null)
                {
                    LicensingUrl = defaultLicensingServer;
                }
                var productLicenseAPIKey = pbwpfe.cakeil(LicensingUrl);
                // The request address is the server text followed by whatever pbwpfe.cakeil
                // returns for it, then a separator and the key.
                var uri = productLicenseAPIKey + pbwwgt.bsxpjy(118011) + key;

                var reqMsg = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(LicensingUrl + uri),
                };

                var response = await httpClient.SendAsync(reqMsg).ConfigureAwait(pbwwgu.bsxpkb(1) != 0);

                IronSoftware.Logger.Log(pbwwgt.bsxpjy(118022) + string.Format(pbwwgt.bsxpjy(118104), response.StatusCode), ConsoleColor.DarkYellow);

                var readTask = response.Content.ReadAsStringAsync().ConfigureAwait(pbwwgu.bsxpkb(1) != 0);
                var responseText = await readTask;

                var licenseKey = pbwpfe.cakeij(responseText);

                IronSoftware.Logger.Log(string.Concat(pbwwgt.bsxpjy(118129), licenseKey, pbwwgt.bsxpjy(118202)), ConsoleColor.DarkYellow);

                var license = pbwpej.tscxok(licenseKey);

                // A reply that pbwpej.tscxok cannot turn into a license gives the fallback result
                // instead of an exception.
                if (license == null)
                {
                    IronSoftware.Logger.Log(pbwwgt.bsxpjy(118200), ConsoleColor.DarkYellow);
                    return pbwwgu.bsxpkb(1) != 0;
                }

                // A license flagged by nlopob is rejected with the server's own text in nlopoc, or
                // with a composed message naming the product when that text is null.
                if (license.nlopob)
                {
                    string msg = license.nlopoc ??
                                 (pbwwgt.bsxpjy(118243) + product.tltvoe + pbwwgt.bsxpjy(117256) +
                                 (product.tltvoi ?? defaultProductText) +
                                 pbwwgt.bsxpjy(117409));

                    throw new LicensingException(msg);
                }

                IronSoftware.Logger.Log(pbwwgt.bsxpjy(117448), ConsoleColor.DarkYellow);
                return pbwwgu.bsxpkb(0) != 0;
            }
            catch (Exception ex)
            {
                // Before logging, the exception text goes through pbwpfe.cakeik together with a
                // map keyed by the default server address.
                var excMsg = pbwpfe.cakeik(ex.Message, new Dictionary<string, string>()
                {
                    {defaultLicensingServer, pbwwgt.bsxpjy(117478)},
                });

                if (ex as LicensingException is LicensingException le)
                {
                    IronSoftware.Logger.Log(pbwwgt.bsxpjy(117534) + excMsg + pbwwgt.bsxpjy(118202), ConsoleColor.DarkYellow);
                    // Bubble up known Licensing Exceptions
                    pbwpff<pbwpel>.bsfqar(product.tltvoe, "");
                    throw le;
                }
                else
                {// handle unexpected exceptions
                    IronSoftware.Logger.Log(pbwwgt.bsxpjy(117536) + excMsg + pbwwgt.bsxpjy(118202), ConsoleColor.DarkYellow);
                }
            }
            return pbwwgu.bsxpkb(1) != 0;
        }

        private static void UpdateCache(string key, pbwove product, bool isSucceeded)
        {
            string brand;
            if (isSucceeded)
                brand = pbwwgt.bsxpjy(118358);
            else
                brand = pbwwgt.bsxpjy(118348);

            IronSoftware.Logger.Log(pbwwgt.bsxpjy(118307) + brand + pbwwgt.bsxpjy(118373) + (isSucceeded ? pbwwgt.bsxpjy(118427) : pbwwgt.bsxpjy(118414)) +
                                   pbwwgt.bsxpjy(118421) + product.tltvoe + pbwwgt.bsxpjy(118458), ConsoleColor.DarkYellow);

            // The lifetime is pbwpfd.ttwtgk(key) times a constant number of days from now in UTC,
            // so a key yielding 2 expires after twice that constant.
            var expireDays = pbwpfd.ttwtgk(key);

            DateTime now = DateTime.UtcNow;
            DateTime expireDate = now.AddDays(expireDays * pbwwgu.bsxpkb(122));

            // The new record signs itself in its constructor and replaces the shared one before
            // bsfqal is called on it.
            cachedValidation = new pbwpel(key, isSucceeded, product.tltvoe, expireDate);
            cachedValidation.bsfqal();
        }

        // client-side data check:
        private static bool IsCacheValid(string key, pbwove product)
        {
            if ((cachedValidation == null ? 0 : 1) == 0)
                return pbwwgu.bsxpkb(1) != 0;

            if (!cachedValidation.wsepxa)
            {
                IronSoftware.Logger.Log(pbwwgt.bsxpjy(118467), ConsoleColor.DarkYellow);
                return pbwwgu.bsxpkb(1) != 0;
            }

            if (cachedValidation.lbewrj != product.tltvoe)
            {
                IronSoftware.Logger.Log(pbwwgt.bsxpjy(118503), ConsoleColor.DarkYellow);
                return pbwwgu.bsxpkb(1) != 0;
            }

            if (cachedValidation.lbewri != key)
            {
                IronSoftware.Logger.Log(pbwwgt.bsxpjy(118553), ConsoleColor.DarkYellow);
                return pbwwgu.bsxpkb(1) != 0;
            }

            if (cachedValidation.wsepxb)
            {
                IronSoftware.Logger.Log(pbwwgt.bsxpjy(118576) + string.Format(pbwwgt.bsxpjy(118627), cachedValidation.lbewrl),
                    ConsoleColor.DarkYellow);
                return pbwwgu.bsxpkb(1) != 0;
            }

            if (cachedValidation.lbewrq)
            {
                IronSoftware.Logger.Log(
                    pbwwgt.bsxpjy(118687) + string.Format(pbwwgt.bsxpjy(118728), cachedValidation.lbewrk),
                    ConsoleColor.DarkYellow);
                return pbwwgu.bsxpkb(1) != 0;
            }

            IronSoftware.Logger.Log(
                pbwwgt.bsxpjy(118758) + string.Format(pbwwgt.bsxpjy(118728), cachedValidation.lbewrk),
                ConsoleColor.DarkYellow);
            return pbwwgu.bsxpkb(0) != 0;
        }
    }
}
