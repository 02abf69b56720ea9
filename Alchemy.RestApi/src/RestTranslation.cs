using System.Net;
using Alchemy.RestApi.Interfaces;
using Alchemy.RestApi.Models;
using RestSharp;

namespace Alchemy.RestApi
{
    public class RestTranslation : RestBase
    {
        public RestTranslation(string application) : base(application)
        {
        }

        /// <summary>The locales the server translates between.</summary>
        public bool AvailableLocales(IRestClient client, IAuthenticationToken token, out IAvailableLocales availableLocales,
            out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse)
        {
            // GET with no body, sent with the token. availableLocales is assigned even when ok is
            // false.
            var ok = Send(client, token, Method.GET, "api/translation/locales", null, out AvailableLocales data,
                out statusCode, out statusDescription, out errorResponse);
            availableLocales = data;
            return ok;
        }

        /// <summary>The strings of text translated in the same order.</summary>
        public bool GetTranslations(IRestClient client, IAuthenticationToken token, TranslateText text, out ITranslatedText translatedText,
            out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse)
        {
            // POSTs text as the request body. translatedText is assigned even when ok is false, so
            // check ok first.
            var ok = Send(client, token, Method.POST, "api/translation", text, out TranslatedText data,
                out statusCode, out statusDescription, out errorResponse);
            translatedText = data;
            return ok;
        }
    }
}
