/*
 * Wraps the Alchemy REST helpers for the "Creator" application behind IRestService. Most endpoint
 * methods follow one path. They reset their out values to NoContent, an empty description and
 * null, then run CheckCommonWebProxy and rebuild _restClient for the requested manager URL through
 * CreateUrl. Next they call one helper and copy its status fields into the outs. The helpers write
 * into the shared _statusCode, _statusDescription and _errorResponse fields, which each call
 * overwrites before copying. Because _restClient is replaced per call, GetTunableValue works only
 * after a caller has run CreateUrl. Exceptions are logged and turned into a null or false result.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Security;
using System.Windows;
using Alchemy.Localization;
using Alchemy.Logging;
using Alchemy.RestApi;
using Alchemy.RestApi.Interfaces;
using Alchemy.RestApi.Models;
using Alchemy.WebProxy;
using RestSharp;
using SeltaBex.Helpers;
using Newtonsoft.Json.Linq;

namespace SeltaBex.Rest
{
    internal class RestService : IRestService
    {
        private RestBase _restBase;
        private IRestClient _restClient;
        /// <summary>
        /// The methods that take a token argument set this from it, and GetLoginToken sets it from
        /// the login response. The capabilities, course, user and long-life token requests read it
        /// from here.
        /// </summary>
        private IAuthenticationToken _authenticationToken;
        /// <summary>
        /// Written only by CheckCommonWebProxy and only when a proxy is detected. Otherwise it
        /// keeps the value from an earlier call, starting at null.
        /// </summary>
        private IWebProxy _webProxy;
        /// <summary>
        /// Receives the status outputs of each Alchemy helper before they are copied to the
        /// caller's out parameters.
        /// </summary>
        private HttpStatusCode _statusCode;
        private string _statusDescription;
        private IErrorResponse _errorResponse;

        /// <summary>
        /// Builds a fresh RestBase and client for restUrl on every call, discarding the previous
        /// client. It returns false when CreateRestClient returned null. A proxy is assigned only
        /// when it has credentials, so a null proxy or one without credentials leaves the client's
        /// Proxy property untouched.
        /// </summary>
        public bool CreateUrl(string restUrl, IWebProxy webProxy)
        {
            const string application = "Creator";
            _restBase = new RestBase(application);
            _restClient = _restBase.CreateRestClient(restUrl);

            if (_restClient == null)
                return false;

            if (webProxy != null)
            {
                if (webProxy.Credentials != null)
                {
                    _restClient.Proxy = webProxy;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true both when no proxy is detected and when a detected proxy has credentials.
        /// Any failure, including an exception from detection, is logged, shows the
        /// connection-required message box and returns false, which makes the calling endpoint
        /// return its default outs.
        /// </summary>
        private bool CheckCommonWebProxy()
        {
            try
            {
                var commonWebProxy = new CommonWebProxy();
                if (commonWebProxy.DetectProxy("http://www.sistemlms.example", null))
                {
                    _webProxy = commonWebProxy.GetWebProxy();
                    // Throwing here sends the credential-less proxy down the same log-and-dialog
                    // path as a detection failure.
                    if (_webProxy.Credentials == null)
                        throw new Exception("WebProxy network credentials where not provided.");
                }
                return true;
            }
            catch (Exception e)
            {
                Logger.Log(e, GetType(), LoggingLevel.Error);
                ShowConnectionRequired();
                return false;
            }
        }

        // Apart from CheckCommonWebProxy: without WPF (Mono) only this method fails to compile.
        private static void ShowConnectionRequired() =>
            MessageBox.Show(Translations.GetText("OnlineConnectionRequired"), Translations.GetText("NoConnectionDetected"), MessageBoxButton.OK);

        #region Common endpoints

        public ICapabilities GetUserCapabilities(string managerUrl, IAuthenticationToken token, out HttpStatusCode statusCode,
            out string statusDescription, out IErrorResponse errorResponse)
        {
            // These defaults are what the caller gets whenever the proxy check or client creation
            // fails.
            statusCode = HttpStatusCode.NoContent;
            statusDescription = string.Empty;
            errorResponse = null;

            if (!CheckCommonWebProxy())
                return null;

            if (!CreateUrl(managerUrl, _webProxy))
                return null;

            // Stored before the request so that the helper call below reads the caller's token
            // from the field.
            _authenticationToken = token;

            ICapabilities capabilities;
            const string application = "Creator";
            var restCapabilities = new RestCapabilities(application);
            try
            {
                // If the helper throws, the copy to the outs is skipped, so the caller gets null
                // with the NoContent defaults.
                restCapabilities.GetCapabilities(_restClient, _authenticationToken, out capabilities, out _statusCode,
                                               out _statusDescription, out _errorResponse);

                statusCode = _statusCode;
                statusDescription = _statusDescription;
                errorResponse = _errorResponse;
                return capabilities;
            }
            catch (Exception e)
            {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }
            return null;
        }

        public List<ICourse> GetFilteredCourses(string managerUrl, IAuthenticationToken token, string locale, out HttpStatusCode statusCode,
            out string statusDescription, out IErrorResponse errorResponse)
        {
            statusCode = HttpStatusCode.NoContent;
            statusDescription = string.Empty;
            errorResponse = null;

            if (!CheckCommonWebProxy())
                return null;

            if (!CreateUrl(managerUrl, _webProxy))
                return null;

            _authenticationToken = token;

            List<ICourse> courses;

            const string application = "Creator";
            var restCourse = new RestCourse(application);
            try
            {
                restCourse.GetEditableCourses(_restClient, _authenticationToken, locale,
                    out courses, out _statusCode, out _statusDescription, out _errorResponse);
                errorResponse = _errorResponse;

                statusCode = _statusCode;
                statusDescription = _statusDescription;

                return courses;
            }
            catch (Exception e)
            {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }
            return null;
        }

        /// <summary>
        /// Uses _restClient as left by the caller's CreateUrl and sends no token. Unlike the public
        /// methods, it writes the caller's outs itself. It has no catch, so a null tunable or a
        /// failed request surfaces as an exception in the caller.
        /// </summary>
        private object GetTunableValue(string tunableName, out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse)
        {
            ITunable tunable;
            const string application = "Creator";
            var tunables = new RestTunables(application);
            tunables.GetTunable(_restClient, tunableName, out tunable, out _statusCode,
                out _statusDescription, out _errorResponse);

            statusCode = _statusCode;
            statusDescription = _statusDescription;
            errorResponse = _errorResponse;
            return tunable.value;
        }

        public JArray GetLocalesTunable(string managerUrl, out HttpStatusCode statusCode, out string statusDescription,
            out IErrorResponse errorResponse)
        {
            statusCode = HttpStatusCode.NoContent;
            statusDescription = string.Empty;
            errorResponse = null;

            if (!CheckCommonWebProxy())
                return null;

            if (!CreateUrl(managerUrl, _webProxy))
                return null;
            
            try
            {
                // GetTunableValue has already set the outs, so if the value is not a JArray the
                // cast fails here. The error is logged and null is returned, while the outs still
                // carry the response status.
                return (JArray)GetTunableValue("AVAILABLE_QUATETRO_CONTENT_LOCALES", out statusCode, out statusDescription, out errorResponse);
            }
            catch (Exception e)
            {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }

            return null;
        }

        public IUser GetUserDetails(string managerUrl, IAuthenticationToken token, out HttpStatusCode statusCode,
            out string statusDescription, out IErrorResponse errorResponse)
        {
            statusCode = HttpStatusCode.NoContent;
            statusDescription = string.Empty;
            errorResponse = null;

            if (!CheckCommonWebProxy())
                return null;

            if (!CreateUrl(managerUrl, _webProxy))
                return null;

            _authenticationToken = token;

            IUser user;
            const string application = "Creator";
            var restUser = new RestUser(application);
            try
            {
                restUser.GetUser(_restClient, _authenticationToken, out user, out _statusCode,
                    out _statusDescription, out _errorResponse);

                statusCode = _statusCode;
                statusDescription = _statusDescription;
                errorResponse = _errorResponse;
                return user;
            }
            catch (Exception e)
            {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }
            return null;
        }

        public IAuthenticationToken GetLoginToken(string managerUrl, string user, SecureString password, out HttpStatusCode statusCode,
            out string statusDescription, out IErrorResponse errorResponse)
        {
            statusCode = HttpStatusCode.NoContent;
            statusDescription = string.Empty;
            errorResponse = null;

            if (!CheckCommonWebProxy())
                return null;

            if (!CreateUrl(managerUrl, _webProxy))
                return null;
            
            try
            {
                // A separate RestBase is created for the login call, and the _restBase built by
                // CreateUrl is not used for it.
                var restLogin = new RestBase("Creator");

                // CredentialManager converts the SecureString into the form the login helper
                // takes. The returned token is kept in _authenticationToken as well as returned.
                restLogin.Login(_restClient, user, CredentialManager.Instance.ConvertSecureString(password), out _authenticationToken,
                    out _statusCode, out _statusDescription, out _errorResponse);

                statusCode = _statusCode;
                statusDescription = _statusDescription;
                errorResponse = _errorResponse;
                return _authenticationToken;
            }
            catch (Exception e)
            {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }
            return null;
        }

        /// <summary>
        /// Passes token straight to the logout helper without storing it in the field. With no
        /// return value, the outs are the only sign of the result.
        /// </summary>
        public void LogOutToken(string managerUrl, IAuthenticationToken token, out HttpStatusCode statusCode,
            out string statusDescription, out IErrorResponse errorResponse)
        {
            statusCode = HttpStatusCode.NoContent;
            statusDescription = string.Empty;
            errorResponse = null;

            if (!CheckCommonWebProxy())
                return;

            if (!CreateUrl(managerUrl, _webProxy))
                return;
            
            try
            {
                var restLogin = new RestBase("Creator");

                restLogin.Logout(_restClient, token, out _statusCode,
                    out _statusDescription, out _errorResponse);

                statusCode = _statusCode;
                statusDescription = _statusDescription;
                errorResponse = _errorResponse;
            }
            catch (Exception e)
            {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }
        }

        public ILongLifeToken GetLongLifeToken(string managerUrl, IAuthenticationToken token, out HttpStatusCode statusCode,
            out string statusDescription, out IErrorResponse errorResponse)
        {
            statusCode = HttpStatusCode.NoContent;
            statusDescription = string.Empty;
            errorResponse = null;

            if (!CheckCommonWebProxy())
                return null;

            if (!CreateUrl(managerUrl, _webProxy))
                return null;

            _authenticationToken = token;
            ILongLifeToken longLifeToken;
            var restLongLifeToken = new RestLongLifeToken("Creator");
            try
            {
                // Always requests the mediasite long-life token type.
                restLongLifeToken.GetLongLifeToken(_restClient, _authenticationToken, LongLifeTokenType.mediasite,
                    out longLifeToken, out _statusCode, out _statusDescription, out _errorResponse);

                statusCode = _statusCode;
                statusDescription = _statusDescription;
                errorResponse = _errorResponse;
                return longLifeToken;
            }
            catch (Exception e)
            {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Replaces the strings in transList with their translations. A null token from
        /// CredentialManager returns false without a request, and an empty list returns true
        /// untouched. The session user name checked below takes a local path with no network call.
        /// Any other user sends one request, and on an invalid-token refusal logs in again and
        /// sends the same strings once more. Early returns from the proxy or client checks keep the
        /// default outs.
        /// </summary>
        public bool PostTranslation(string from, string to, ref List<string> transList, out HttpStatusCode statusCode,
            out string statusDescription, out IErrorResponse errorResponse)
        {
            var success = false;
            statusCode = HttpStatusCode.NoContent;
            statusDescription = string.Empty;
            errorResponse = null;

            try
            {
                Logger.Log("Call to post translation");
                IAuthenticationToken token = CredentialManager.Instance.GetAuthenticationToken();

                if (token != null)
                {
                    const string application = "Creator";
                    if (transList.Count > 0)
                    {
                        if (CredentialManager.Instance.SessionUsername == "automation")
                        {
                            for (var i = 0; i < transList.Count; i++)
                            {
                                // For example, "Hello" with from "en" and to "fr" becomes "Hello
                                // from-en to-fr". The list is edited in place and
                                // statusDescription stays empty.
                                transList[i] = string.Format("{0} from-{1} to-{2}",
                                    transList[i], from, to);
                            }
                            // OK is set by hand because no request is made on this path.
                            statusCode = HttpStatusCode.OK;
                            success = true;
                        }
                        else
                        {
                            if (!CheckCommonWebProxy())
                                return false;

                            // The URL comes from CredentialManager, not from a parameter.
                            if (!CreateUrl(CredentialManager.Instance.GetManagerUrl(), _webProxy))
                                return false;

                            var resource = new TranslateText
                            {
                                from = from,
                                to = to,
                                text = transList
                            };

                            var restTranslate = new RestTranslation(application);
                            ITranslatedText translatedItem;
                            // success is the helper's own return value, and the status outs are
                            // copied from the shared fields right after.
                            success = restTranslate.GetTranslations(_restClient, token, resource,
                                out translatedItem, out _statusCode, out _statusDescription,
                                out _errorResponse);
                            statusCode = _statusCode;
                            statusDescription = _statusDescription;
                            errorResponse = _errorResponse;

                        // The retry runs only on an Unauthorized status with both the exact code
                        // "AUT_03" and the message "Token invalid". Any other Unauthorized
                        // response leaves transList unchanged and returns the helper's success
                        // value.
                        if (statusCode == HttpStatusCode.Unauthorized)
                        {
                            var tmpErr = new JSONErrorResponse(errorResponse);

                            if ((tmpErr.code.Equals("AUT_03")) && (tmpErr.message.Equals("Token invalid")))
                            {
                                Console.WriteLine("Auth token failed, retrying");

                                // A new token is fetched through CredentialManager and the request
                                // is rebuilt on the same _restClient, with at most one retry.
                                token = CredentialManager.Instance.GetLoginToken();

                                var resource2 = new TranslateText
                                {
                                    from = @from,
                                    to = to,
                                    text = transList
                                };

                                var restTranslate2 = new RestTranslation(application);
                                ITranslatedText translatedItem2;
                                success = restTranslate2.GetTranslations(_restClient, token, resource2,
                                                                         out translatedItem2, out _statusCode,
                                                                         out _statusDescription,
                                                                         out _errorResponse);
                                statusCode = _statusCode;
                                statusDescription = _statusDescription;
                                errorResponse = _errorResponse;

                                // The caller's list reference is replaced by the response's list,
                                // not filled in place.
                                transList = translatedItem2.translated_text;
                            }
                        }
                        else
                        {
                            // Taken only once the answer is not the refusal, so a retry sends the
                            // original strings.
                            transList = translatedItem.translated_text;
                        }
                    }
                    }
                    else
                    {
                        success = true;
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is logged as Fatal, and the method returns whatever success held
                // when it occurred.
                Logger.Log(e, GetType(), LoggingLevel.Fatal);
            }

            return success;
        }

        /// <summary>
        /// Fetches the locales the translation service offers, using the token and manager URL held
        /// by CredentialManager. Null comes back only from the proxy or client checks, and after
        /// them a null locales property becomes an empty list.
        /// </summary>
        public List<Locale> GetTranslationLocales(out HttpStatusCode statusCode,
            out string statusDescription, out IErrorResponse errorResponse)
        {
            statusCode = HttpStatusCode.NoContent;
            statusDescription = string.Empty;
            errorResponse = null;

            // Pre-filled so that, if the helper throws before writing it, the final line still
            // reads an empty model and returns an empty list.
            IAvailableLocales translatedItem = new Alchemy.RestApi.Models.AvailableLocales();
            IAuthenticationToken token = CredentialManager.Instance.GetAuthenticationToken();

            if (!CheckCommonWebProxy())
                return null;

            if (!CreateUrl(CredentialManager.Instance.GetManagerUrl(), _webProxy))
                return null;
            
            try
            {
                CreateUrl(CredentialManager.Instance.GetManagerUrl(), _webProxy);
                const string application = "Creator";
                var restTranslate = new RestTranslation(application);
                restTranslate.AvailableLocales(_restClient, token, out translatedItem, out _statusCode, out _statusDescription,
                    out _errorResponse);
                statusCode = _statusCode;
                statusDescription = _statusDescription;
                errorResponse = _errorResponse;
            }
            catch (Exception e)
            {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }

            return (translatedItem.locales ?? new List<Locale>());
        }
    }
}
