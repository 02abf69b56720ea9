/*
 * Posts a text body to a configured HTTP end point through a single AnalyticsClient, which Create
 * builds and Instance then returns. Post first checks that both EndPoint and SecretKey are set. It
 * then raises Starting, so a handler can cancel. On each attempt it builds a fresh signed request,
 * and it retries only after connect failures and timeouts. Finished is raised once the attempts
 * begin, carrying the last caught exception or null. Each request carries a header token built
 * from the secret key, a random salt, the current Unix seconds and a hash from tmkwek seeded by
 * SignatureSeed.
 */
using System;
using System.Net;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Sends analytics reports to the configured end point.
    /// </summary>
    internal sealed class AnalyticsClient : tmkwcm
    {
        /// <summary>
        /// Null until Create has run, so callers reading it earlier get null.
        /// </summary>
        public static AnalyticsClient Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The lock makes creation one-shot: a second call from any thread throws instead of
        /// replacing the stored client.
        /// </summary>
        public static AnalyticsClient Create(AnalyticsConfiguration configuration)
        {
            lock (lockObject)
            {
                if (null != instance)
                {
                    throw new InvalidOperationException("Engine is already prepared");
                }

                instance = new AnalyticsClient(configuration);
            }

            return instance;
        }

        public event EventHandler<tmkwbt> Starting;
        public event EventHandler<tmkwbp> Finished;

        public AnalyticsConfiguration Configuration
        {
            get { return configuration; }
        }

        /// <summary>
        /// This constructor does not touch the static instance, so objects built here directly are
        /// separate from the one Create stores.
        /// </summary>
        internal AnalyticsClient(AnalyticsConfiguration analyticsConfiguration)
        {
            if (null == analyticsConfiguration)
            {
                throw new ArgumentNullException("Invalid analytics configuration");
            }
            configuration = analyticsConfiguration;
        }

        /// <summary>
        /// Returns true only when a response reports status 200. A missing end point or secret key,
        /// a cancel from Starting, a non-retried error or running out of attempts all give false.
        /// </summary>
        public bool Post(tmkwcu requestData)
        {
            if (!IsConfigured())
            {
                return false;
            }

            // Cancelling happens before the try block, so Finished is not raised for a cancelled
            // post.
            if (OnStarting(requestData)) return false;

            Exception exception = null;
            try
            {
                requestData.fbayny();

                // The loop tests and then decrements, so the default of 5 allows up to 6 attempts,
                // and a count of zero or less still makes one attempt.
                var retries = Configuration.RetryCount;

                do
                {
                    try
                    {
                        // CreateRequest runs inside the loop, so each retry writes the body again
                        // and signs it with a new salt and timestamp.
                        using (var webResponse = CreateRequest(requestData).GetResponse())
                        {
                            var response = webResponse as HttpWebResponse;
                            if (null != response)
                            {
                                return 200 == (int)response.StatusCode;
                            }
                        }
                    }
                    catch (WebException webException)
                    {
                        exception = webException;

                        // HttpWebRequest reports non-success HTTP statuses as a WebException with
                        // ProtocolError, which reaches the default case and ends the post at once.
                        // Only ConnectFailure and Timeout go on to another attempt.
                        switch (webException.Status)
                        {
                            case WebExceptionStatus.ConnectFailure:
                                break;
                            case WebExceptionStatus.Timeout:
                                break;
                            default:
                                return false;
                        }
                    }
                    catch (Exception error)
                    {
                        // Any other error stops retrying, and the method falls through to the
                        // final return false.
                        exception = error;
                        break;
                    }
                }
                while (retries-- > 0);
            }
            finally
            {
                // Runs on every path once the try is entered, including the early returns inside
                // it.
                OnFinished(requestData, exception);
            }

            return false;
        }

        private bool OnStarting(tmkwcu requestData)
        {
            var startingEventArgs = new tmkwbt(requestData);

            // Copying the delegate first means a handler removed on another thread between the
            // check and the call cannot cause a null invocation.
            var eventHandler = Starting;

            if (null != eventHandler)
            {
                eventHandler(this, startingEventArgs);
            }

            // Read after all handlers have run; true tells Post to skip sending.
            return startingEventArgs.ysdoct;
        }

        private void OnFinished(tmkwcu requestData, Exception exception)
        {
            var eventHandler = Finished;

            if (null == eventHandler)
            {
                return;
            }

            eventHandler(this, new tmkwbp(requestData, exception));
        }

        private bool IsConfigured()
        {
            if (string.IsNullOrEmpty(this.Configuration.EndPoint))
            {
                return false;
            }
            return string.IsNullOrEmpty(this.Configuration.SecretKey) == false;
        }

        private HttpWebRequest CreateRequest(tmkwcu requestData)
        {
            // Method, headers and ContentLength are set before GetRequestStream, because
            // HttpWebRequest rejects these changes once the body stream is open.
            var request = (HttpWebRequest)WebRequest.Create(this.Configuration.EndPoint);

            request.Method = "POST";

            if (string.IsNullOrEmpty(this.Configuration.SecretKey) == false)
            {
                request.Headers.Add("hmac-sha256-checkout",
                    this.CreateSignature());
            }

            if (string.IsNullOrEmpty(this.Configuration.MediaSource) == false)
            {
                request.Headers.Add("X-Media-Source", this.Configuration.MediaSource);
            }

            request.ContentType = "text/html";
            var bytes = System.Text.Encoding.UTF8.GetBytes(requestData.keqwqg);
            request.ContentLength = bytes.Length;

            using (var stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }

            return request;
        }

        private string CreateSignature()
        {
            var secretKey = this.Configuration.SecretKey;

            var salt = new byte[8];
            new tmkwep().NextBytes(salt);
            // Convert.ToUInt64 rounds the fractional seconds to the nearest even integer on a tie,
            // so 12.5 becomes 12 and 13.5 becomes 14. BitConverter writes the 8 bytes in the
            // machine's byte order.
            var duration = System.DateTime.UtcNow - new System.DateTime(1970, 1, 1);
            var secondsSinceEpoch = System.BitConverter.GetBytes(System.Convert.ToUInt64(duration.TotalSeconds));

            // The salt fills bytes 0 to 7 and the timestamp fills bytes 8 to 15. All 36 bytes are
            // hashed and also sent in Base64, which is 48 characters.
            var allBytes = new byte[36];
            salt.CopyTo(allBytes, 0);
            secondsSinceEpoch.CopyTo(allBytes, 8);

            var hmac = new tmkwek(this.Configuration.SignatureSeed);
            var hash = hmac.wrjwqn(allBytes, 0, 36);

            // The token takes the form key, Base64 of the 36 bytes, Base64 of the hash, separated
            // by commas, and is sent in the hmac-sha256-checkout header.
            var token = string.Format("{0},{1},{2}", secretKey, System.Convert.ToBase64String(allBytes), System.Convert.ToBase64String(hash));
            return token;
        }

        private static object lockObject = new object();

        private static AnalyticsClient instance;
        private AnalyticsConfiguration configuration;
    }
}
