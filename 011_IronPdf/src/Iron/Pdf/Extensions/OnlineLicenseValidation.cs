/*
 * Checks a license key online and keeps one process-wide cached result so that repeated checks can
 * skip the network. Validate returns early for some key kinds, loads the cached result once, and
 * builds a request from the key and context. If the cache matches that request it returns at once;
 * otherwise it calls ValidateOnline, which sends a GET under a Polly retry policy and yields null
 * once its attempts fail. A null result takes a failure path that counts connection failures in
 * the cache, while a parsed response can throw LicensingException on several flags. Each completed
 * check ends in SetCacheAndLog, which replaces and persists the cached entry.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IronSoftware;
using IronSoftware.Exceptions;
using Polly;
using Polly.Retry;


namespace Iron.Pdf.Extensions
{
    internal static class OnlineLicenseValidation
    {
        /// <summary>
        /// Polly counts retries apart from the first call, so one online check makes up to four
        /// requests.
        /// </summary>
        private const int MAX_RETRIES = 3;
        /// <summary>
        /// When this environment variable is set, ValidateOnline uses its value in place of the
        /// default endpoint.
        /// </summary>
        private static readonly string ENV_LICENSE_ONLINE_ENDPOINT = "IRONPDF_LICENSE_ENDPOINT";
        private static readonly string DEFAULT_ONLINE_VALIDATION_ENDPOINT = "https://licensing.example/license/online-license/validate";
        private static readonly string CONTACT = "support@licensing.example";
        private static readonly string CONTACT_SUPPORT_TEXT = "Please contact support at " + CONTACT;
        
        /// <summary>
        /// Loaded lazily in Validate and replaced by SetCacheAndLog; the comparison, success and
        /// failure-count helpers all read it.
        /// </summary>
        private static OnlineLicenseValidationResult cachedValidationResult = null;
        /// <summary>
        /// Set from the key on every Validate call; when true, a connection failure or a missing
        /// success flag throws instead of being tolerated.
        /// </summary>
        private static bool throwOnFailure = false;
        
        /// <summary>
        /// Stored consecutive connection failures at which a cacheable key stops being tolerated.
        /// </summary>
        private const int MAX_ALLOWED_CONNECTION_FAILURES = 3;
        /// <summary>
        /// DelayForAttempt uses these as base seconds: retry 1 waits 2, retry 2 waits 5 and any
        /// later retry waits 10.
        /// </summary>
        private const int BASE_DELAY_SECONDS = 2;
        private const int MAX_DELAY_SECONDS = 5;
        private const int INITIAL_DELAY_SECONDS = 10;
        private const double JITTER_FACTOR = 0.25;
        
        private static readonly Random _jitterRandom = new Random();
        
        /// <summary>
        /// One shared client for all checks; a request that passes the 10-second timeout fails with
        /// TaskCanceledException, which the retry policy handles.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient
        {
            Timeout = TimeSpan.FromSeconds(10)
        };
        
        /// <summary>
        /// Polly passes retryAttempt starting at 1.
        /// </summary>
        private static TimeSpan DelayForAttempt(int retryAttempt)
        {
            var baseSeconds = retryAttempt == 1 ? BASE_DELAY_SECONDS : retryAttempt == 2 ? MAX_DELAY_SECONDS : INITIAL_DELAY_SECONDS; 
            // Jitter lies in [0, 0.25), so each delay grows by up to 25%: retry 2 with NextDouble
            // 0.4 gives 5 * (1 + 0.1) = 5.5 s.
            var jitter = JITTER_FACTOR * _jitterRandom.NextDouble();

            var delaySeconds = baseSeconds * (1.0 + jitter);
            return TimeSpan.FromSeconds(delaySeconds);
        }

        /// <summary>
        /// Every return here is true, so failure is signalled only by LicensingException.
        /// </summary>
        internal static bool Validate(string licenseKey, lsqwkm context)
        {   
            if (lsqwuk.mvwhip(licenseKey) || lsqwuk.mvwhir(licenseKey))
                return true;
            
            throwOnFailure = lsqwuk.mvwhio(licenseKey);
            var isCacheable = lsqwuk.mvwhiq(licenseKey);

            // When rfomaj() is false and throwOnFailure is unset, the check returns without
            // contacting the server or touching the cache.
            if (!lsqwum.rfomaj() && !throwOnFailure)
            {
                return true;
            }
            
            // Storage is read only while the in-memory cache is null; later calls reuse the value
            // that SetCacheAndLog keeps replacing.
            if (cachedValidationResult == null)
                cachedValidationResult = lsqwvm<OnlineLicenseValidationResult>.xmgrsc(context.qneohp, "");

            lsqwtz licenseValidation = lsqwtz.xlndbs(context.qneohp ?? "", lsqwvj.vbwirb(licenseKey ?? "", context));
            // If licenseValidation is null, null is passed in place of its cdbiol.
            lsqwuw validationRequest = lsqwuw.shfkxv<OnlineLicenseValidationResult>(licenseKey, licenseValidation?.cdbiol);

            // A matching cached success always returns early. A matching cached failure returns
            // early only for non-cacheable keys; cacheable keys fall through to a fresh online
            // check.
            if (isCachedValidationResultSameAsContext(validationRequest, context))
            {
                if (isCacheable && !isCachedResultSuccessful())
                    Logger.Log("Cached validation result is not a success for " + context.qneohp + ".", ConsoleColor.DarkYellow);
                else
                    return true;
            }

            Logger.Log("Validating license online for " + context.qneohp + ".", ConsoleColor.DarkYellow);

            // Blocks synchronously; ValidateOnline awaits with ConfigureAwait(false), so its
            // continuations do not need the caller's context.
            lsqwup validationResult = ValidateOnline(validationRequest).Result;

            // Null means the attempts ran out, a non-retried exception occurred, or the last
            // response could not be parsed.
            if (validationResult == null)
            {
                if (throwOnFailure) throw new LicensingException(lsqwue.ljpaxp(context, null));
                // Failure trace for a cacheable key with no stored count: it is told attempt 1 of
                // 3 and count 1 is stored, then 2, then 3; on the fourth failure the stored 3
                // reaches the limit and this throws.
                if (isCacheable && HasFailedTooManyTimes(MAX_ALLOWED_CONNECTION_FAILURES)) throw new LicensingException(lsqwue.ljpaxp(context, null));
                if (isCacheable && !HasFailedTooManyTimes(MAX_ALLOWED_CONNECTION_FAILURES))
                {
                    int numberOfFailedAttempts = cachedValidationResult?.NumberOfConnectionsFailed ?? 0;
                    int numberOfRetries = (numberOfFailedAttempts + 1);
                    string message = lsqwue.ljpaxt(numberOfRetries, MAX_ALLOWED_CONNECTION_FAILURES);
                    
                    Console.ForegroundColor = System.ConsoleColor.Yellow;
                    Console.WriteLine(message);
                    Console.ResetColor();
                }
                else if(lsqwuk.mvwhir(licenseKey))
                {
                    string message = lsqwue.ljpaxs(context.qneohw, CONTACT_SUPPORT_TEXT);
                    
                    Console.ForegroundColor = System.ConsoleColor.Yellow;
                    Console.WriteLine(message);
                    Console.ResetColor();
                }
                
                // The failure is cached with its incremented count, and the caller still gets
                // true.
                SetCacheAndLog(licenseKey, context, validationRequest, false);
                return true;
            }
            
            // Only an explicit false throws here; a null uaanqa is tolerated.
            if (validationResult.uaanqa.HasValue)
                if (!validationResult.uaanqa.Value)
                {
                    string message = lsqwue.ljpaxn(context, validationResult.uaanpz);
                    throw new LicensingException(message);
                }

            // With throwOnFailure, uaanpy must be explicitly true; both null and false throw.
            if (throwOnFailure)
                if (validationResult.uaanpy == null || (validationResult.uaanpy.HasValue && !validationResult.uaanpy.Value))
                {
                    string message = lsqwue.ljpaxo(context, validationResult.uaanpz);
                    throw new LicensingException(message);
                }

            if (validationResult.uaanqc)
            {
                string message = lsqwue.ljpaxo(context, validationResult.uaanpz);
                throw new LicensingException(message);
            }

            if (isCacheable && validationResult.uaanqd)
            {
                // Falls back to 1 and to the support contact when uaanqe or its members are
                // missing.
                string message = lsqwue.ljpaxq(context.qneohp, validationResult.uaanqe?.yjjsqr ?? 1, validationResult.uaanqe?.yjjsqx ?? CONTACT, validationResult.uaanpz);
                throw new LicensingException(message);
            }

            SetCacheAndLog(licenseKey, context, validationRequest, true);
            return true;
        }

        /// <summary>
        /// Retries on a null result or on HttpRequestException, TaskCanceledException,
        /// TimeoutException or FormatException. Any other exception is not retried, but the outer
        /// catch still turns it into null, so callers never see an exception.
        /// </summary>
        internal static async Task<lsqwup> ValidateOnline(lsqwuw dto)
        {
            AsyncRetryPolicy<lsqwup> retryPolicy = Policy
                .HandleResult<lsqwup>(response => response == null)
                .Or<HttpRequestException>()
                .Or<TaskCanceledException>()
                .Or<TimeoutException>()
                .Or<FormatException>()
                .WaitAndRetryAsync(
                    retryCount: MAX_RETRIES,
                    sleepDurationProvider: DelayForAttempt,
                    onRetry: (outcome, timespan, retryCount, context) =>
                    {
                        // A null Exception means the retry was triggered by a null result rather
                        // than by a throw.
                        var message = outcome.Exception == null
                            ? $"Server containing online validation key is busy. Retry {retryCount} of {MAX_RETRIES} attempted... Next attempt in {timespan.TotalSeconds:n1}s."
                            : $"Server containing online validation key is busy. Retry {retryCount} of {MAX_RETRIES} attempted... Next attempt in {timespan.TotalSeconds:n1}s. Failed with exception [x]: {outcome.Exception.GetType().Name}: {outcome.Exception.Message}";
                        
                        Logger.Log(message, System.ConsoleColor.DarkYellow);
                    });

            try
            {
                return await retryPolicy.ExecuteAsync(async () =>
                {
                    try
                    {
                        // The variable is read again on each attempt, so a change takes effect
                        // from the next retry.
                        var endpoint = Environment.GetEnvironmentVariable(ENV_LICENSE_ONLINE_ENDPOINT) ?? DEFAULT_ONLINE_VALIDATION_ENDPOINT;
                        // The final URI is the endpoint, then rfomav(endpoint), then the request's
                        // shfkxx() text.
                        var postUri = lsqwum.rfomav(endpoint) + dto.shfkxx();

                        var request = new HttpRequestMessage
                        {
                            Method = HttpMethod.Get,
                            RequestUri = new Uri(endpoint + postUri)
                        };
                        // A non-success status code does not throw here; it is logged and the body
                        // is parsed anyway.
                        var response = await _httpClient.SendAsync(request).ConfigureAwait(false);
                        
                        Logger.Log("Server Response Status Code: " + $"{response.StatusCode}", System.ConsoleColor.DarkYellow);

                        var responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                        var payload = lsqwum.rfomat(responseBody);
                        
                        var result = lsqwup.mdtlfl(payload);

                        // This null is returned to Polly, whose HandleResult treats it as a reason
                        // to retry.
                        if (result == null) Logger.Log("Unexpected or empty response from validation server.  Class Record is null", System.ConsoleColor.DarkYellow);

                        return result;
                    }
                    catch (Exception ex)
                    {
                        // Logs each attempt's exception with the default endpoint masked, then
                        // rethrows so Polly can decide whether to retry.
                        var sanitizedMessage = lsqwum.rfomau(ex.Message, new Dictionary<string, string> { { DEFAULT_ONLINE_VALIDATION_ENDPOINT, "[Online_Validation_Endpoint]" } });
                        Logger.Log($"Failing with exception [x]: {sanitizedMessage}", System.ConsoleColor.DarkYellow);
                        throw;
                    }
                }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // If the last attempt yields null instead of throwing, Polly returns that null
                // directly and this block does not run.
                var details = lsqwum.rfomau(ex.Message, new Dictionary<string, string> { { DEFAULT_ONLINE_VALIDATION_ENDPOINT, "[Online_Validation_Endpoint]" } });
                Logger.Log(string.Format("Failing after reaching max retries [{0}]", MAX_RETRIES) + " with exception [x]: " + details + " | Server containing online validation key is busy. No more retries. Please try again later.", System.ConsoleColor.DarkYellow);
                return null;
            }
        }


        private static void SetCacheAndLog(string licenseKey, lsqwkm context, lsqwuw dto, bool succeeded)
        {   
            Logger.Log("Online validation " + (succeeded ? "succeeded" : "failed") + "; caching the " + (succeeded ? "validated" : "failed") + " result for " + context.qneohp + ".", ConsoleColor.DarkYellow);
            
            // Keys for which mvwhio is true use mvwhiu as a multiplier; other keys use 1, so the
            // date is UtcNow plus 30 days, or plus 90 days for a factor of 3.
            var validityFactor = lsqwuk.mvwhio(licenseKey) ? lsqwuk.mvwhiu(licenseKey) : 1;
            var expirationDateAsDateTime = DateTime.UtcNow.AddDays(validityFactor * 30);
            
            // On success the failure count is null, which resets it; on failure it is the previous
            // count plus one.
            cachedValidationResult = new OnlineLicenseValidationResult(licenseKey, succeeded, context.qneohp, expirationDateAsDateTime, GetConnectionsAttemptedCount(succeeded))
            {
                MachineId = dto.ymlkuu,
                ProjectId = dto.ymlkuv,
                Location = dto.ymlkuw
            };

            cachedValidationResult.xmgrse();
        }

        /// <summary>
        /// The checks run in a fixed order, and the first mismatch logs its reason and returns
        /// false. The entry must be intact, belong to the same context, key, machine, project and
        /// location, be unexpired, and have no jovjtj flag.
        /// </summary>
        private static bool isCachedValidationResultSameAsContext(lsqwuw dto, lsqwkm context)
        {
            if (cachedValidationResult == null) return false;
            
            if (!cachedValidationResult.suefdp) { Logger.Log("Result was invalid", System.ConsoleColor.DarkYellow);return false;}
            if (cachedValidationResult.jovjtc != context.qneohp) { Logger.Log("Result was for difference ProjectIds", System.ConsoleColor.DarkYellow);return false; } 
            if (cachedValidationResult.jovjtb != dto.ynieeo) { Logger.Log("Result was for difference License Keys", System.ConsoleColor.DarkYellow);return false; }
            if (cachedValidationResult.MachineId != dto.ymlkuu) { Logger.Log("Result was for difference Machine Ids", System.ConsoleColor.DarkYellow);return false; } 
            if (cachedValidationResult.ProjectId != dto.ymlkuv) { Logger.Log("Result was for difference Project Ids", System.ConsoleColor.DarkYellow);return false; } 
            if (cachedValidationResult.Location != dto.ymlkuw) { Logger.Log("Result was for difference Locations", System.ConsoleColor.DarkYellow);return false; } 
            if (cachedValidationResult.jovjtl) { Logger.Log("Result has expired" + string.Format(" [Stored Result Timestamp = {0}]", cachedValidationResult.jovjte), System.ConsoleColor.DarkYellow);return false; } 
            if (cachedValidationResult.jovjtj) { Logger.Log("Result has exceeded attempt count!!" + string.Format(" [Stored Result Timestamp = {0}]", cachedValidationResult.jovjtd), System.ConsoleColor.DarkYellow);return false; }
            Logger.Log("Returning a cached result" + string.Format(" [Stored Result Timestamp = {0}]", cachedValidationResult.jovjtd), System.ConsoleColor.DarkYellow); return true;
        }

        private static bool isCachedResultSuccessful()
        {
            // A missing cache counts as not successful.
            if (cachedValidationResult != null) return (cachedValidationResult.Response == OnlineLicenseValidationResult.SUCCESS);
            return false;
        }

        private static int? GetConnectionsAttemptedCount(bool succeeded)
        {
            if (succeeded) { return null; }
            // A stored null count is read as 0, so the first failure stores 1.
            if (cachedValidationResult != null) return cachedValidationResult.NumberOfConnectionsFailed.GetValueOrDefault() + 1;
            return 1;
        }

        private static bool HasFailedTooManyTimes(int numberOfAllowableAttempts)
        {
            // A missing cache or a null count never counts as too many failures.
            if (cachedValidationResult != null) 
                if(cachedValidationResult.NumberOfConnectionsFailed != null) 
                    return cachedValidationResult.NumberOfConnectionsFailed >= numberOfAllowableAttempts;
            
            return false;
        }
    }
}
