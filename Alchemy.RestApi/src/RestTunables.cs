using System;
using System.Net;
using Alchemy.RestApi.Interfaces;
using Alchemy.RestApi.Models;
using RestSharp;

namespace Alchemy.RestApi
{
    public class RestTunables : RestBase
    {
        public RestTunables(string application) : base(application)
        {
        }

        /// <summary>A server setting by name; it needs no token.</summary>
        public bool GetTunable(IRestClient client, string tunableName, out ITunable tunable,
            out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse)
        {
            // Escaping keeps a name with '/', '?' or spaces inside one path segment. A null name
            // throws ArgumentNullException here. No token is sent.
            var ok = Send(client, null, Method.GET, "api/tunables/" + Uri.EscapeDataString(tunableName), null, out Tunable data,
                out statusCode, out statusDescription, out errorResponse);
            tunable = data;
            return ok;
        }
    }
}
