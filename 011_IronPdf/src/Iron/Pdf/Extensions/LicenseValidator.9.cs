/*
 * Decides whether a license key is valid for a product by first trying a persisted Validation
 * record and then falling back to a remote HTTP check. Validate loads the record into the static
 * cachedValidation field through ffqirq<Validation>.vadtvi and returns true if
 * IsCachedValidationUsable accepts it. Otherwise it blocks on ValidateRemotelyAsync and then
 * replaces the record through UpdateCachedValidation. ValidateRemotelyAsync sends a GET carrying
 * the key to an endpoint taken from an environment variable or a default. When the server rejects
 * the key, it calls ffqirq<Validation>.vadtvq for the product and throws LicensingException. The
 * cached field is shared by every call in the process.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IronSoftware.Exceptions;
using static IronSoftware.Logger;
namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidator
    {
        private static readonly string EndpointVariable;
        private static readonly string DefaultEndpoint;
        private static readonly string DefaultLicensingLink;
        /// <summary>
        /// Null until Validate first loads it; it stays null if loading returns nothing, and
        /// UpdateCachedValidation replaces it.
        /// </summary>
        private static Validation cachedValidation;
        public static bool Validate(string licenseKey, ffqihp product)
        {
            Log(ffqpte.aciswh(90711) + product.wgovqj + ffqpte.aciswh(90784)!, ConsoleColor.DarkYellow);
            // The record is loaded only while the field is null; later calls reuse the in-memory
            // record.
            if (cachedValidation == null)
            {
                cachedValidation = ffqirq<Validation>.vadtvi(product.wgovqj, "")!;
            }

            if (IsCachedValidationUsable(licenseKey, product))
            {
                return true;
            }

            try
            {
                Log(ffqpte.aciswh(90814) + product.wgovqj + ffqpte.aciswh(90784)!, ConsoleColor.DarkYellow);
                // .Result blocks the caller until the request completes; the awaits inside use
                // ConfigureAwait(false), so they do not need the caller's context to resume.
                bool flag = ValidateRemotelyAsync(licenseKey, product).Result;
                if (!flag)
                {
                    // A false remote result is tolerated only when a cached record exists without
                    // its gqnnep flag set; otherwise it becomes a LicensingException naming the
                    // product and its licensing link.
                    if (cachedValidation == null || cachedValidation.gqnnep)
                    {
                        throw new LicensingException(ffqpte.aciswh(90850)!
                            + product.wgovqj + ffqpte.aciswh(90965)! + (product.wgovqn ?? DefaultLicensingLink) + ffqpte.aciswh(90157)!);
                    }
                }

                // Reached on success and on a tolerated failure alike, so a tolerated failure
                // overwrites the record with a failing one.
                UpdateCachedValidation(licenseKey, product, flag);
                return flag;
            }
            catch (Exception ex)
            {
                // A LicensingException is rethrown whether it arrives directly or as the inner
                // exception of the AggregateException raised by .Result; any other failure makes
                // Validate return false.
                if (ex is LicensingException ex2)
                {
                    throw ex2;
                }

                Exception? innerException = ex.InnerException;
                if (innerException != null && innerException is LicensingException ex3)
                {
                    throw ex3;
                }

                return false;
            }
        }

        internal static async Task<bool> ValidateRemotelyAsync(string licenseKey, ffqihp product)
        {
            try
            {
                using HttpClient client = new HttpClient();
                // A timeout surfaces as an exception caught below, which makes this method return
                // false.
                client.Timeout = TimeSpan.FromSeconds(ffqptf.aciswn(8));
                string v = Environment.GetEnvironmentVariable(EndpointVariable)!;
                // A set environment variable, even an empty one, overrides the default endpoint.
                if (v == null)
                {
                    v = DefaultEndpoint;
                }

                string endpoint = v;
                // The request URI is the endpoint followed by text from ffqirp.ywyosy of the
                // endpoint and then the raw license key.
                string query = ffqirp.ywyosy(endpoint) + ffqpte.aciswh(91465)! + licenseKey;
                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(endpoint + query)
                };
                HttpResponseMessage response = await client.SendAsync(request).ConfigureAwait(continueOnCapturedContext: false);
                Log(ffqpte.aciswh(91515)! + string.Format(ffqpte.aciswh(91560)!, response.StatusCode), ConsoleColor.DarkYellow);
                string content = await response.Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false);
                string decoded = ffqirp.ywyosw(content);
                Log(ffqpte.aciswh(92686)! + decoded + ffqpte.aciswh(92714)!, ConsoleColor.DarkYellow);
                // A null parse result counts as a failed check without throwing.
                ffqiqu result = ffqiqu.qqnlqe(decoded);
                if (result == null)
                {
                    Log(ffqpte.aciswh(92712), ConsoleColor.DarkYellow);
                    return false;
                }

                // A false layety flag is a rejection; the server's layetz text is used if present,
                // otherwise a message naming the product and its link.
                if (!result.layety)
                {
                    string text = result.layetz;
                    if (text == null)
                    {
                        text = ffqpte.aciswh(92757)
                            + product.wgovqj + ffqpte.aciswh(92798)!
                            + (product.wgovqn ?? DefaultLicensingLink) + ffqpte.aciswh(92954)!;
                    }

                    throw new LicensingException(text);
                }

                Log(ffqpte.aciswh(92950), ConsoleColor.DarkYellow);
                return true;
            }
            catch (Exception ex)
            {
                // Before logging, the message is passed to ffqirp.ywyosx together with a map from
                // the default endpoint to another string.
                string newValue = ffqirp.ywyosx(ex.Message, new Dictionary<string, string>
                {
                    [DefaultEndpoint] = ffqpte.aciswh(93002)
                }!)!;
                // Rejections are rethrown after ffqirq<Validation>.vadtvq runs for the product;
                // every other exception is only logged and ends in false.
                if (ex is LicensingException ex2)
                {
                    Log($"{ffqpte.aciswh(93013)}{newValue}{ffqpte.aciswh(92714)}", ConsoleColor.DarkYellow);
                    ffqirq<Validation>.vadtvq(product.wgovqj, "");
                    throw ex2;
                }

                Log($"{ffqpte.aciswh(93050)}{newValue}{ffqpte.aciswh(92714)}", ConsoleColor.DarkYellow);
            }

            return false;
        }

        private static void UpdateCachedValidation(string licenseKey, ffqihp product, bool isValid)
        {
            Log(string.Concat(ffqpte.aciswh(90279), isValid ? ffqpte.aciswh(90425) : ffqpte.aciswh(90404), ffqpte.aciswh(90447)!, isValid ? ffqpte.aciswh(90502) : ffqpte.aciswh(90466), ffqpte.aciswh(90521)!, product.wgovqj, ffqpte.aciswh(90582)!), ConsoleColor.DarkYellow);
            // Expiry is now plus term times ffqptf.aciswk(121) days, where term comes from
            // ffqiro.wvawez of the key; with a term of 2 and a factor of 3, for example, the date
            // lands 6 days ahead.
            int term = ffqiro.wvawez(licenseKey);
            DateTime utcNow = DateTime.UtcNow;
            DateTime validDate = utcNow.AddDays(term * ffqptf.aciswk(121));
            cachedValidation = new Validation(licenseKey, isValid, product.wgovqj, validDate);
            cachedValidation.vadtvk();
        }

        /// <summary>
        /// Checks run in a fixed order: record present, yrsnjl, same product, same key, not sowphx,
        /// and not gqnnep. The first check that fails logs its reason and returns false.
        /// </summary>
        private static bool IsCachedValidationUsable(string licenseKey, ffqihp product)
        {
            if (cachedValidation == null)
            {
                return false;
            }

            if (!cachedValidation.yrsnjl)
            {
                Log(ffqpte.aciswh(91733)!, ConsoleColor.DarkYellow);
                return false;
            }

            if (cachedValidation.gqnnei != product.wgovqj)
            {
                Log(ffqpte.aciswh(91765)!, ConsoleColor.DarkYellow);
                return false;
            }

            if (cachedValidation.gqnneh != licenseKey)
            {
                Log(ffqpte.aciswh(91823)!, ConsoleColor.DarkYellow);
                return false;
            }

            if (cachedValidation.sowphx)
            {
                Log(ffqpte.aciswh(91875)! + string.Format(ffqpte.aciswh(91964)!, cachedValidation.gqnnek), ConsoleColor.DarkYellow);
                return false;
            }

            if (cachedValidation.gqnnep)
            {
                Log(ffqpte.aciswh(91984)! + string.Format(ffqpte.aciswh(92090)!, cachedValidation.gqnnej), ConsoleColor.DarkYellow);
                return false;
            }

            Log(ffqpte.aciswh(92101)! + string.Format(ffqpte.aciswh(92090)!, cachedValidation.gqnnej), ConsoleColor.DarkYellow);
            return true;
        }

        /// <summary>
        /// The endpoint variable name, the default endpoint and the default link are set once, when
        /// the class is first used.
        /// </summary>
        static LicenseValidator()
        {
            EndpointVariable = ffqpte.aciswh(92114);
            DefaultEndpoint = ffqpte.aciswh(91178);
            DefaultLicensingLink = ffqpte.aciswh(91321);
        }
    }
}
