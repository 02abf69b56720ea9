/*
 * Declares calls to a remote server for login, tokens, user details, capabilities, courses,
 * locales and translation. Apart from CreateUrl, every call reports its outcome through three out
 * parameters: an HTTP status code, a status description and an error response. Callers therefore
 * check those rather than the return value alone. Five calls take an IAuthenticationToken, the
 * type GetLoginToken returns, and the password is passed as a SecureString.
 */
using System.Collections.Generic;
using System.Net;
using System.Security;
using Alchemy.RestApi.Interfaces;
using Alchemy.RestApi.Models;
using Newtonsoft.Json.Linq;

namespace SeltaBex.Rest
{
    public interface IRestService
    {
        bool CreateUrl(string restUrl, IWebProxy webProxy);
        ICapabilities GetUserCapabilities(string managerUrl, IAuthenticationToken token, out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse);

        List<ICourse> GetFilteredCourses(string managerUrl, IAuthenticationToken token, string locale, out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse);
        JArray GetLocalesTunable(string managerUrl, out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse);
        IUser GetUserDetails(string managerUrl, IAuthenticationToken token, out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse);
        IAuthenticationToken GetLoginToken(string managerUrl, string user, SecureString password, out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse);
        void LogOutToken(string managerUrl, IAuthenticationToken token, out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse);
        ILongLifeToken GetLongLifeToken(string managerUrl, IAuthenticationToken token, out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse);
        /// <summary>
        /// Because transList is passed by ref, the implementation may replace the caller's list
        /// reference, so read the list from the variable after the call.
        /// </summary>
        bool PostTranslation(string from, string to, ref List<string> transList, out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse);
        List<Locale> GetTranslationLocales(out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse);
    }
}
