using System;
using System.Net;
using Alchemy.RestApi.Interfaces;
using Alchemy.RestApi.Models;
using Newtonsoft.Json;
using RestSharp;

namespace Alchemy.RestApi
{
    /// <summary>
    /// Calls to the course server under the base address given to CreateRestClient. Each call
    /// reports the HTTP status and description; a failed call also gives the server's error body,
    /// and a call that never got an answer gives status 0 with the transport error as description.
    /// </summary>
    public class RestBase
    {
        /// <summary>Sent with every request in the X-Application header.</summary>
        protected readonly string Application;

        public RestBase(string application)
        {
            Application = application;
        }

        /// <summary>A client for an absolute http or https address; null for any other.</summary>
        public IRestClient CreateRestClient(string restUrl)
        {
            if (!Uri.TryCreate(restUrl, UriKind.Absolute, out var uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                return null;
            return new RestClient(uri);
        }

        public bool Login(IRestClient client, string user, string password, out IAuthenticationToken token,
            out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse)
        {
            var ok = Send(client, null, Method.POST, "api/login", new { username = user, password }, out AuthenticationToken data,
                out statusCode, out statusDescription, out errorResponse);
            token = data;
            return ok;
        }

        /// <summary>Ends the session of the token.</summary>
        public bool Logout(IRestClient client, IAuthenticationToken token,
            out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse)
        {
            return Send(client, token, Method.POST, "api/logout", null, out object _,
                out statusCode, out statusDescription, out errorResponse);
        }

        /// <summary>
        /// Sends body as JSON and reads the answer's JSON into data whatever the status, so a
        /// failed call gives data with only the fields the error body shares, or null when the
        /// body does not fit T. Returns whether the status was 2xx.
        /// </summary>
        protected bool Send<T>(IRestClient client, IAuthenticationToken token, Method method, string resource, object body, out T data,
            out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse) where T : class
        {
            var request = new RestRequest(resource, method);
            request.AddHeader("X-Application", Application);
            if (token != null)
                request.AddHeader("Authorization", "Bearer " + token.token);
            if (body != null)
                request.AddParameter("application/json", JsonConvert.SerializeObject(body), ParameterType.RequestBody);

            var response = client.Execute(request);
            statusCode = response.StatusCode;
            statusDescription = response.ErrorException != null ? response.ErrorMessage : response.StatusDescription;
            data = Read<T>(response.Content);
            errorResponse = response.IsSuccessful ? null : Read<JSONErrorResponse>(response.Content);
            return response.IsSuccessful;
        }

        private static T Read<T>(string json) where T : class
        {
            if (string.IsNullOrWhiteSpace(json))
                return null;
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
