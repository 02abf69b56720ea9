/*
 * Decides whether a license key may be used for a product by combining a remembered result with a
 * remote HTTP check. mnokiw fills the shared cachedResult from storage when it is null. It returns
 * true if CanUseCachedResult accepts that record, and otherwise blocks on mnokix. A completed
 * check replaces cachedResult through StoreResult, so later calls for the same key and product
 * skip the request until that record expires or fails validation.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using IronSoftware.Exceptions;
using IronLogger = IronSoftware.Logger;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Checks server-side whether or not IronPdf is authorized to be used.
    /// </summary>
    internal static class feqygv
    {
        static readonly string validationEndpoint = feqyhy.elnidd(111435);
        static readonly string fallbackName = feqyhy.elnidd(110839);
        /// <summary>
        /// If set this is used a response from service.
        /// </summary>
        private static feqygw cachedResult;
        /// <summary>
        /// Throws LicensingException when the service rejects the key, or when its response can't
        /// be parsed and no usable fallback record exists; other exceptions yield false.
        /// </summary>
        public static bool mnokiw(string licenseKey, feqxxo product)
        {
            IronLogger.Log(feqyhy.elnidd(111796) + product.fmsnwh + feqyhy.elnidd(111697), ConsoleColor.DarkYellow);
            if (cachedResult is null)
                cachedResult = feqyhn<feqygw>.migqev(product.fmsnwh, "");
            if (CanUseCachedResult(licenseKey, product))
                return true;
            try
            {
                IronLogger.Log(feqyhy.elnidd(111684) + product.fmsnwh + feqyhy.elnidd(111697), ConsoleColor.DarkYellow);
                // Blocking on .Result wraps exceptions from mnokix in an AggregateException, which
                // is why the catch also inspects InnerException. False here means only that the
                // response body could not be parsed.
                bool useResult =  mnokix(licenseKey, product).Result;
                if (!useResult)
                {
                    // An unparsable response is tolerated only when a record is held and its
                    // pwmqtx is false; then false is stored and returned.
                    if (cachedResult is null || cachedResult.pwmqtx)
                    {
                        string[] s =
                        {
                            feqyhy.elnidd(111636),
                            product.fmsnwh,
                            feqyhy.elnidd(111665),
                            product.fmsnwl ?? fallbackName,
                            feqyhy.elnidd(111968)
                        };
                        throw new LicensingException(string.Concat(s));
                    }
                }

                StoreResult(licenseKey, product, useResult);
                return useResult;
            }
            catch (Exception exception)
            {
                // Licensing errors are rethrown whether they were thrown directly above or wrapped
                // by .Result; anything else, including a failure in StoreResult, becomes false.
                if (exception as LicensingException is var licenseException && licenseException is not null)
                    throw licenseException;
                if (exception.InnerException is Exception innerException)
                    if (innerException as LicensingException is var innerLicenseException && innerLicenseException is not null)
                        throw innerLicenseException;
                return false;
            }
        }

        /// <summary>
        /// Checks the validity of the license key.
        /// </summary>
        internal static async Task<bool> mnokix(string licenseKey, feqxxo product)
        {
            // Returns true on an accepted response and also when sending or reading fails for a
            // non-licensing reason such as a timeout. It returns false only when feqygu.votoqd
            // returns null, and throws LicensingException when iqjduu is false.
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromSeconds(feqyhz.elnidj(8));

                    string path = string.Concat(feqyhy.elnidd(110723), licenseKey);
                    HttpRequestMessage message = new HttpRequestMessage
                    {
                        Method = HttpMethod.Get,
                        RequestUri = new Uri(string.Concat(validationEndpoint, path))
                    };

                    HttpResponseMessage response = await client.SendAsync(message);
                    IronLogger.Log(feqyhy.elnidd(110759) + string.Format(feqyhy.elnidd(110707), response.StatusCode), ConsoleColor.DarkYellow);

                    string content = await response.Content.ReadAsStringAsync();
                    // The body passes through feqyhm.wbioka before it is logged and parsed, so
                    // votoqd sees the transformed text.
                    content = feqyhm.wbioka(content);
                    IronLogger.Log(feqyhy.elnidd(111036) + content + feqyhy.elnidd(110952), ConsoleColor.DarkYellow);

                    var resolvedResponse = feqygu.votoqd(content);
                    if (resolvedResponse is null)
                    {
                        IronLogger.Log(feqyhy.elnidd(110954), ConsoleColor.DarkYellow);
                        return false;
                    }

                    if (!resolvedResponse.iqjduu)
                    {
                        // The service's iqjduv message is preferred; a message naming the product
                        // and fmsnwl, or fallbackName when that is null, is built only when iqjduv
                        // is missing.
                        string resolvedMessage =
                            resolvedResponse.iqjduv
                            ?? string.Concat(feqyhy.elnidd(110890),
                                             product.fmsnwh,
                                             feqyhy.elnidd(114392),
                                             product.fmsnwl ?? fallbackName,
                                             feqyhy.elnidd(114298));
                        throw new LicensingException(resolvedMessage);
                    }
                    else
                    {
                        IronLogger.Log(feqyhy.elnidd(114276), ConsoleColor.DarkYellow);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex as LicensingException is var licenseException && licenseException is not null)
                {
                    IronLogger.Log(feqyhy.elnidd(114203) + licenseException.Message + feqyhy.elnidd(110952), ConsoleColor.DarkYellow);
                    // Before rethrowing, migqfd is called with the product's fmsnwh and an empty
                    // string, the same arguments mnokiw passes to migqev to load the stored
                    // record.
                    feqyhn<feqygw>.migqfd(product.fmsnwh, "");
                    throw licenseException;
                }
                // Other failures are only logged, and control falls through to the final return
                // true.
                IronLogger.Log(feqyhy.elnidd(114209) + ex.Message + feqyhy.elnidd(110952), ConsoleColor.DarkYellow);
            }

            return true;
        }

        private static void StoreResult(string licenseKey, feqxxo product, bool resolvedLicense)
        {
            IronLogger.Log(feqyhy.elnidd(111887) + (resolvedLicense ? feqyhy.elnidd(111914) : feqyhy.elnidd(111909)) + feqyhy.elnidd(111326)
                + (resolvedLicense ? feqyhy.elnidd(111248) : feqyhy.elnidd(111359)) + feqyhy.elnidd(111240) + product.fmsnwh + feqyhy.elnidd(111190),
                ConsoleColor.DarkYellow);
            // The new record's pwmqts is set to now plus sysxpx(licenseKey) days times
            // elnidg(100); for example, 2 days and a factor of 3 would place it six days ahead.
            var days = feqyhl.sysxpx(licenseKey);
            var resolvedTime = (DateTime.UtcNow).AddDays(days * feqyhz.elnidg(100));
            cachedResult = new feqygw(licenseKey, resolvedLicense, product.fmsnwh, resolvedTime);
            cachedResult.migqex();
        }

        /// <summary>
        /// Accepts the record only if it passes these checks in order: integrity (qjeeyk), a
        /// product match on pwmqtr, a key match on pwmqtq, not being expired (qjeeyl), and pwmqtx
        /// being false. The first failing check logs its reason and returns false.
        /// </summary>
        private static bool CanUseCachedResult(string licenseKey, feqxxo product)
        {
            if (cachedResult is null)
                return false;
            if (!cachedResult.qjeeyk)
            {
                IronLogger.Log(feqyhy.elnidd(111224), ConsoleColor.DarkYellow);
                return false;
            }
            if (cachedResult.pwmqtr != product.fmsnwh)
            {
                IronLogger.Log(feqyhy.elnidd(111108), ConsoleColor.DarkYellow);
                return false;
            }
            if (cachedResult.pwmqtq != licenseKey)
            {
                IronLogger.Log(feqyhy.elnidd(111138), ConsoleColor.DarkYellow);
                return false;
            }
            if (cachedResult.qjeeyl)
            {
                IronLogger.Log(feqyhy.elnidd(111567) + string.Format(feqyhy.elnidd(111585), cachedResult.pwmqtt), ConsoleColor.DarkYellow);
                return false;
            }
            if (cachedResult.pwmqtx)
            {
                IronLogger.Log(feqyhy.elnidd(111512) + string.Format(feqyhy.elnidd(111536), cachedResult.pwmqts), ConsoleColor.DarkYellow);
                return false;
            }
            else
            {
                IronLogger.Log(feqyhy.elnidd(111535) + string.Format(feqyhy.elnidd(111536), cachedResult.pwmqts), ConsoleColor.DarkYellow);
            }

            return true;
        }
    }
}
