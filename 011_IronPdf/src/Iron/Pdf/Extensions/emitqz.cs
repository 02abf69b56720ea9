using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Provides functionality to validate license key activation by communicating
/// with a licensing server, using the product fingerprint to identify the installation.
/// </summary>
internal static partial class emitqz
{
    /// <summary>
    /// Validates the activation of a license key by checking with the licensing server.
    /// This method first performs a health check on the server and then attempts
    /// to activate the provided license key if the server is available.
    /// </summary>
    public static async Task wjvcat(string licenseKey, emitho product)
    {
        // Runs the health check and activation only when NeedsActivationCheck finds no usable
        // stored state for this key. Otherwise the stored state is left as it is.
        if (NeedsActivationCheck(licenseKey, product))
        {
            var healthCheckResult = await CheckServerHealthAsync().ConfigureAwait(false);

            // If the server is unreachable, activation is never attempted. The state is still
            // rebuilt, so its expiry moves OfflineDays ahead of now.
            if (!healthCheckResult.Item1)
            {
                // The fingerprint is normally set by NeedsActivationCheck by this point. The
                // fallback only computes one and does not store it in the field.
                validationState = new emitrc(fingerprint ?? emitso.vgwsgz(licenseKey, product), emitvh.tsmsvb(0) != 0, product.wtfhbx, DateTime.UtcNow.AddDays(OfflineDays), healthCheckResult.Item2);
                validationState.xyqypp();
                return;
            }

            // ActivateLicenseAsync catches every exception, so a network failure here comes back
            // as a result and never as a thrown error.
            var res = await ActivateLicenseAsync(licenseKey, product).ConfigureAwait(false);
            validationState = new emitrc(fingerprint ?? emitso.vgwsgz(licenseKey, product), res.Item1, product.wtfhbx, DateTime.UtcNow.AddDays(OfflineDays), res.Item2);
            validationState.xyqypp();

            if (!res.Item1)
            {
                // Logged only after the new state has been saved, so a failed activation is still
                // recorded.
                IronSoftware.Logger.Log(emitvg.tsmsuy(149394), (ConsoleColor)emitvh.tsmsvb(9));
            }
        }
    }

    /// <summary>
    /// The key for retrieving the license server endpoint from environment variables.
    /// </summary>
    private static readonly string LicenseServerEndpointKey = emitvg.tsmsuy(148481);

    /// <summary>
    /// Default licensing endpoint.
    /// </summary>
    private static readonly string DefaultLicenseServerEndpoint = emitvg.tsmsuy(148515);

    /// <summary>
    /// Stores the finger print value
    /// </summary>
    private static emitso? fingerprint;

    /// <summary>
    /// Stores the validation state
    /// </summary>
    private static emitrc? validationState;

    /// <summary>
    /// This is the number of days that licenses can work offline for.
    /// </summary>
    private static readonly int OfflineDays = emitvh.tsmsvb(39);

    /// <summary>
    /// This is the HttpClient used in the activation
    /// </summary>
    private static readonly HttpClient ActivationHttpClient = new HttpClient()
    {
        Timeout = TimeSpan.FromSeconds(emitvh.tsmsve(4))
    };

    /// <summary>
    /// Determines whether a license key needs to be checked for validity against the licensing server.
    /// </summary>
    private static bool NeedsActivationCheck(string licenseKey, emitho product)
    {
        // When wjvcav returns false, the method returns before the fingerprint or the stored state
        // is loaded.
        if (!wjvcav())
        {
            IronSoftware.Logger.Log(emitvg.tsmsuy(148572), (ConsoleColor)emitvh.tsmsvb(9));
            return emitvh.tsmsvb(1) != 0;
        }

        if (fingerprint == null)
        {
            // Computed once and kept in the field, so later calls reuse the same fingerprint.
            fingerprint = emitso.vgwsgz(licenseKey, product);
        }

        if (validationState == null)
        {
            validationState =
                emitrc.dyvdvj(
                    product.wtfhbx ?? "", fingerprint);
        }

        if (validationState != null
            && validationState.wxoymt
            && !validationState.wxoymu)
        {
            // A stored state in this condition is reused unless the key has changed since it was
            // saved. A different key forces a new check.
            return validationState.mdgvyf != licenseKey;
        }

        return emitvh.tsmsvb(0) != 0;
    }

    /// <summary>
    /// Checks the health status of the licensing server by making an HTTP GET request
    /// to the configured endpoint and verifying the response.
    /// </summary>
    private static async Task<(bool Success, string ActivationToken)> CheckServerHealthAsync()
    {
        try
        {
            IronSoftware.Logger.Log(emitvg.tsmsuy(149436), (ConsoleColor)emitvh.tsmsvb(9));

            // The environment variable is read on every call, so changing it takes effect without
            // a restart.
            var envVarSecretEndpoint =
                         (Environment.GetEnvironmentVariable(LicenseServerEndpointKey) ?? DefaultLicenseServerEndpoint);

            // Each fingerprint value is escaped for use in a URL. A missing fingerprint or field
            // is sent as an empty value.
            var queryParameters =
                new List<string>
                {
                    emitrq.pdiiwc(envVarSecretEndpoint),
                    emitvg.tsmsuy(149343),
                    Uri.EscapeDataString(fingerprint?.ydlqyc ?? ""),
                    emitvg.tsmsuy(149323),
                    Uri.EscapeDataString(fingerprint?.yxumlq ?? ""),
                    emitvg.tsmsuy(149319),
                    Uri.EscapeDataString(fingerprint?.yxumls ?? "")
                };

            var queryString =
                string.Concat(queryParameters);

            var request =
                new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(envVarSecretEndpoint + queryString)
                };

            var response =
                await
                    ActivationHttpClient
                        .SendAsync(request)
                        .ConfigureAwait(false);

            if (!response.IsSuccessStatusCode)
            {
                IronSoftware.Logger.Log(emitvg.tsmsuy(149363), (ConsoleColor)emitvh.tsmsvb(9));
                return (emitvh.tsmsvb(0) != 0, null);
            }

            var content =
                await
                    response.Content.ReadAsStringAsync().ConfigureAwait(false);

            // An empty body, or a body equal to the given marker string, is treated as failure
            // even when the status code is a success code.
            if (string.IsNullOrEmpty(content)
                || content == emitvg.tsmsuy(149288))
            {
                IronSoftware.Logger.Log(emitvg.tsmsuy(149211), (ConsoleColor)emitvh.tsmsvb(9));
                return (emitvh.tsmsvb(0) != 0, null);
            }

            IronSoftware.Logger.Log(emitvg.tsmsuy(149234), (ConsoleColor)emitvh.tsmsvb(9));

            var healthCheckResult =
                Newtonsoft.Json.nlp.DeserializeObject<emitrr>(content);

            // The token is null when the body deserializes to null.
            return (Success: emitvh.tsmsvb(1) != 0, ActivationToken: healthCheckResult?.gcceoj);
        }
        catch (Exception exception)
        {
            // Text of the default endpoint in the exception message is replaced before the message
            // reaches the log.
            var safeExceptionMessage =
                emitrq.pdiiwb(
                    exception.Message,
                    new Dictionary<string, string>
                    {
                        { DefaultLicenseServerEndpoint, emitvg.tsmsuy(149129) }
                    });

            IronSoftware.Logger.Log(emitvg.tsmsuy(149170) + safeExceptionMessage + emitvg.tsmsuy(149116), (ConsoleColor)emitvh.tsmsvb(9));

            return (Success: emitvh.tsmsvb(0) != 0, null);
        }
    }

    /// <summary>
    /// Validates the activation of a license key by sending a request to the licensing server
    /// and handles the server response.
    /// </summary>
    private static async Task<(bool Success, string ActivationToken)> ActivateLicenseAsync(string licenseKey, emitho product)
    {
        // This method can run without NeedsActivationCheck having set the fingerprint, so it
        // computes one here if needed.
        if (fingerprint == null)
        {
            fingerprint = emitso.vgwsgz(licenseKey, product);
        }

        try
        {
            IronSoftware.Logger.Log(emitvg.tsmsuy(149106), (ConsoleColor)emitvh.tsmsvb(9));

            var content =
                new StringContent(
                    fingerprint.ptjtim(emitvh.tsmsvb(1) != 0), Encoding.UTF8, emitvg.tsmsuy(149013));

            var envVarSecretEndpoint =
                          (Environment.GetEnvironmentVariable(LicenseServerEndpointKey) ?? DefaultLicenseServerEndpoint);

            var request =
                new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(envVarSecretEndpoint),
                    Content = content
                };

            var response =
                await
                    ActivationHttpClient
                        .SendAsync(request)
                        .ConfigureAwait(false);

            // The status code is logged before it is checked, so failed responses show their code.
            IronSoftware.Logger.Log(emitvg.tsmsuy(149050) + string.Format(emitvg.tsmsuy(149962), (object)response.StatusCode), (ConsoleColor)emitvh.tsmsvb(9));

            if (!response.IsSuccessStatusCode)
            {
                IronSoftware.Logger.Log(emitvg.tsmsuy(150012), (ConsoleColor)emitvh.tsmsvb(9));
                return (Success: emitvh.tsmsvb(1) != 0, null);
            }

            var responseContent =
                await
                    response.Content.ReadAsStringAsync().ConfigureAwait(false);

            var licenseActication =
                Newtonsoft.Json.nlp.DeserializeObject<emitrr>(responseContent);

            return (Success: emitvh.tsmsvb(0) != 0, ActivationToken: licenseActication?.gcceoj);
        }
        catch (Exception exception)
        {
            var safeExceptionMessage =
                emitrq.pdiiwb(
                    exception.Message,
                    new Dictionary<string, string>
                    {
                        { DefaultLicenseServerEndpoint, emitvg.tsmsuy(149941) }
                    });

            IronSoftware.Logger.Log(emitvg.tsmsuy(149854) + safeExceptionMessage + emitvg.tsmsuy(149779), (ConsoleColor)emitvh.tsmsvb(9));

            return (Success: emitvh.tsmsvb(1) != 0, null);
        }
    }
}
