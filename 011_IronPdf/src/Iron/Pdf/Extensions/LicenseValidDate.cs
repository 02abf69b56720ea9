/*
 * Decides whether a license key may be used for a product by combining checks on the key itself, a
 * signed cache item, and an online request to a validation server. IsValid first accepts keys that
 * pass the key-level fallbacks, and on non-Windows systems accepts any key not locked to a
 * machine. It then loads the cache once into the static licenseCheckCache field and accepts it
 * when VerifyIfCacheIsValid matches it to the current request. Otherwise
 * GetValidationResponseFromServer asks the server through a Polly retry policy, and IsValid either
 * throws a LicensingException or stores the outcome through SaveLicenseStatus. The static fields
 * isMachineLicense and licenseCheckCache carry state from one call to the next.
 */
using IronPdf.Util;
using Iron.Pdf.Extensions;
using IronSoftware;

namespace Iron.Pdf.Extensions
{
    using System;
    using System.Diagnostics;
    using System.Net.Http;
    using System.Threading.Tasks;

    using IronSoftware.Exceptions;

    using Polly;

    /// <summary>
    /// Validation of a license key against the online license server.
    /// </summary>
    internal static class LicenseValidDate
    {
        private const int FasterSuccessAccessThreshold = 3;

        /// <summary> Name of the environment variable which can override the url of the validation server. </summary>
        private static readonly string ApiServerEnvVar;

        /// <summary> Url of the requests to the API. </summary>
        private static readonly string ValidationServerUrl;

        /// <summary> Url containing the proper license of the product - if the product is not licensed properly on the machine this url will be part of the exception. </summary>
        private static readonly string GetLicenseAtLicenseExceptionKeyUrl;

        /// <summary> Url containing the proper license of the product - if the product is not licensed properly on the domain this url will be part of the message. </summary>
        private static readonly string GetLicenseAtLicenseExceptionKeyDomainUrl;

        /// <summary> Contains information about the current cached license check. </summary>
        private static LicenseCheckCacheItem licenseCheckCache;

        /// <summary> Static variable containing the status of the machine license - machine or project. </summary>
        private static bool isMachineLicense;

        /// <summary> The maximum amount of failed connection attemps until the end of the licensing grace period. </summary>
        private const int MaximumNumberOfConnectionFails = 3;

        /// <summary>
        /// Base delay in seconds for the first retry; later retries use the fixed values in
        /// GetRetryAfterExponentialWithJitter.
        /// </summary>
        private const int InitialRetryDelaySeconds = 2;

        private const int MaximumTotalNumberOfConnectionFails = 5;

        /// <summary>
        /// Applied to the shared HttpClient in the static constructor; a request that runs longer
        /// fails with a TaskCanceledException, which the retry policy handles.
        /// </summary>
        private const int RequestTimeoutSeconds = 10;

        /// <summary> The minimum factor applied to the delay between two attemps to the validation server. </summary>
        private const double MinimumWaitFactor = 0.25;

        /// <summary>
        /// Created once in the static constructor and used only to add jitter to retry delays.
        /// </summary>
        private static readonly Random GlobalRandom;

        /// <summary>
        /// One client is reused for every validation request, with the timeout set once in the
        /// static constructor.
        /// </summary>
        private static readonly HttpClient HttpClient;

        /// <summary>
        /// The wait is the base delay times (MinimumWaitFactor + jitter), with a base of 2, 5 or 30
        /// seconds for attempt 1, 2 or later. Example: attempt 2 with NextDouble 0.5 gives 5 *
        /// (0.25 + 7.5) = 38.75 seconds; attempt 1 ranges from 0.5 to just under 30.5 seconds.
        /// </summary>
        private static TimeSpan GetRetryAfterExponentialWithJitter(int attempt)
        {
            double jitterInSeconds;
            double baseDelayInSeconds;
            double retryAfterInSeconds;

            switch (attempt)
            {
                case 1:
                    baseDelayInSeconds = InitialRetryDelaySeconds;
                    break;
                case 2:
                    baseDelayInSeconds = 5;
                    break;
                default:
                    baseDelayInSeconds = 30;
                    break;
            }

            // NextDouble is in [0, 1), so the jitter lies in [0, 15) seconds.
            jitterInSeconds = 15 * GlobalRandom.NextDouble();
            // Because the factor is added to the jitter, the shortest possible wait is a quarter
            // of the base delay.
            retryAfterInSeconds = baseDelayInSeconds * (MinimumWaitFactor + jitterInSeconds);
            return TimeSpan.FromSeconds(retryAfterInSeconds);
        }

        /// <summary>
        /// Method to check the license.
        /// </summary>
        /// <param name="licenseKey">The license key to check.</param>
        /// <param name="product">The product the license is checked for.</param>
        /// <returns>True if the license is valid. If not, an exception is thrown containing an URL in which the licensee can aquire and assign a valid key.</returns>
        /// <exception cref="LicensingException">Exception thrown if the license is not valid.</exception>
        internal static bool IsValid(string licenseKey, ZalvoRoLicensing product)
        {
            // Keys accepted by either version-check fallback pass at once, with no cache lookup or
            // network call.
            if (LicenseKey.LicenseVersionCheckEvenSpreadAcrossMajorVersionsFallback(licenseKey) || LicenseKey.LicenseVersionCheckModulusFallback(licenseKey))
            {
                return true;
            }

            // Kept in a static field so that GetLicenseRenewalMessage and the later branches of
            // this call see the same machine-license status.
            isMachineLicense = LicenseKey.LicenseLockedToMachine(licenseKey);

            var isLicenseLockedToDomain = LicenseKey.LicenseLockedToDomain(licenseKey);
            // On non-Windows systems, only machine-locked keys go on to the cache and online
            // checks.
            if (!EnvironmentHelper.IsWindowsEnvironment() && !isMachineLicense)
            {
                return true;
            }

            // The cache is loaded from storage only while the field is null; after that the
            // in-memory item is reused until SaveLicenseStatus replaces it.
            if (licenseCheckCache == null)
            {
                licenseCheckCache = LicenseCheckCacheItem.Load(product.OriginalHashValue, string.Empty);
            }

            // A null product hash or key is replaced with an empty string before the request
            // information is built.
            var licenseInformation = LicenseInformationRequestDto.Create(product.OriginalHashValue ?? string.Empty, LicenseUnlockHelper.GetWhatHasBeenUnlocked(licenseKey ?? string.Empty, product));
            // VerifyIfCacheIsValid compares this request's key, computer id, project id and
            // location with the cached item.
            var request = Request.Create<LicenseCheckCacheItem>(licenseKey, licenseInformation?.Location, product.ExpiryDate);

            if (VerifyIfCacheIsValid(request, product))
            {
                // For a domain-locked key, a matching cache whose response is not VALID, such as
                // an offline EXPIRED entry, does not end the check and online validation runs
                // again.
                if (isLicenseLockedToDomain && !IsLicenseCachedValid())
                {
                    Logger.Log($"The IronLibrary '{product.OriginalHashValue}' is not valid, starting with the fallback server.", ConsoleColor.DarkYellow);
                }
                else
                {
                    return true;
                }
            }

            Logger.Log($"Validate IronPDF {product.OriginalHashValue} license online.", ConsoleColor.DarkYellow);
            // Runs the async call on the thread pool and blocks on its result; after failed
            // retries it yields null instead of throwing.
            var licenseCheckResponseDto = Task.Run(() => GetValidationResponseFromServer(request, product)).Result;

            if (licenseCheckResponseDto == null)
            {
                // Machine-locked licenses have no offline fallback, so an unreachable server fails
                // them at once.
                if (isMachineLicense)
                {
                    throw new LicensingException(ErrorsAndMessages.GetLicenseAtLicenseExceptionKeyMachine(product, null));
                }

                // A domain-locked key fails once the stored failure count reaches
                // MaximumNumberOfConnectionFails (3); each offline save raises that count by one.
                if (isLicenseLockedToDomain && VerifyGraceTimeOfCachedLicense(MaximumNumberOfConnectionFails))
                {
                    throw new LicensingException(ErrorsAndMessages.GetLicenseAtLicenseExceptionKeyMachine(product, null));
                }

                // Below the threshold, the warning shows the count this failure brings: a stored
                // count of 1 prints 2 of 3.
                if (isLicenseLockedToDomain && !VerifyGraceTimeOfCachedLicense(MaximumNumberOfConnectionFails))
                {
                    var numberOfFailedConnections = (licenseCheckCache?.NumberOfConnectionsFailed ?? 0) + 1;
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(ErrorsAndMessages.UnableToValidtateLicenseOnline(numberOfFailedConnections, MaximumNumberOfConnectionFails));
                    Console.ResetColor();
                }
                else if (LicenseKey.LicenseVersionCheckModulusFallback(licenseKey))
                {
                    var downloadLink = product.DownloadLink;
                    var message = ErrorsAndMessages.WebInProtectionModeSetupTroubleshootingGuide(downloadLink, GetLicenseAtLicenseExceptionKeyDomainUrl);
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(message);
                    Console.ResetColor();
                }

                // Stores an EXPIRED status with the raised failure count; such an item expires
                // after the one-hour grace time rather than the 24-hour valid time.
                SaveLicenseStatus(licenseKey, product, request, false);
                return true;
            }

            // A missing LocationValid counts as valid; only an explicit false rejects the
            // location.
            if (licenseCheckResponseDto.LocationValid.HasValue && !licenseCheckResponseDto.LocationValid.Value)
            {
                // The project licensed is not valid for the location of the machine.
                var message = ErrorsAndMessages.GetLicenseAtLicenseExceptionMessage(product, licenseCheckResponseDto.Message);
                throw new LicensingException(message);
            }

            if (isMachineLicense)
            {
                // For machine licenses, a missing MachineValid is treated as a failure, unlike
                // LocationValid.
                if (!licenseCheckResponseDto.MachineValid.HasValue || (licenseCheckResponseDto.MachineValid.HasValue && !licenseCheckResponseDto.MachineValid.Value))
                {
                    // The license is not valid for this machine.
                    var message = ErrorsAndMessages.GetLicenseAtLicenseExceptionLocationNotValid(product, licenseCheckResponseDto.Message);
                    throw new LicensingException(message);
                }
            }

            if (licenseCheckResponseDto.ReachedMaxNumberOfMachines)
            {
                var message = ErrorsAndMessages.GetLicenseAtLicenseExceptionLocationNotValid(product, licenseCheckResponseDto.Message);
                throw new LicensingException(message);
            }

            // When the server omits machine license details, the message uses a count of 1 and the
            // default license URL.
            if (isLicenseLockedToDomain && licenseCheckResponseDto.HasMachineLicensesActive)
            {
                var message = ErrorsAndMessages.GetLicenseAtLicenseExceptionKeyMachineConflict(product.OriginalHashValue, licenseCheckResponseDto.MachineLicenses?.MachineCount ?? 1, licenseCheckResponseDto.MachineLicenses?.LicenseUrl ?? GetLicenseAtLicenseExceptionKeyUrl, licenseCheckResponseDto.Message);
                throw new LicensingException(message);
            }

            // A successful online check is stored as VALID with no failure count, which restarts
            // the offline count for the next failure.
            SaveLicenseStatus(licenseKey, product, request, true);
            return true;
        }

        /// <summary>
        /// Reads isMachineLicense as last set by IsValid and uses the default license URL when the
        /// product has no upgrade link.
        /// </summary>
        private static string GetLicenseRenewalMessage(ZalvoRoLicensing product)
        {
            return "Your " + (isMachineLicense ? "machine" : "project") + " license for " + product.OriginalHashValue + " can be renewed at " + (product.UpgradeLink ?? GetLicenseAtLicenseExceptionKeyUrl) + ".";
        }

        /// <summary>
        /// Sends the request through a retry policy that retries on a null result or on the listed
        /// exceptions up to MaximumNumberOfConnectionFails times, so there are at most four
        /// attempts. Any exception that escapes the policy is caught and turned into null, so
        /// callers only ever see a response or null.
        /// </summary>
        internal static async Task<LicenseCheckResponseDto> GetValidationResponseFromServer(Request request, ZalvoRoLicensing product)
        {
            var stopwatch = Stopwatch.StartNew();
            var attemptCount = 0;

            var policy = Policy.HandleResult<LicenseCheckResponseDto>(response => response == null)
                .Or<HttpRequestException>()
                .Or<TaskCanceledException>()
                .Or<TimeoutException>()
                .Or<FormatException>()
                .WaitAndRetryAsync(MaximumNumberOfConnectionFails, GetRetryAfterExponentialWithJitter, (outcome, timespan, retryCount, context) =>
                {
                    // The closure keeps the last retry number so that telemetry can report the
                    // attempt count as attemptCount + 1.
                    attemptCount = retryCount;
                    var msg = outcome.Exception == null
                        ? string.Format("Attempt {0} of {1} to get a validation response failed with the message: null; waiting {2} seconds before next retry", retryCount, MaximumNumberOfConnectionFails, timespan.TotalSeconds)
                        : string.Format("Attempt {0} of {1} to get a validation response failed; waiting {2} seconds before next retry. {3}: {4}", retryCount, MaximumNumberOfConnectionFails, timespan.TotalSeconds, outcome.Exception.GetType().Name, outcome.Exception.Message);
                    Logger.Log(msg, ConsoleColor.DarkYellow);
                    LicenseValidationTelemetryService.RecordPollyRetry(product, retryCount, outcome.Exception?.GetType().Name ?? "Unknown", timespan.TotalMilliseconds);
                });

            try
            {
                return await policy.ExecuteAsync(async () =>
                {
                    // The environment variable is read on every attempt and, when set, replaces
                    // the configured URL as it stands.
                    var machineUrl = Environment.GetEnvironmentVariable(ApiServerEnvVar) ?? ValidationServerUrl;
                    var requestString = EnvironmentHelper.SetTokenValues(machineUrl) + request.GetRequestParametersString();

                    var httpRequest = new HttpRequestMessage
                    {
                        Method = HttpMethod.Get,
                        RequestUri = new Uri(machineUrl + requestString)
                    };

                    // SendAsync does not throw for non-success status codes, so an error response
                    // body is still parsed.
                    var response = await HttpClient.SendAsync(httpRequest).ConfigureAwait(false);
                    Logger.Log($"Response Statuscode: {response.StatusCode}", ConsoleColor.DarkYellow);
                    var jsonstring = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var json = EnvironmentHelper.SetPackages(jsonstring);

                    var newLicenseCheckResponseDto = LicenseCheckResponseDto.FromJson(json);
                    // A parse failure returns null, which the policy treats as a failed attempt
                    // and retries.
                    if (newLicenseCheckResponseDto == null)
                    {
                        Logger.Log("Parsing from Json not succesful.", ConsoleColor.DarkYellow);
                    }

                    LicenseValidationTelemetryService.RecordFinalValidationCall(product, true, attemptCount + 1, stopwatch.ElapsedMilliseconds);
                    return newLicenseCheckResponseDto;
                }).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Reached only when an exception escapes the policy; if the final retry just
                // returns null, the policy returns that null without throwing.
                LicenseValidationTelemetryService.RecordFinalValidationCall(product, false, attemptCount + 1, stopwatch.ElapsedMilliseconds);
                return null;
            }
        }

        /// <summary>
        /// Method to create and initialize a new Cache Item to store the license check status.
        /// </summary>
        private static void SaveLicenseStatus(string licenseKey, ZalvoRoLicensing product, Request request, bool isValid)
        {
            Logger.Log("Saving the " + (isValid ? "valid" : "invalid") + " license status (" + (isValid ? "online" : "offline") + ") for " + product.OriginalHashValue + ".", ConsoleColor.DarkYellow);

            // The status stays valid for 365 days, multiplied by the machine restriction for
            // machine-locked keys: a restriction of 2 gives 730 days.
            var numberOfDaysValid = 1 * 365;
            var machineFromLicense = LicenseKey.LicenseLockedToMachine(licenseKey) ? LicenseKey.GetMachineRestriction(licenseKey) : 1;
            var validUntilDateTime = DateTime.UtcNow.AddDays(machineFromLicense * numberOfDaysValid);
            // Copies the machine, project and location from the request so that a later
            // VerifyIfCacheIsValid call with the same request matches.
            licenseCheckCache = new LicenseCheckCacheItem(licenseKey, isValid, product.OriginalHashValue, validUntilDateTime, CountOfOldCacheItems(isValid)) { MachineId = request.ComputerId, ProjectId = request.ProjectId, Location = request.Location };
            licenseCheckCache.Save();
        }

        /// <summary>
        /// Runs the checks in a fixed order and returns false at the first mismatch, logging the
        /// reason; only an item that passes every check is accepted.
        /// </summary>
        private static bool VerifyIfCacheIsValid(Request request, ZalvoRoLicensing product)
        {
            if (licenseCheckCache == null)
            {
                return false;
            }

            if (!licenseCheckCache.IsCorrectlyAccepted)
            {
                Logger.Log("There is no previous license check cache.", ConsoleColor.DarkYellow);
                return false;
            }

            if (licenseCheckCache.Key != product.OriginalHashValue)
            {
                Logger.Log("Product in cache and request are not equal.", ConsoleColor.DarkYellow);
                return false;
            }

            if (licenseCheckCache.LicensedTo != request.LicenseKey)
            {
                Logger.Log("License key in cache and request are not equal.", ConsoleColor.DarkYellow);
                return false;
            }

            if (licenseCheckCache.MachineId != request.ComputerId)
            {
                Logger.Log("Machine ID on key and request are not equal.", ConsoleColor.DarkYellow);
                return false;
            }

            if (licenseCheckCache.ProjectId != request.ProjectId)
            {
                Logger.Log("Project ID in cache and request are not equal.", ConsoleColor.DarkYellow);
                return false;
            }

            if (licenseCheckCache.Location != request.Location)
            {
                Logger.Log("Project location is not equal.", ConsoleColor.DarkYellow);
                return false;
            }

            if (licenseCheckCache.HasExpired)
            {
                Logger.Log("Previous license check is not valid anymore" + string.Format(" (cached at {0}).", licenseCheckCache.CachedAt), ConsoleColor.DarkYellow);
                return false;
            }

            if (licenseCheckCache.IsLicenseApproachingGraceExpiration)
            {
                Logger.Log("Reached the end of the grace period of the license – we were not able to verify the license online since " + string.Format("'{0}'.", licenseCheckCache.ValidUntil), ConsoleColor.DarkYellow);
                return false;
            }

            Logger.Log("Loaded cache form " + string.Format("'{0}'.", licenseCheckCache.ValidUntil), ConsoleColor.DarkYellow);

            return true;
        }

        private static bool IsLicenseCachedValid()
        {
            // True only for a cached VALID response; a null cache or an EXPIRED response gives
            // false.
            return licenseCheckCache != null && licenseCheckCache.Response == LicenseCheckCacheItem.ValidResponse;
        }

        /// <summary>
        /// Successive offline saves give counts of 1, 2 and 3, while a valid save gives null, so
        /// the next failure starts again at 1.
        /// </summary>
        private static int? CountOfOldCacheItems(bool isValid)
        {
            if (isValid)
            {
                return null;
            }

            return (licenseCheckCache?.NumberOfConnectionsFailed ?? 0) + 1;
        }

        private static bool VerifyGraceTimeOfCachedLicense(int threshold)
        {
            if (licenseCheckCache == null)
            {
                return false;
            }

            // A null failure count compares as false under the lifted comparison, so an item
            // without a count never reaches the threshold.
            return licenseCheckCache.NumberOfConnectionsFailed >= threshold;
        }

        static LicenseValidDate()
        {
            ApiServerEnvVar = "IRONSOFTWARE_API_SERVER";
            // The API path is added to the configured server URL, but not to the environment
            // override in GetValidationResponseFromServer.
            ValidationServerUrl = AssemblyInfo.XmlAssemblyValues["ValidationServerUrl"] + "/api/v2/license/check";
            GetLicenseAtLicenseExceptionKeyUrl = AssemblyInfo.XmlAssemblyValues["GetLicenseAtLicenseExceptionKeyUrl"];
            GetLicenseAtLicenseExceptionKeyDomainUrl = AssemblyInfo.XmlAssemblyValues["GetLicenseAtLicenseExceptionKeyDomainUrl"];
            isMachineLicense = false;
            GlobalRandom = new Random();

            HttpClient = new HttpClient
            {
                Timeout = TimeSpan.FromSeconds(RequestTimeoutSeconds)
            };
        }
    }
}
