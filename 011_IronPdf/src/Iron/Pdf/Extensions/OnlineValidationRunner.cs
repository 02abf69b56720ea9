/*
 * Decides whether an order key must be confirmed with a remote licensing server and, when it must,
 * runs that check and records the outcome. CheckAndRun screens the key and loads any saved result
 * into the shared static validation field. It reuses that result when IsCachedValidationUsable
 * finds it still matches the current request; otherwise it blocks on CheckOnlineValidation, which
 * sends a GET request through a Polly retry policy that takes its backoff from GetRetryDelay. The
 * server answer becomes either a LicensingException or a new saved record written by
 * WriteValidation, which also replaces the static field. The failure counter kept in that record
 * drives the connection warnings and the threshold check on later calls.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using IronSoftware;
using Polly;

namespace Iron.Pdf.Extensions
{
    internal static class OnlineValidationRunner
    {
        /// <summary>
        /// The stored failure count at which a failed connection becomes fatal for a verbose key;
        /// it is separate from MaxRetries, which bounds the HTTP retries inside one call.
        /// </summary>
        private const int RetryTimes = 3;

        static readonly string licensingServerVariable = EncodedStrings.Get(170455);
        static readonly string defaultLicensingServer = EncodedStrings.Get(170376);
        static readonly string defaultDescription = EncodedStrings.Get(170332);
        static readonly string invalidKeyMessage = EncodedStrings.Get(170723);

        /// <summary>
        /// Shared by every call and package in the process: it is loaded from disk only while null,
        /// then overwritten by each WriteValidation.
        /// </summary>
        static SerializedOnlineValidation validation;
        /// <summary>
        /// Reset on every CheckAndRun from whether the key is a production key; GetLicenseSummary
        /// reads whatever the last call left here.
        /// </summary>
        static bool useLicenseError = false;
        private const int MaxRetries = 3;
        private const int FirstRetryDelaySeconds = 2;
        private const int SecondRetryDelaySeconds = 5;
        private const int MaxRetryDelaySeconds = 10;
        private const double JitterFraction = 0.25;
        private static readonly Random jitterRandom = new Random();

        /// <summary>
        /// One HttpClient is reused for every attempt; when its timeout elapses, HttpClient throws
        /// TaskCanceledException, which the retry policy handles.
        /// </summary>
        static HttpClient httpClient = new HttpClient
        {
            Timeout = TimeSpan.FromSeconds(EncodedNumbers.GetDouble(4))
        };

        /// <summary>
        /// Returns a timespan to wait before the specified retry attempt, with random jitter.
        /// </summary>
        static TimeSpan GetRetryDelay(int attempt)
        {
            int delaySec;
            // Polly passes 1-based retry counts, so with MaxRetries 3 the base delays are 2, 5 and
            // 10 seconds, and any attempt above 2 gets the maximum.
            if (attempt == 1)
                delaySec = FirstRetryDelaySeconds;
            else if (attempt == 2)
                delaySec = SecondRetryDelaySeconds;
            else
                delaySec = MaxRetryDelaySeconds;

            // NextDouble returns a value in [0,1), so the jitter term runs from zero up to the
            // encoded factor, and each retry's base delay is stretched by a different random
            // amount.
            double jitter = EncodedNumbers.GetDouble(32) * jitterRandom.NextDouble();
            double totalDelaySec = delaySec * (EncodedNumbers.GetDouble(6) + jitter);

            return TimeSpan.FromSeconds(totalDelaySec);
        }

        /// <summary>
        /// Checks if an online validator needs to be consulted for the order key, and runs the validation if needed.
        /// </summary>
        /// <returns>True once the check has been handled</returns>
        /// <exception cref="IronSoftware.Exceptions.LicensingException">Throws a licensing exception if a validation attempt was
        /// made but failed (incorrect licensing key, or license limitations reached)</exception>
        internal static bool CheckAndRun(string? currentOrderKey, PackageDetails requestingPackage)
        {
            var myPackage = requestingPackage;

            // Stop-check and invalid keys end the check with true before any state is touched, so
            // nothing is saved for them.
            if (CMSAndCodeHelpers.IsStopCheck(currentOrderKey) || CMSAndCodeHelpers.IsInvalid(currentOrderKey))
                return true;

            // A production key forces the online check even when online validation is disabled,
            // and it makes both connection failure and missing deployment licensing fatal.
            useLicenseError = CMSAndCodeHelpers.IsProduction(currentOrderKey);

            var verbose = CMSAndCodeHelpers.IsVerbose(currentOrderKey);

            if (!OnlineHelpers.IsOnlineValidationEnabled() && !useLicenseError)
                return true;

            // Load previous validation if there is one (with CheckSum validation).
            if (validation == null)
            {
                // If this yields null, the field stays null and loading is tried again on the next
                // call.
                validation = SerializedClass<SerializedOnlineValidation>.DeserializeIfValid(myPackage.Name, "");
            }

            var keyData = LicenseKeyData.Load(myPackage.Name ?? "", LicenseKeyParser.GetKeyData(currentOrderKey ?? "", myPackage));
            // The request's OrderKey, MachineId, ProjectId and Location are what the cache
            // comparison checks and what a new saved record stores; the identifier is null when no
            // key data could be loaded.
            var request = ValidationRequest.Create<SerializedOnlineValidation>(currentOrderKey, keyData?.Identifier, myPackage.BuildDate);

            if (IsCachedValidationUsable(request, myPackage))
            {
                // A usable cache returns true at once, except for a verbose key whose cached
                // response is not the VALID marker: that case is logged and falls through to a
                // fresh online check.
                if (verbose && !IsCachedResponseValid())
                    Logger.Log(EncodedStrings.Get(156525) + myPackage.Name + EncodedStrings.Get(156902), ConsoleColor.DarkYellow);
                else
                    return true;
            }

            Logger.Log(EncodedStrings.Get(156904) + myPackage.Name + EncodedStrings.Get(156902), ConsoleColor.DarkYellow);
            // Blocks the caller until every attempt and backoff delay has finished, so the worst
            // case is four request timeouts plus roughly 2, 5 and 10 seconds of jittered waits.
            var response = Task.Run(() => CheckOnlineValidation(request, myPackage)).Result;

            // Null means the last attempt still threw or parsed to null, which CheckAndRun treats
            // as a connection failure.
            if (response == null)
            {
                if (useLicenseError)
                    throw new IronSoftware.Exceptions.LicensingException(LicensingMessages.ConnectionFailed(myPackage, null));

                // For a verbose key, a stored failure count of RetryTimes (3) or more throws;
                // below that, a warning shows the next count, so a stored count of 1 prints 2 of
                // 3.
                if (verbose && HaveFailuresReachedThreshold(RetryTimes))
                    throw new IronSoftware.Exceptions.LicensingException(LicensingMessages.ConnectionFailed(myPackage, null));

                if (verbose && !HaveFailuresReachedThreshold(RetryTimes))
                {
                    var nooFails = (validation?.NumberOfConnectionsFailed ?? 0) + 1;
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(LicensingMessages.ConnectionFailureWarning(nooFails, RetryTimes));
                    Console.ResetColor();
                }
                else if (CMSAndCodeHelpers.IsInvalid(currentOrderKey))
                {
                    var invalidProjName = myPackage.FriendlyName;
                    var message = invalidKeyMessage;

                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(LicensingMessages.InvalidKey(invalidProjName, message));
                    Console.ResetColor();
                }

                // The failure is saved as an invalid record with the count raised by one, so
                // consecutive offline runs climb toward the threshold while this call still
                // returns true.
                WriteValidation(currentOrderKey, myPackage, request, false);

                return true;
            }

            // A missing IsValid is not treated as a failure; only an explicit false throws.
            if (response.IsValid.HasValue)
            {
                if (!response.IsValid.Value)
                {
                    string errorSubTexting = LicensingMessages.ValidationFailed(myPackage, response.Message);
                    throw new IronSoftware.Exceptions.LicensingException(errorSubTexting);
                }
            }

            if (useLicenseError)
            {
                // For production keys, a missing IsDeploymentLicensed is treated the same as
                // false.
                if (!response.IsDeploymentLicensed.HasValue || (response.IsDeploymentLicensed.HasValue && !response.IsDeploymentLicensed.Value))
                {
                    string errorSubTexting = LicensingMessages.NotLicensedForDeployment(myPackage, response.Message);
                    throw new IronSoftware.Exceptions.LicensingException(errorSubTexting);
                }
            }

            // Revocation throws whatever the key type.
            if (response.IsRevoked)
            {
                string errorSubTexting = LicensingMessages.NotLicensedForDeployment(myPackage, response.Message);
                throw new IronSoftware.Exceptions.LicensingException(errorSubTexting);
            }

            // The connection limit throws only for verbose keys; any other key reaching it passes
            // and is saved as valid.
            if (verbose && response.HasReachedConnectionLimit)
            {
                string errorSubTexting = LicensingMessages.ConnectionLimitReached(myPackage.Name, response.Utilization?.ConnectsAllowed ?? 0, response.Utilization?.ProductDescription ?? defaultDescription, response.Message);
                throw new IronSoftware.Exceptions.LicensingException(errorSubTexting);
            }

            // A valid save clears the failure count, because GetFailureCount returns null on
            // success.
            WriteValidation(currentOrderKey, myPackage, request, true);

            return true;
        }

        /// <summary>
        /// The wording depends on useLicenseError from the most recent CheckAndRun, and
        /// defaultDescription fills in when the package has no description.
        /// </summary>
        private static string GetLicenseSummary(PackageDetails package)
        {
            return string.Concat(
                EncodedStrings.Get(157108),
                useLicenseError ? EncodedStrings.Get(157067) : EncodedStrings.Get(157113),
                EncodedStrings.Get(157041),
                package.Name,
                EncodedStrings.Get(156997),
                package.Description ?? defaultDescription,
                EncodedStrings.Get(157333));
        }

        /// <summary>
        /// Runs the online license validation, returns null if it could not be completed.
        /// </summary>
        internal static async Task<OnlineValidationResponse> CheckOnlineValidation(ValidationRequest request, PackageDetails myPackage)
        {
            // Timed across all attempts and backoff delays, so the reported duration includes the
            // waiting.
            var stopwatch = Stopwatch.StartNew();
            int attemptCount = 0;

            // Retry on null responses and on network, timeout and parse failures.
            var retryPolicy = Policy
                .HandleResult<OnlineValidationResponse>(response => response == null)
                .Or<HttpRequestException>()
                .Or<TaskCanceledException>()
                .Or<TimeoutException>()
                .Or<FormatException>()
                .WaitAndRetryAsync(
                    MaxRetries,
                    GetRetryDelay,
                    (outcome, timespan, retryCount, context) =>
                    {
                        // attemptCount changes only here, so the first attempt reports 1 and a
                        // success after the third retry reports 4.
                        attemptCount = retryCount;
                        var httpErrorMsg = outcome.Exception == null
                            ? string.Format(EncodedStrings.Get(170661), retryCount, MaxRetries, timespan.TotalSeconds)
                            : string.Format(EncodedStrings.Get(170561), retryCount, MaxRetries, timespan.TotalSeconds, outcome.Exception.GetType().Name, outcome.Exception.Message);
                        Logger.Log(httpErrorMsg, ConsoleColor.DarkYellow);

                        // Report telemetry for each retry attempt
                        LicensingTelemetry.ReportRetry(myPackage, retryCount, outcome.Exception?.GetType().Name ?? EncodedStrings.Get(170522), timespan.TotalMilliseconds);
                    });

            try
            {
                return await retryPolicy.ExecuteAsync(async () =>
                {
                    try
                    {
                        // The server address is read again on every attempt; when the environment
                        // variable is unset, the default server is used.
                        var url = Environment.GetEnvironmentVariable(licensingServerVariable) ?? defaultLicensingServer;
                        var remainder = OnlineHelpers.GetEndpointPath(url) + request.ToQueryString();
                        var requestUri = new HttpRequestMessage
                        {
                            Method = HttpMethod.Get,
                            RequestUri = new Uri(url + remainder)
                        };

                        // The status code is logged rather than checked; the body is decoded and
                        // parsed either way, and a null parse makes the policy retry.
                        var httpResponse = await httpClient.SendAsync(requestUri).ConfigureAwait(false);
                        Logger.Log(EncodedStrings.Get(160281) + string.Format(EncodedStrings.Get(160718), httpResponse.StatusCode), ConsoleColor.DarkYellow);

                        var responseString = await httpResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
                        var httpResponseMsg = OnlineHelpers.DecodeResponse(responseString);
                        var responseDeserialized = OnlineValidationResponse.Deserialize(httpResponseMsg);

                        if (responseDeserialized == null)
                        {
                            Logger.Log(EncodedStrings.Get(160694), ConsoleColor.DarkYellow);
                        }

                        // Reported for every attempt that gets this far, including attempts whose
                        // parse returned null and are then retried.
                        LicensingTelemetry.ReportTierComplete(myPackage, true, attemptCount + 1, stopwatch.ElapsedMilliseconds);
                        return responseDeserialized;
                    }
                    catch (Exception)
                    {
                        // Rethrow to let Polly handle it as a failed attempt
                        throw;
                    }
                }).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // If all attempts fail, report failure telemetry
                LicensingTelemetry.ReportTierComplete(myPackage, false, attemptCount + 1, stopwatch.ElapsedMilliseconds);
                // Exceptions left after the last retry, and any exception type the policy does not
                // handle, end here as null.
                return null;
            }
        }

        static void WriteValidation(string? CurrentOrderKey, PackageDetails packageDetails, ValidationRequest request, bool isValid)
        {
            Logger.Log(string.Concat(
                EncodedStrings.Get(157281),
                isValid ? EncodedStrings.Get(157269) : EncodedStrings.Get(157256),
                EncodedStrings.Get(157231),
                isValid ? EncodedStrings.Get(157200) : EncodedStrings.Get(157187),
                EncodedStrings.Get(157215),
                packageDetails.Name,
                EncodedStrings.Get(157632)), ConsoleColor.DarkYellow);

            // Non-production keys use one day unit and production keys use a key-specific count;
            // either is scaled by an encoded factor and added to the current UTC time.
            var days = CMSAndCodeHelpers.IsProduction(CurrentOrderKey) ? CMSAndCodeHelpers.GetValidationDays(CurrentOrderKey) : 1;
            var expires = DateTime.UtcNow.AddDays(days * EncodedNumbers.GetInt(19));

            // Replacing the shared field means the next CheckAndRun in this process compares
            // against this record without reloading it.
            validation = new SerializedOnlineValidation(CurrentOrderKey, isValid, packageDetails.Name, expires, GetFailureCount(isValid))
            {
                MachineId = request.MachineId,
                ProjectId = request.ProjectId,
                Location = request.Location
            };
            validation.Save();
        }

        /// <summary>
        /// Rejects on the first mismatch, checked in this order: integrity, package, order key,
        /// machine, project, location, the extra-based window, then expiry; each rejection is
        /// logged.
        /// </summary>
        static bool IsCachedValidationUsable(ValidationRequest request, PackageDetails packageDetails)
        {
            if (validation == null)
                return false;

            if (!validation.IsDataIntact)
            {
                Logger.Log(EncodedStrings.Get(157603), ConsoleColor.DarkYellow);
                return false;
            }

            if (validation.bffo != packageDetails.Name)
            {
                Logger.Log(EncodedStrings.Get(157620), ConsoleColor.DarkYellow);
                return false;
            }

            if (validation.ok != request.OrderKey)
            {
                Logger.Log(EncodedStrings.Get(157594), ConsoleColor.DarkYellow);
                return false;
            }

            if (validation.MachineId != request.MachineId)
            {
                Logger.Log(EncodedStrings.Get(157531), ConsoleColor.DarkYellow);
                return false;
            }

            if (validation.ProjectId != request.ProjectId)
            {
                Logger.Log(EncodedStrings.Get(170190), ConsoleColor.DarkYellow);
                return false;
            }

            if (validation.Location != request.Location)
            {
                Logger.Log(EncodedStrings.Get(170121), ConsoleColor.DarkYellow);
                return false;
            }

            // True here, when extra is null or its cache period has passed, rejects the cached
            // record.
            if (validation.AreConstraintsValid)
            {
                Logger.Log(EncodedStrings.Get(170109) + string.Format(EncodedStrings.Get(170079), validation.extra), ConsoleColor.DarkYellow);
                return false;
            }

            if (validation.IsExpired)
            {
                Logger.Log(EncodedStrings.Get(169991) + string.Format(EncodedStrings.Get(170015), validation.Expires), ConsoleColor.DarkYellow);
                return false;
            }

            Logger.Log(EncodedStrings.Get(170486) + string.Format(EncodedStrings.Get(170015), validation.Expires), ConsoleColor.DarkYellow);
            return true;
        }

        static bool IsCachedResponseValid() => validation != null ? validation.Response == SerializedOnlineValidation.VALID : false;

        /// <summary>
        /// Success gives null; a failure adds one to the stored count, starting from zero, so a
        /// stored 2 becomes 3.
        /// </summary>
        static int? GetFailureCount(bool isValid) => isValid ? null : (validation?.NumberOfConnectionsFailed ?? 0) + 1;

        /// <summary>
        /// A missing record or a null count never reaches the threshold.
        /// </summary>
        static bool HaveFailuresReachedThreshold(int fireAt) => validation != null && validation.NumberOfConnectionsFailed.HasValue ? validation.NumberOfConnectionsFailed.Value >= fireAt : false;
    }
}
