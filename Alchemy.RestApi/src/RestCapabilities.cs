using System.Net;
using Alchemy.RestApi.Interfaces;
using Alchemy.RestApi.Models;
using RestSharp;

namespace Alchemy.RestApi
{
    public class RestCapabilities : RestBase
    {
        public RestCapabilities(string application) : base(application)
        {
        }

        /// <summary>The powers of the token's user.</summary>
        public bool GetCapabilities(IRestClient client, IAuthenticationToken token, out ICapabilities capabilities,
            out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse)
        {
            // capabilities is assigned even when ok is false, so check ok before relying on it.
            var ok = Send(client, token, Method.GET, "api/capabilities", null, out Capabilities data,
                out statusCode, out statusDescription, out errorResponse);
            capabilities = data;
            return ok;
        }
    }
}
