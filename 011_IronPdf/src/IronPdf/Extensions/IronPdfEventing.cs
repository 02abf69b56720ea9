/*
 * Posts PDF generation settings as JSON to a configured server through one process-wide instance,
 * and raises events around each call. Create sets the shared Default instance once, under a lock.
 * TryApiRequest checks that a server URL and API key are set, and raises BeforeHttpRequest so a
 * handler can cancel. It then serializes the settings and posts them, retrying on connection or
 * name-resolution failures. SendApiRequest builds each request with a header from
 * GenerateAuthenticationHeader, and AfterHttpRequest is raised from a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using static IronPdf.Extensions.IronPdfEventing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Manages the state for API requests, such as the server URL.
    /// </summary>
    internal sealed class IronPdfEventing : EventingManager
    {
        /// <summary>
        /// Stays null until Create succeeds; the private setter leaves Create as the only place
        /// that assigns it.
        /// </summary>
        static public IronPdfEventing Default
        {
            get;
            private set;
        }

        /// <summary>
        /// Creates a thread-safe singleton instance of configuration.
        /// </summary>
        /// <param name="configuration">The API configuration instance.</param>
        /// <returns>The singleton configuration instance.</returns>
        public static IronPdfEventing Create(IronPdfEventingConfiguration configuration)
        {
            // The lock makes the null check and the assignment atomic, so two threads racing
            // Create cannot both build an instance; the later caller gets
            // InvalidOperationException.
            lock (_syncObject)
            {
                if (Default == null)
                    Default = new IronPdfEventing(configuration);
                else
                    throw new InvalidOperationException("IronPdf eventing has been assigned once already.");
            }

            return Default;
        }

        #region events
        /// <summary>
        /// TryApiRequest goes on only if the args' isSafeToProceed is true after every handler has
        /// run.
        /// </summary>
        public event EventHandler<BeforeHttpRequestEventArgs> BeforeHttpRequest;

        /// <summary>
        /// Raised from the finally block whenever the call gets past BeforeHttpRequest, including
        /// when SerializeOptions throws.
        /// </summary>
        public event EventHandler<AfterHttpRequestEventArgs> AfterHttpRequest;
        #endregion

#region defaults
        public IronPdfEventingConfiguration Configuration
        {
            get
            {
                return _configuration;
            }
        }

        /// <summary>
        /// Initializes the object.
        /// </summary>
        /// <param name="configuration">The API configuration instance.</param>
        internal IronPdfEventing(IronPdfEventingConfiguration configuration)
        {
            if (configuration == null)
            {
                throw new ArgumentNullException(nameof(configuration));
            }

            _configuration = configuration;
        }
        #endregion


        #region EventInvokers
        /// <summary>
        /// Send request to the remote server and return the response to caller.
        /// </summary>
        /// <param name="settings">Settings that describe the API call.</param>
        /// <returns>The API response.</returns>
        public bool TryApiRequest(PdfGenerationSettings settings)
        {
            //validate configuration
            bool success = ValidateConfiguration();
            // With a missing URL or key, neither event is raised.
            if (!success)
            {
                return false;
            }

            success = doBeforeHttpRequest(settings);
            if(!success)
            {
                //user intervened & stopped the request, this is not an error. They might create their
                //response on their own
                return false;
            }

            Exception exceptionThrown = null;
            try
            {
                settings.SerializeOptions();

                // The count of extra attempts, not of total attempts: the default of 2 gives three
                // tries, because the loop test runs 2>0, 1>0 and then stops at 0>0.
                int retries = _configuration.numRetries;

                do
                {
                    try
                    {
                        using (HttpWebResponse response = SendApiRequest(settings).GetResponse() as HttpWebResponse)
                        if (response != null)
                        {
                            // Only status 200 counts as success. A 4xx or 5xx response surfaces as
                            // a WebException with ProtocolError, and that status takes the default
                            // branch below, so it is not retried.
                            return (int)response.StatusCode == 200;
                        }
                    }
                    catch (WebException webEx)
                    {
                        exceptionThrown = webEx;
                        switch (webEx.Status)
                        {
                            case WebExceptionStatus.NameResolutionFailure:
                            case WebExceptionStatus.ConnectFailure:
                                // In a do-while, continue jumps to the while test, so each of
                                // these failures uses up one retry.
                                continue;
                            default:
                                return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        exceptionThrown = ex;
                        break; // any other exception: give up
                    }
                } while (retries-- > 0);
            }
            finally
            {
                // Passes the last exception caught across all attempts, or null if none was
                // caught; exceptions from SerializeOptions are not assigned and still propagate
                // after this runs.
                doAfterHttpRequest(settings, exceptionThrown);
            }
            // Reached when the retries run out or the general catch breaks out of the loop.
            return false;
        }
        #endregion

#region Private
        /// <summary>
        /// Validates the `EventingManager.Configuration` object.
        /// </summary>
        /// <returns></returns>
        private bool ValidateConfiguration()
        {
            // Empty strings count as missing, just as null does.
            return
            (
                !string.IsNullOrEmpty(_configuration.serverUrl) && (!string.IsNullOrEmpty(_configuration.APIKey))
            );
        }

        private bool doBeforeHttpRequest(PdfGenerationSettings apiRequest)
        {
            var args = new BeforeHttpRequestEventArgs(apiRequest);

            // The local copy keeps the invocation working if a handler unsubscribes between the
            // null check and the call.
            EventHandler<BeforeHttpRequestEventArgs> _onComplete = BeforeHttpRequest;
            if (_onComplete != null)
            {
                _onComplete(this, args);
            }
            return args.isSafeToProceed;
        }
        private void doAfterHttpRequest(PdfGenerationSettings apiRequest, Exception exception)
        {
            EventHandler<AfterHttpRequestEventArgs> _onComplete = AfterHttpRequest;
            if (_onComplete == null) return;
            _onComplete(this, new AfterHttpRequestEventArgs(apiRequest, exception));
            
        }


        /// <summary>
        /// Creates a new HTTP request.
        /// </summary>
        /// <param name="settings">The API configuration request.</param>
        /// <returns>The HTTP request.</returns>
        private HttpWebRequest SendApiRequest(PdfGenerationSettings settings)
        {
            // A URL that WebRequest does not turn into an HttpWebRequest leaves request null, and
            // the resulting exception ends the retry loop through the general catch.
            var request = WebRequest.Create(_configuration.serverUrl) as HttpWebRequest;

            request.Method = "POST";

            if (!string.IsNullOrEmpty(_configuration.APIKey))
            {
                string requstKey = GenerateAuthenticationHeader();
                request.Headers.Add("Auth", requstKey);
            }

            if (!string.IsNullOrEmpty(_configuration.clientName))
            {
                request.Headers.Add("Client", _configuration.clientName);
            }

            request.ContentType = "application/json";

            // ContentLength uses the UTF-8 byte count, not the string length; for example, "é" is
            // one character but two bytes.
            var data = Encoding.UTF8.GetBytes(settings.mOptionsJson);
            request.ContentLength = data.Length;

            // Add the post data to the web request
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
                // The body is written before the request is returned, so the caller's GetResponse
                // only has to send it and read the reply.
                stream.Flush();
            }

            return request;
        }

        private string GenerateAuthenticationHeader()
        {
            string key = _configuration.APIKey;
            // 16 fresh random bytes are generated for every request.
            byte[] apiSecret = new byte[16];

            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(apiSecret);
            }

            DateTime epoch = new DateTime(2020, 01, 01, 0, 0, 0, DateTimeKind.Utc);
            TimeSpan elapsedTime = DateTime.UtcNow - epoch;
            // Whole seconds since a fixed UTC reference point, as an 8-byte UInt64 in the
            // machine's byte order.
            byte[] timestamp = System.BitConverter.GetBytes(System.Convert.ToUInt64(elapsedTime.TotalSeconds));

            // 16 random bytes plus 8 timestamp bytes make a 24-byte buffer.
            byte[] secretPlusTimestamp = new byte[apiSecret.Length + timestamp.Length]; // concatenate secret + time
            apiSecret.CopyTo(secretPlusTimestamp, 0);
            timestamp.CopyTo(secretPlusTimestamp, apiSecret.Length);

            HmacSHA1 SHA1 = new HmacSHA1(_configuration.logging);
            // The digest comes from HmacSHA1, built with the configuration's logging value, over
            // all 24 bytes.
            byte[] apiDigest = SHA1.ComputeHash(secretPlusTimestamp, 0, apiSecret.Length + timestamp.Length);

            // Code1 carries the key as it stands, Code2 the 24-byte buffer as 32 Base64
            // characters, and Code3 the digest.
            return string.Format("Code1={0}&Code2={1}&Code3={2}", key, System.Convert.ToBase64String(secretPlusTimestamp), System.Convert.ToBase64String(apiDigest));
        }

        /// <summary>
        /// An internal configuration object. Setting will cause the event manager to adhere to the new configuration.
        /// </summary>
        private IronPdfEventingConfiguration _configuration;
        /// <summary>
        /// It is static, so every instance shares the same lock and the lock guards Default across
        /// the process.
        /// </summary>
        private static object _syncObject = new object();
#endregion
    }
}
