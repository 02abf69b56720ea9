using System.Net;
using Alchemy.RestApi.Interfaces;
using Alchemy.RestApi.Models;
using RestSharp;

namespace Alchemy.RestApi
{
    public class RestUser : RestBase
    {
        public RestUser(string application) : base(application)
        {
        }

        /// <summary>The token's user: name, e-mail and roles.</summary>
        public bool GetUser(IRestClient client, IAuthenticationToken token, out IUser user,
            out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse)
        {
            // user is assigned even when ok is false, so check ok before relying on it.
            var ok = Send(client, token, Method.GET, "api/user", null, out User data,
                out statusCode, out statusDescription, out errorResponse);
            user = data;
            return ok;
        }
    }
}
