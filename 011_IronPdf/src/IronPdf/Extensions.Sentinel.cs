using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace IronPdf
{
    namespace Extensions
    {
        /// <summary>
        /// Represents a client for submitting Sentinel reports.
        /// </summary>
        internal sealed class SentinelClient : SentinelClientBase
        {
            private static SentinelClient _default;

            /// <summary>
            /// Gets the default Sentinel client.
            /// </summary>
            public static SentinelClient Default => _default;

            /// <summary>
            /// Gets a new Sentinel client.
            /// </summary>
            /// <param name="configuration">The default client configuration.</param>
            /// <returns>The default Sentinel client.</returns>
            public static SentinelClient Create(SentinelConfiguration configuration)
            {
                // The lock makes concurrent first calls build only one client. The first
                // configuration wins, and later calls return the existing client without looking
                // at their argument.
                lock (padlock)
                {
                    if (_default is null)
                    {
                        _default = new SentinelClient(configuration);
                    }
                }

                return _default;
            }

            /// <summary>
            /// Represents an event that is raised before a Sentinel report is sent.
            /// </summary>
            public event EventHandler<SendingEventArgs> Sending;

            /// <summary>
            /// Represents an event that is raised after a Sentinel report is sent.
            /// </summary>
            public event EventHandler<SentEventArgs> Sent;

            /// <summary>
            /// Instantiates a new Sentienl client.
            /// </summary>
            /// <param name="configuration">The default client configuration.</param>
            /// <exception cref="ArgumentNullException"><paramref name="configuration"/> is <see langword="null"/>.</exception>
            internal SentinelClient(SentinelConfiguration configuration)
            {
                if (configuration is null)
                {
                    throw new ArgumentNullException(nameof(configuration));
                }

                Configuration = configuration;
            }

            /// <summary>
            /// Gets the configuration for this client.
            /// </summary>
            public SentinelConfiguration Configuration { get; }

            /// <summary>
            /// Attempts a post if, and only if, the configuration is complete and the
            /// <see cref="Sending"/> event data allows the report to proceed.
            /// </summary>
            /// <param name="value">The report to post.</param>
            /// <returns><see langword="true"/> if, and only if, the server returns an 
            /// <see cref="HttpStatusCode.OK"/> response, otherwise <see langword="false"/>.</returns>
            public bool TryPost(SentinelReport value)
            {
                // Without both a URL and a password, nothing is sent and neither event is raised.
                if (VerifyConfiguration() is false)
                {
                    return false;
                }

                // A subscriber that clears Proceed stops the report before any attempt. Sent is
                // not raised in that case.
                if (CanSend(value) is false)
                {
                    return false;
                }

                Exception exception = null;

                try
                {
                    // This runs once per post, not once per retry.
                    value.OnAttempting();

                    // The loop below runs once plus this many times. With the default of 3, that
                    // is up to 4 attempts. A zero or negative value gives a single attempt.
                    int retries = Configuration.Retries;

                    do
                    {
                        try
                        {
                            using (var webResponse = SendRequest(value).GetResponse())
                            {
                                var response = webResponse as HttpWebResponse;

                                // A response that is not an HttpWebResponse is not a result, so the
                                // loop tries again while retries remain.
                                if (response != null)
                                {
                                    return (int)response.StatusCode == 200;
                                }
                            }
                        }
                        catch (WebException ex)
                        {
                            exception = ex;

                            switch (ex.Status)
                            {
                                // Only timeouts and failed connections are retried. Any other web
                                // error ends the post at once.
                                case WebExceptionStatus.Timeout:
                                case WebExceptionStatus.ConnectFailure:

                                    break;

                                default:

                                    return false;
                            }
                        }
                        catch (Exception ex)
                        {
                            exception = ex;

                            return false;
                        }
                    }
                    while (retries-- > 0);
                }
                finally
                {
                    // Because this sits in finally, Sent is raised exactly once for every post
                    // that got past the checks, whether it returned early or ran out of retries.
                    // The exception is the last one seen, or null.
                    OnSent(value, exception);
                }

                return false;
            }

            /// <summary>
            /// Determines if this client can proceed to send a report.
            /// </summary>
            /// <param name="value">The report to send.</param>
            /// <returns><see langword="true"/> if, and only if, this client can send a report.</returns>
            private bool CanSend(SentinelReport value)
            {
                var args = new SendingEventArgs(value);

                var handler = Sending;

                if (handler is null)
                {
                    // With no subscribers, the default of Proceed on the event data decides.
                    return args.Proceed;
                }

                handler(this, args);

                return args.Proceed;
            }

            private void OnSent(SentinelReport value, Exception exception)
            {
                var handler = Sent;

                if (handler is null)
                {
                    return;
                }

                handler(this, new SentEventArgs(value, exception));
            }

            private bool VerifyConfiguration()
            {
                // A password is required, so the Authorization header below is always added for a
                // post that gets this far. The token header stays optional.
                if (string.IsNullOrEmpty(Configuration.Url)
                    || string.IsNullOrEmpty(Configuration.Pwd))
                {
                    return false;
                }

                return true;
            }

            private HttpWebRequest SendRequest(SentinelReport value)
            {
                byte[] data;

                // A fresh request is built for every attempt, because an HttpWebRequest can only
                // be sent once.
                HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(Configuration.Url);

                webRequest.Method = "POST";

                if (!(string.IsNullOrEmpty(Configuration.Key)))
                {
                    webRequest.Headers.Add("x-sentinel-token", GetSentinelToken());
                }

                if (!(string.IsNullOrEmpty(Configuration.Pwd)))
                {
                    webRequest.Headers.Add("Authorization", Configuration.Pwd);
                }

                webRequest.ContentType = $"application/json";

                data = System.Text.Encoding.UTF8.GetBytes(value.Report);

                // The length is the UTF-8 byte count, not the character count.
                webRequest.ContentLength = data.Length;

                using (var dataStream = webRequest.GetRequestStream())
                {
                    dataStream.Write(data, 0, data.Length);
                    dataStream.Flush();
                }

                return webRequest;
            }

            private string GetSentinelToken()
            {
                // The random nonce makes two tokens created in the same second differ.
                byte[] nonce = new byte[7];

                DateTime epoch = new DateTime(2021, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc);

                using (var random = System.Security.Cryptography.RandomNumberGenerator.Create())
                {
                    random.GetBytes(nonce);
                }

                // The timestamp counts whole seconds from a fixed UTC epoch. For example, one day
                // after the epoch gives 86400.
                var span = DateTime.UtcNow - epoch;

                var timestamp = BitConverter.GetBytes(Convert.ToUInt64(span.TotalSeconds));

                // The message has a fixed size of 36 bytes. Bytes 0 to 6 hold the nonce and bytes
                // 7 to 14 hold the 8-byte timestamp, in the platform's byte order. The rest stays
                // zero, and all 36 bytes are signed and sent.
                byte[] message = new byte[36];

                nonce.CopyTo(message, 0);
                timestamp.CopyTo(message, 7);

                HMAC hmac = new HMAC(Configuration.Seed);

                byte[] hmacValue = hmac.ComputeHash(message, 0, 36);

                // The token has the form key.message.signature, with the message and the signature
                // each in Base64.
                return $"{Configuration.Key}.{Convert.ToBase64String(message)}.{Convert.ToBase64String(hmacValue)}";
            }

            private static object padlock = new object();
        }
    }
}
