/*
 * Resolves a named response and returns the first candidate that passes validation. A fresh
 * exchange is opened around a nested RequestHost, and a payload is chosen from NetworkPassword or,
 * failing that, the exchange. That payload must verify a signature computed from the name before
 * any candidate is checked against the Method verb. RequestHost reads the owner's NetworkUsername
 * and Method on every lookup, so both apply to the exchange in progress. When a response or
 * payload cannot be found, RequestHost raises this class's events so subscribers can supply one.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class HttpRequest : HttpBase, IHttpRequest
    {
        /// <summary>
        /// When set, this source takes precedence in RequestHost for responses, headers, content
        /// and payloads.
        /// </summary>
        private IHttpPayloadKeyVal _networkUsername;
        private IHttpPayload _networkPassword;
        /// <summary>
        /// Stays null until Method is read, and the getter then fills it with the default verb.
        /// </summary>
        private HttpVerb _method;

        #region Public Properties / Events

        public event EventHandler<RequestTerminatedEventArgs> BrowserRequestTerminated;

        public event EventHandler<RequestRedirectedEventArgs> BrowserRequestNetworkRedirect;

        #endregion

        #region Event Invocators

        #region Protected Methods

        protected void OnBrowserRequestTerminated(RequestTerminatedEventArgs e)
        {
            // With no subscribers this is a no-op, so event args keep whatever defaults they were
            // created with.
            BrowserRequestTerminated?.Invoke(this, e);
        }

        protected void OnBrowserRequestNetworkRedirect(RequestRedirectedEventArgs e)
        {
            BrowserRequestNetworkRedirect?.Invoke(this, e);
        }

        #endregion

        #region EXPOSED TO CLIENT: Extension "method" invokers

        /// <summary>
        /// Called by the nested RequestHost to report missing responses and payloads through the
        /// public events.
        /// </summary>
        internal void RaiseBrowserRequestTerminated(RequestTerminatedEventArgs e) => OnBrowserRequestTerminated(e);

        internal void RaiseBrowserRequestNetworkRedirect(RequestRedirectedEventArgs e) => OnBrowserRequestNetworkRedirect(e);

        #endregion

        #endregion

        #region Data

        public IHttpPayloadKeyVal NetworkUsername
        {
            get => _networkUsername;
            set => _networkUsername = value;
        }

        public IHttpPayload NetworkPassword
        {
            get => _networkPassword;
            set => _networkPassword = value;
        }

        public HttpVerb Method
        {
            get
            {
                HttpVerb hmRetVal = _method;
                // A null value is replaced and stored on read, so assigning null makes the next
                // read return HttpVerbs.Instance.Default again.
                if (hmRetVal == null)
                {
                    _method = HttpVerbs.Instance.Default;
                }

                return _method;
            }
            set => _method = value;
        }

        #endregion

        #region Constructor

        public HttpRequest()
        {
        }

        #endregion

        #region External API

        /// <inheritdoc />
        public bool RequestResponseSimpleText(string name, Type expectedType = null, object arguments = null)
        {
            // Only a non-null response counts as success, and any exception from resolution is
            // swallowed into false.
            try
            {
                // Get our success/failure by whether or not we successfully return our requested instance.
                var success = RequestResponseGetTypeRelated(name, expectedType, arguments) != null;
                return success;
            }
            catch (Exception)
            {
                return false; // Ignore any exceptions; just count as failure
            }
        }

        public IHttpResponse RequestResponseGetTypeRelated(string name, Type expectedType = null, object arguments = null)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            // Each call builds its own exchange, and its host captures this request together with
            // expectedType and arguments for fallback lookups.
            HttpExchange exchange = new HttpExchange(new RequestHost(this, expectedType, arguments));
            exchange.Open(name);

            // Precedence is NetworkPassword first, then the exchange's payload, so a caller-set
            // value overrides whatever the exchange resolved.
            IHttpPayload payload = NetworkPassword;
            if (payload == null)
            {
                payload = exchange.Payload;
            }
            if (payload == null)
            {
                throw HttpErrors.PayloadMissing.ToException(null);
            }
            // Whatever payload was used above, the field is cleared, so a caller-set
            // NetworkPassword applies to one resolution only.
            _networkPassword = null;

            // Compatibility with expectedType is checked before the signature, so an incompatible
            // payload fails first.
            HttpResponseValidator.EnsureCompatible(payload, expectedType);
            // The signature depends only on the name and is compared against the exchange's own
            // signature through the payload.
            byte[] signature = new PayloadSignature().Compute(name);
            if (!payload.Verify(signature, exchange.Signature))
            {
                throw HttpErrors.SignatureMismatch.ToException(null);
            }

            // Read once, so every candidate is validated against the same verb even if Method
            // changes during the loop.
            HttpVerb verb = Method;
            List<HttpCheckResult> failures = new List<HttpCheckResult>();
            // Candidates are tried in catalog order; the first that passes is returned and the
            // rest are never checked.
            foreach (IHttpResponseCandidate candidate in HttpResponseCatalog.Find(exchange.Handlers, expectedType))
            {
                IHttpResponse response = (IHttpResponse)candidate;
                HttpCheckResult result = HttpResponseValidator.Check(response, verb, expectedType, arguments);
                if (result.IsSuccess())
                {
                    return response;
                }
                failures.Add(result);
            }

            // With one failure its own error is thrown, with two or more the failures are combined
            // into one exception, and with zero candidates NoMatchingResponse is thrown.
            if (failures.Count == 1)
            {
                throw failures[0].ToException(null);
            }
            if (failures.Count > 1)
            {
                throw HttpResponseValidator.CreateException(failures);
            }
            throw HttpErrors.NoMatchingResponse.ToException(null);
        }

        #endregion

        /// <summary>
        /// Binds lookups from one exchange to the owning request, so changes to the owner's
        /// NetworkUsername or Method are seen immediately.
        /// </summary>
        private sealed class RequestHost : HttpHostBase, IHttpHost, IHttpPayloadKeyVal, IHttpHeaderSource, IHttpContentSource
        {
            private HttpRequest _owner;
            private Type _expectedType;
            private object _arguments;

            public RequestHost(HttpRequest owner, Type expectedType, object arguments)
            {
                if (owner == null)
                {
                    throw new ArgumentNullException(nameof(owner));
                }
                _owner = owner;
                _arguments = arguments;
                _expectedType = expectedType;
            }

            /// <summary>
            /// Lookup order is the NetworkUsername source, then the inherited single-name
            /// GetResponse, then a synthesized response under fallbackName. The synthesized step
            /// happens only when expectedType is set; without it, a miss returns null.
            /// </summary>
            public HttpResponseData GetResponse(string name, string fallbackName)
            {
                IHttpPayloadKeyVal source = _owner.NetworkUsername;
                HttpResponseData response = source != null ? source.GetResponse(name) : null;
                if (response == null)
                {
                    response = GetResponse(name);
                }
                if (response == null && _expectedType != null)
                {
                    return HttpResponseFactory.Create(fallbackName, _owner.Method, _expectedType, _arguments);
                }
                return response;
            }

            /// <summary>
            /// When a source is set its result is returned even if null, and the base lookup is not
            /// consulted.
            /// </summary>
            public override HttpHeader GetHeader(string name)
            {
                IHttpPayloadKeyVal source = _owner.NetworkUsername;
                if (source != null)
                {
                    return source.GetHeader(name);
                }
                return base.GetHeader(name);
            }

            /// <summary>
            /// Same rule as GetHeader: a set source fully replaces the base lookup.
            /// </summary>
            public override HttpContent GetContent(string name)
            {
                IHttpPayloadKeyVal source = _owner.NetworkUsername;
                if (source != null)
                {
                    return source.GetContent(name);
                }
                return base.GetContent(name);
            }

            public override HttpResponseData ResolveMissingResponse(string name)
            {
                // A subscriber supplies the response by setting args.Response; with no subscriber
                // the result is whatever the args hold by default.
                RequestTerminatedEventArgs args = new RequestTerminatedEventArgs(name);
                _owner.RaiseBrowserRequestTerminated(args);
                return args.Response;
            }

            public override IHttpPayload ResolveMissingPayload(string name)
            {
                IHttpPayload payload = null;
                IHttpPayloadKeyVal source = _owner.NetworkUsername;
                if (source != null)
                {
                    payload = source.GetPayload(name);
                }
                // The redirect event is raised only when the NetworkUsername source is absent or
                // returns no payload for this name.
                if (payload == null)
                {
                    RequestRedirectedEventArgs args = new RequestRedirectedEventArgs(name);
                    _owner.RaiseBrowserRequestNetworkRedirect(args);
                    payload = args.Target;
                }
                return payload;
            }
        }
    }
}
