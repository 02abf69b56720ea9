using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Container for a reference client.
    /// </summary>
    internal sealed class fvduuo : fvduvk
    {
        /// <summary>
        /// Instance of the client.
        /// </summary>
        private static fvduuo instance;
        /// <summary>
        /// Configuration of the client.
        /// </summary>
        private readonly fvduup configuration;
        /// <summary>
        /// Thread safety lock.
        /// </summary>
        private static readonly object syncRoot = new object();

        /// <summary>
        /// Event raised before a request is sent.
        /// </summary>
        public event EventHandler<fvduur> ycljnr;

        /// <summary>
        /// Event raised after a request is sent, regardless of error.
        /// </summary>
        public event EventHandler<fvduun> ycljns;

        /// <summary>
        /// Gets the configuration of the client.
        /// </summary>
        public fvduup mqtiri
        {
            get
            {
                return configuration;
            }
        }

        /// <summary>
        /// Gets the instance of the client.
        /// </summary>
        public static fvduuo mqtirh
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Creates the global (static) instance of the client.
        /// </summary>
        /// <param name="configuration">Configuration to use for the client.</param>
        /// <returns>Global (static) instance of the client.</returns>
        public static fvduuo Create(
            fvduup configuration)
        {
            // The check and the assignment share one lock, so concurrent callers cannot both
            // create an instance; a second call throws instead of replacing the first.
            lock (syncRoot)
            {
                if (null != instance)
                {
                    throw new InvalidOperationException(
                        "Client has already been created. Only a single instance can exist at any given moment.");
                }

                instance = new fvduuo(
                    configuration: configuration);

                return instance;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="fvduuo"/> class.
        /// </summary>
        /// <param name="configuration">Configuration to use for the client.</param>
        internal fvduuo(
            fvduup configuration)
        {
            // The configuration is required at construction, so members that read it later need no
            // null check of their own.
            if (null == configuration)
            {
                throw new ArgumentNullException(
                    nameof(configuration));
            }

            this.configuration = configuration;
        }

        /// <summary>
        /// Sends the specified request and returns a response.
        /// </summary>
        /// <param name="request">Request to send.</param>
        /// <returns>A value indicating whether or not the request was successfully sent. A <value>false</value> value indicates an error occurred.</returns>
        public bool qfnpeb(
            fvduvs request)
        {
            var isConfigured = IsConfigured();

            if (false == isConfigured)
            {
                return false;
            }

            // Listeners run before the request is prepared or any network access happens, so
            // cancelling costs nothing on the network side.
            var isCancelled = OnBeforeRequest(request: request);

            if (true == isCancelled)
            {
                return false;
            }

            var lastException = null as Exception;

            try
            {
                // Preparation runs once, before the first attempt, and is not repeated on retries.
                request.rtpmky();

                // The loop runs once, then once more per retry, so a setting of 3 allows up to 4
                // attempts.
                var retries = configuration.xhxhtr;

                do
                {
                    try
                    {
                        // A new web request is built for each attempt, because an HttpWebRequest
                        // that has already been sent cannot be sent again.
                        var webRequest = CreateRequest(
                            request: request);

                        var webResponse = webRequest.GetResponse() as HttpWebResponse;

                        // If the response is not an HttpWebResponse, the attempt counts as neither
                        // success nor failure and the loop moves on to the next retry.
                        var hasResponse = null != webResponse;

                        using (webResponse)
                        if (true == hasResponse)
                        {
                            return HttpStatusCode.OK == webResponse.StatusCode;
                        }
                    }
                    catch (WebException ex)
                    {
                        lastException = ex;

                        // Only name-resolution and connect failures lead to another attempt. Any
                        // other WebException, including the one HttpWebRequest throws for a
                        // non-success status code, ends the loop.
                        var isTransient = (WebExceptionStatus.NameResolutionFailure == ex.Status) ||
                            (WebExceptionStatus.ConnectFailure == ex.Status);

                        if (false == isTransient)
                        {
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        lastException = ex;
                        break;
                    }
                } while (0 < retries--);
            }
            finally
            {
                // Placing this call in finally means listeners are told about every send that got
                // past configuration and cancellation, whether it returned a result or threw. The
                // exception is null when no attempt failed.
                OnAfterRequest(
                    request: request,
                    exception: lastException);
            }

            return false;
        }

        /// <summary>
        /// Sends the specified request and returns a response.
        /// </summary>
        /// <param name="request">Request to send.</param>
        /// <returns>A value indicating whether or not the request was successfully sent. A <value>false</value> value indicates an error occurred.</returns>
        public async Task<bool> qfnpec(
            fvduvs request)
        {
            var isConfigured = IsConfigured();

            if (false == isConfigured)
            {
                return false;
            }

            var isCancelled = OnBeforeRequest(request: request);

            if (true == isCancelled)
            {
                return false;
            }

            var lastException = null as Exception;

            try
            {
                // The preparation step runs on the thread pool so a blocking implementation does
                // not hold the caller's context.
                await Task.Run(
                        action: request.rtpmky)
                    .ConfigureAwait(
                        continueOnCapturedContext: false);

                var retries = configuration.xhxhtr;

                do
                {
                    try
                    {
                        var webRequest = CreateRequest(
                            request: request);

                        // No ConfigureAwait here, so after this await the rest of the loop and the
                        // finally block resume on the captured context when one exists.
                        var webResponse = await webRequest.GetResponseAsync()
                            as HttpWebResponse;

                        var hasResponse = null != webResponse;

                        using (webResponse)
                        if (true == hasResponse)
                        {
                            return HttpStatusCode.OK == webResponse.StatusCode;
                        }
                    }
                    catch (WebException ex)
                    {
                        lastException = ex;

                        var isTransient = (WebExceptionStatus.NameResolutionFailure == ex.Status) ||
                            (WebExceptionStatus.ConnectFailure == ex.Status);

                        if (false == isTransient)
                        {
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        lastException = ex;
                        break;
                    }
                } while (0 < retries--);
            }
            finally
            {
                OnAfterRequest(
                    request: request,
                    exception: lastException);
            }

            return false;
        }

        /// <summary>
        /// Invokes the <see cref="ycljnr"/> event.
        /// </summary>
        /// <param name="request">Request for the current interaction.</param>
        /// <returns>Whether the interaction was cancelled by a listener.</returns>
        private bool OnBeforeRequest(
            fvduvs request)
        {
            var eventArgs = new fvduur(
                    request: request);

            // Copying the delegate to a local means a listener removed on another thread between
            // the null check and the call cannot cause a NullReferenceException.
            var handler = ycljnr;

            if (null != handler)
            {
                handler(
                    sender: this,
                    e: eventArgs);
            }

            // Cancellation is read after all listeners have run, so any listener can set it.
            var isCancelled = eventArgs.yjqbym;

            return isCancelled;
        }

        /// <summary>
        /// Invokes the <see cref="ycljns"/> event.
        /// </summary>
        /// <param name="request">Request for the current interaction.</param>
        /// <param name="exception">Exception thrown by the interaction, if any.</param>
        private void OnAfterRequest(
            fvduvs request,
            Exception exception)
        {
            var handler = ycljns;

            if (null == handler)
            {
                return;
            }

            // A listener that throws here propagates out of the finally block, replacing the send
            // method's return value or pending exception.
            handler(sender: this, new fvduun(
                    request: request,
                    exception: exception));
        }

        /// <summary>
        /// Determines whether the client is configured with an endpoint and a key.
        /// </summary>
        /// <returns>A value indicating whether or not the client is configured with an endpoint and a key.</returns>
        private bool IsConfigured()
        {
            // Endpoint and key must both be non-empty. Otherwise sending returns false without
            // raising either event.
            var isConfigured = !string.IsNullOrEmpty(configuration.xhxhto) && !string.IsNullOrEmpty(configuration.xhxhtp);

            return isConfigured;
        }

        /// <summary>
        /// Creates a request using the <see cref="configuration"/> and specified request.
        /// </summary>
        /// <param name="request">Request to send.</param>
        /// <returns>A request created using the <see cref="configuration"/> and specified request.</returns>
        private HttpWebRequest CreateRequest(
            fvduvs request)
        {
            var webRequest = WebRequest.Create(
                    requestUriString: configuration.xhxhto) as HttpWebRequest;

            if (null != webRequest)
            {
                // Even when the key check passes, an empty application id still causes that header
                // to be left out.
                var hasApiKey = !string.IsNullOrEmpty(configuration.xhxhtp);

                if (hasApiKey)
                {
                    var authorization = CreateAuthorization();

                    webRequest.Headers.Add(
                        name: "X-Algolia-API-Key",
                        value: $"key={authorization}");
                }

                var hasApplicationId = !string.IsNullOrEmpty(configuration.xhxhtq);

                if (hasApplicationId)
                {
                    webRequest.Headers.Add(
                        name: "X-Algolia-Application-Id",
                        value: configuration.xhxhtq);
                }

                webRequest.ContentType = "application/json";

                webRequest.Method = "POST";
                var body = Encoding.UTF8.GetBytes(request.qqkohs);
                // ContentLength is set before the request stream is opened, because HttpWebRequest
                // requires the length to be fixed before any body bytes are written.
                webRequest.ContentLength = body.Length;

                using (var requestStream = webRequest.GetRequestStream())
                {
                    requestStream.Write(body, 0, body.Length);
                    requestStream.Flush();
                }
            }

            {
                var result = webRequest;

                return result;
            }
        }

        /// <summary>
        /// Creates a signed authorization value for use in requests.
        /// </summary>
        /// <returns>A signed authorization value for use in requests.</returns>
        private string CreateAuthorization()
        {
            // A fresh 4-byte nonce per header keeps two headers created within the same second
            // from being identical.
            var nonce = new byte[4];
            new fvduxn().NextBytes(nonce);
            var epoch = new DateTime(2017, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc);
            var elapsed = (DateTime.UtcNow - epoch);
            // Seconds since the start of 2017 UTC, rounded to the nearest whole second; a clock
            // set before that date gives a negative value and Convert throws OverflowException,
            // which the send loop catches as a non-transient failure.
            var seconds = Convert.ToUInt64(elapsed.TotalSeconds);
            // BitConverter uses the machine's byte order, so the 8 timestamp bytes follow the
            // host's endianness.
            var timestamp = System.BitConverter.GetBytes(seconds);
            // Payload layout is 12 bytes: 4 nonce bytes at offset 0, then 8 timestamp bytes at
            // offset 4.
            var payload = new byte[12];
            nonce.CopyTo(payload, 0);
            timestamp.CopyTo(payload, 4);
            var hmac = new fvduxi(
                    key: configuration.xhxhts);
            var signature = hmac.hwvonq(
                    data: payload,
                    offset: 0,
                    count: 12);
            var authorization = string.Format(
                format: "HMAC-SHA256,Signature={0},Nonce={1}",
                arg0: Convert.ToBase64String(signature),
                arg1: Convert.ToBase64String(payload));

            return authorization;
        }
    }
}
