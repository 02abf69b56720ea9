using System.Net;
using Alchemy.RestApi.Interfaces;
using Alchemy.RestApi.Models;
using RestSharp;

namespace Alchemy.RestApi
{
    public class RestLongLifeToken : RestBase
    {
        public RestLongLifeToken(string application) : base(application)
        {
        }

        /// <summary>Trades a session token for a long-life token of the given type, which then stands in for the session token.</summary>
        public bool GetLongLifeToken(IRestClient client, IAuthenticationToken token, LongLifeTokenType type, out ILongLifeToken longLifeToken,
            out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse)
        {
            var ok = Send(client, token, Method.POST, "api/tokens/longlife", new { type = type.ToString() }, out LongLifeToken data,
                out statusCode, out statusDescription, out errorResponse);
            longLifeToken = data;
            return ok;
        }
    }
}
