/*
 * Decides whether a license key is accepted for a product. It first checks a persisted, encrypted
 * validation record and otherwise asks a remote validation service. IsLicensed loads that record
 * into the shared static Validation field and returns true when IsSaved finds it matching and
 * unexpired. Otherwise it calls GetLicenceValidationStateAsync and stores the outcome through
 * SaveLicense. The remote check returns true only when the decrypted response reports IsValid; a
 * rejection becomes a LicensingException and deletes the persisted record, while network or parse
 * failures are logged and give false.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IronSoftware;
using IronSoftware.Exceptions;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

internal static class InternalLicensing
{
    private static readonly string hostName = ValidationHost;
    private static readonly string domainName = ValidationDomain;
    /// <summary>
    /// Default service address, built as scheme + domain + separator + host; it is used only when
    /// the licensing-host environment variable is unset.
    /// </summary>
    private static readonly string defaultHost = ValidationScheme + domainName + ValidationHostSeparator + hostName;
    private static readonly string defaultWebsite = IronWebsiteStore;

    /// <summary>
    /// In-memory copy of the persisted record shared by all calls; SaveLicense replaces it after
    /// each remote check.
    /// </summary>
    private static Validation? Validation;

    public static bool IsLicensed(string title, LicensedProduct clientLicense)
    {
        Logger.Log(ValidationRequestConst + clientLicense.Title + ValidationWorkingConst, ConsoleColor.DarkYellow);

        // Loading is retried on every call while the field stays null, so a missing record is
        // looked up again next time.
        if (Validation == null)
            Validation = ValidationPersistance<Validation>.Deserialize(clientLicense.Title, "");

        // A matching, unexpired cached record skips the network request entirely.
        if (IsSaved(title, clientLicense)) return true;

        try
        {
            Logger.Log(ValidationCachedConst + clientLicense.Title + ValidationWorkingConst, ConsoleColor.DarkYellow);
            // Blocking on Result wraps task failures in an AggregateException, which is why the
            // catch below also inspects InnerException.
            var liceState = GetLicenceValidationStateAsync(title, clientLicense).Result;
            if (liceState == false)
            {
                // A negative remote result throws only when there is no cached record or its
                // expiry date has passed; otherwise false is saved and returned without an
                // exception.
                if (Validation == null || Validation.IsPastExpiryDate)
                {
                    throw new LicensingException(MessageActiveUsers
                                                 + clientLicense.Title
                                                 + LicenseContact
                                                 + (clientLicense.IronSince ?? defaultWebsite)
                                                 + MessageActiveUsersSuffix);
                }
            }

            // The result is persisted even when it is false, so an invalid state is also
            // remembered until the record expires.
            SaveLicense(title, clientLicense, liceState);

            return liceState;
        }
        catch (Exception ex)
        {
            // Licensing errors propagate, either directly or unwrapped from the aggregate; any
            // other exception is swallowed and the method falls through to false.
            if (ex is LicensingException) throw ex;
            var licensingException = ex.InnerException as LicensingException;
            if (licensingException != null) throw licensingException;
        }

        return false;
    }

    /// <summary>
    /// Queries the validation service for one key and returns true only for a valid decrypted
    /// response. It throws LicensingException on a rejection and returns false for a null parse
    /// result or any other failure.
    /// </summary>
    internal static async Task<bool> GetLicenceValidationStateAsync(string licenseKey, LicensedProduct clientLicense)
    {
        try
        {
            using var httpClient = new HttpClient();
            // A request that exceeds 24 seconds throws, and the general catch below turns that
            // into a false result.
            httpClient.Timeout = TimeSpan.FromSeconds(24);
            var url = ValidationRoute + licenseKey;
            // The environment variable, when set, replaces the whole scheme-and-host prefix; the
            // key is appended to the route as is.
            var environmentVariable = Environment.GetEnvironmentVariable(ValidationLicensingHostEnvironment) ??
                                      defaultHost;
            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(environmentVariable + url)
            };
            var result = await httpClient.SendAsync(request);
            Logger.Log(ValidationResultStringConst + string.Format(ValidationResultCode, result.StatusCode), ConsoleColor.DarkYellow);
            var content = await result.Content.ReadAsStringAsync();

            // The response body is decrypted before it is parsed as JSON.
            var decrypted = ResponseDecryption.DataDecryption(content);

            Logger.Log(ValidationResult + decrypted + ValidationValue, ConsoleColor.DarkYellow);

            var validationResult = ValidationJsonResult.Deserialize(decrypted);
            if (validationResult == null)
            {
                Logger.Log(ValidationResultNullError, ConsoleColor.DarkYellow);
                return false;
            }

            if (!validationResult.IsValid)
            {
                var response = validationResult.Response;
                if (response == null)
                {
                    // Fallback message used when the service rejects the key but supplies no text
                    // of its own.
                    response =
                        NugetLicensingCachedError1 + clientLicense.Title + NugetLicensingCachedError2
                        + (clientLicense.IronSince ?? defaultWebsite)
                        + LicenseAddressPublicationScope;
                }

                var message = response;
                throw new LicensingException(message);
            }
            else
            {
                Logger.Log(ValidationResultSuccess, ConsoleColor.DarkYellow);
                return true; // confirmed valid.
            }
        }
        catch (Exception ex)
        {
            // Before logging, the exception message is passed through ResponseDecryption together
            // with a dictionary keyed by the domain and host names.
            var messages = ResponseDecryption.DataDecryption(ex.Message,
                                          new Dictionary<string, string>
                                          {
                                              {domainName, ValidationFields},
                                              {hostName, ValidationCustom}
                                          });
            var licensingException = ex as LicensingException;
            if (licensingException != null)
            {
                Logger.Log(ValidationExceptionResultMessage + messages + ValidationValue, ConsoleColor.DarkYellow);
                // The persisted record is removed so that a later load cannot reuse it after a
                // rejection.
                ValidationPersistance<Validation>.Delete(clientLicense.Title, "");
                throw licensingException;
            }

            Logger.Log(ValidationExceptionStandardMessage + messages + ValidationValue, ConsoleColor.DarkYellow);
        }

        return false;
    }

    /// <summary>
    /// Logs the outcome, then builds and persists a new record that replaces the shared field. The
    /// cache lasts GetCacheDays(title) × 100 days; for example, 3 cache days keeps the record for
    /// 300 days from now.
    /// </summary>
    private static void SaveLicense(string title, LicensedProduct clientLicense, bool liceState)
    {
        Logger.Log(ValidationWillRegisterDetails + (liceState
                                                        ? ValidationLocalVersion
                                                        : ValidationValuePrefixSource) +
                   ValidationStateSeparator +
                   (liceState
                        ? ValidationStateValid
                        : ValidationStateInvalid) +
                   ValidationCache +
                   clientLicense.Title +
                   ValidationCacheSuffix, ConsoleColor.DarkYellow);

        var addDays = LicenseKeyParser.GetCacheDays(title);
        var utcNow = DateTime.UtcNow;
        var storageExpiresCacheUntilDate = utcNow.AddDays(addDays * 100);

        // Регистрация проверки в кэше, чтобы избежать запроса в будущем
        Validation = new Validation(title, liceState, clientLicense.Title, storageExpiresCacheUntilDate);
        Validation.SaveValidation();
    }

    /// <summary>
    /// Runs the checks in order: integrity, product title, key, age since creation, then expiry
    /// date. The first failure logs a reason and returns false, and only a record passing all of
    /// them counts as saved.
    /// </summary>
    private static bool IsSaved(string title, LicensedProduct clientLicense)
    {
        if (Validation == null) return false; // если не кэшировано

        if (!Validation.IsIntact)
        {
            Logger.Log(DefaultLimitWarp, ConsoleColor.DarkYellow);
            return false;
        }

        if (Validation.StoredClientKey != clientLicense.Title)
        {
            Logger.Log(ValidationTitleMismatch, ConsoleColor.DarkYellow);
            return false;
        }

        if (Validation.StoredLicenseKey != title)
        {
            Logger.Log(HashRequiredContentMessage, ConsoleColor.DarkYellow);
            return false;
        }

        if (Validation.IsExpired)
        {
            Logger.Log(state + string.Format(ValidationCachedDate, Validation.CreatedDate), ConsoleColor.DarkYellow);
            return false;
        }

        if (Validation.IsPastExpiryDate)
        {
            Logger.Log(Valid + string.Format(ValidationLocalState, Validation.ExpiresCacheUntilDate), ConsoleColor.DarkYellow);
            return false;
        }

        Logger.Log(licenseState + string.Format(ValidationLocalState, Validation.ExpiresCacheUntilDate), ConsoleColor.DarkYellow);

        return true; // кэширован, зарегистрирован и действителен, нет необходимости в проверке
    }
}
