/*
 * Sends a UTF-8 text body from a ywndzi context as an HTTP request to a configured address, with
 * synchronous and asynchronous variants, retrying on timeout or cancellation. A single
 * process-wide instance is made through Create and then read through nnxgfy. Each send first
 * raises the requesting event, whose handlers can veto it, and then raises the completed event in
 * a finally block with the last caught exception. Each request carries an authorization-style
 * header built by CreateSessionToken from random bytes, the current time and the settings.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading.Tasks;
    internal sealed class ywndyj : ywndzc
    {
        /// <summary>
        /// Set once by Create under syncRoot and never cleared, so at most one instance is ever
        /// built through Create.
        /// </summary>
        private static ywndyj current;
        private ywndyi settings;
        private EventHandler<ywndyl> requesting;
        private EventHandler<ywndyh> completed;

        public static ywndyj nnxgfy
        {
            get
            {
                return current;
            }
        }

        /// <summary>
        /// Checks and assigns under the monitor, so two racing callers cannot both create an
        /// instance. Any later call throws InvalidOperationException instead of returning the
        /// existing instance.
        /// </summary>
        public static ywndyj Create(ywndyi configuration)
        {
            bool lockTaken = (0 != 0);
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                if (current != null)
                {
                    throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 63408), ywnjqh.llstbb(605)));
                }
                current = new ywndyj(configuration);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(syncRoot);
                }
            }
            return current;
        }


        /// <summary>
        /// Both add and remove swap in the combined delegate with CompareExchange and retry if
        /// another thread changed the field in between. This keeps subscriptions lock-free without
        /// losing a concurrent change.
        /// </summary>
        public event EventHandler<ywndyl> uiispm
        {
            add
            {
                EventHandler<ywndyl> eventHandler = requesting;
                EventHandler<ywndyl> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref requesting, (EventHandler<ywndyl>) Delegate.Combine(eventHandler2, value), eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler<ywndyl> eventHandler = requesting;
                EventHandler<ywndyl> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref requesting, (EventHandler<ywndyl>) Delegate.Remove(eventHandler2, value), eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }


        public event EventHandler<ywndyh> uiispn
        {
            add
            {
                EventHandler<ywndyh> eventHandler = completed;
                EventHandler<ywndyh> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref completed, (EventHandler<ywndyh>) Delegate.Combine(eventHandler2, value), eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler<ywndyh> eventHandler = completed;
                EventHandler<ywndyh> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref completed, (EventHandler<ywndyh>) Delegate.Remove(eventHandler2, value), eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }


        public ywndyi nnxgfz
        {
            get
            {
                return settings;
            }
        }

        /// <summary>
        /// Throws ArgumentNullException on null, so settings is never null and the nnxgfz reads
        /// below need no null checks.
        /// </summary>
        internal ywndyj(ywndyi configuration)
        {
            if (configuration == null)
            {
                throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57652), ywnjqh.llstbb(606)));
            }
            settings = configuration;
        }

        /// <summary>
        /// Returns false without raising either event if hsenci or hsencj is empty. It returns
        /// false with only the requesting event raised when a handler vetoes. Otherwise completed
        /// is raised exactly once, even if context.wkdxon throws. The result is true only for a 200
        /// OK response.
        /// </summary>
        public bool rgqyah(ywndzi context)
        {
            if (!IsConfigured())
            {
                return false;
            }
            if (!OnRequesting(context))
            {
                return false;
            }
            Exception exception = null;
            try
            {
                context.wkdxon();
                // The post-decrement loop makes hsencl the number of retries, not of tries. With
                // hsencl = 2 the checks see 2, 1 and 0, giving three attempts. A zero or negative
                // value gives a single attempt.
                int attempts = nnxgfz.hsencl;
                do
                {
                    try
                    {
                        // CreateRequest is called inside the loop, so every attempt builds a new
                        // request and writes the whole body again.
                        using (HttpWebResponse response = CreateRequest(context).GetResponse() as HttpWebResponse)
                        if (response != null)
                        {
                            return response.StatusCode == System.Net.HttpStatusCode.OK;
                        }
                    }
                    catch (WebException ex)
                    {
                        exception = ex;
                        WebExceptionStatus status = ex.Status;
                        // Only timeouts and cancellations are retried. Any other web error, such
                        // as a protocol or name-resolution failure, ends the loop at once.
                        if (status != WebExceptionStatus.RequestCanceled && status != WebExceptionStatus.Timeout)
                        {
                            break;
                        }
                    }
                    catch (Exception ex2)
                    {
                        exception = ex2;
                        break;
                    }
                }
                while (attempts-- > 0);
                // Reached when retries run out or a non-retryable error broke the loop. The caught
                // exception reaches subscribers through OnCompleted, not as a throw.
                return false;
            }
            finally
            {
                // Passes the most recently caught exception, or null if none was caught.
                OnCompleted(context, exception);
            }
        }

        /// <summary>
        /// Follows the same steps and retry rules as rgqyah. context.wkdxon runs on the thread
        /// pool, and only the wait for the response is asynchronous. CreateRequest still writes the
        /// body synchronously.
        /// </summary>
        public async Task<bool> rgqyai(ywndzi context)
        {
            if (!IsConfigured())
            {
                return false;
            }
            if (!OnRequesting(context))
            {
                return false;
            }
            Exception exception = null;
            try
            {
                await Task.Run(() => context.wkdxon()).ConfigureAwait(false);
                int attempts = nnxgfz.hsencl;
                do
                {
                    try
                    {
                        HttpWebResponse response;
                        if ((response = (await CreateRequest(context).GetResponseAsync() as HttpWebResponse)) != null)
                        {
                            return response.StatusCode == System.Net.HttpStatusCode.OK;
                        }
                    }
                    catch (WebException ex)
                    {
                        exception = ex;
                        WebExceptionStatus status = ex.Status;
                        if (status != WebExceptionStatus.RequestCanceled && status != WebExceptionStatus.Timeout)
                        {
                            break;
                        }
                    }
                    catch (Exception ex2)
                    {
                        exception = ex2;
                        break;
                    }
                }
                while (attempts-- > 0);
                return false;
            }
            finally
            {
                OnCompleted(context, exception);
            }
        }

        /// <summary>
        /// Copies the delegate to a local before invoking it, so a concurrent unsubscribe cannot
        /// null it between the check and the call. The returned flag is read after all handlers
        /// ran. With no subscribers it is whatever ywndyl sets on construction.
        /// </summary>
        private bool OnRequesting(ywndzi context)
        {
            ywndyl requestingArgs = new ywndyl(context);
            EventHandler<ywndyl> eventHandler;
            if ((eventHandler = requesting) != null)
            {
                eventHandler(this, requestingArgs);
            }
            return requestingArgs.hijunx;
        }

        /// <summary>
        /// The args object is only allocated when someone is subscribed.
        /// </summary>
        private void OnCompleted(ywndzi context, Exception exception)
        {
            EventHandler<ywndyh> eventHandler;
            if ((eventHandler = completed) == null)
            {
                return;
            }
            eventHandler(this, new ywndyh(context, exception));
        }

        /// <summary>
        /// Both the address and the key must be non-empty. Both send methods stop before any event
        /// when this fails.
        /// </summary>
        private bool IsConfigured()
        {
            if (string.IsNullOrEmpty(nnxgfz.hsenci))
            {
                return false;
            }
            return !string.IsNullOrEmpty(nnxgfz.hsencj);
        }

        private HttpWebRequest CreateRequest(ywndzi context)
        {
            // WebRequest.Create parses hsenci as the target URI and throws on a malformed value.
            // The cast assumes an HTTP or HTTPS scheme.
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(nnxgfz.hsenci);
            httpWebRequest.Method = ywnenj.jkpsbk(ywnjqk.llstbl("", 63622), ywnjqh.llstbb(607));
            // A fresh token is made per request, so each retry carries new random bytes and a new
            // timestamp.
            if (!string.IsNullOrEmpty(nnxgfz.hsencj))
            {
                string sessionIdToken = CreateSessionToken();
                httpWebRequest.Headers.Add(ywnenj.jkpsbk(ywnjqk.llstbl("", 62256), ywnjqh.llstbb(608)), string.Concat(ywnenj.jkpsbk(ywnjqk.llstbl("", 61158), ywnjqh.llstbb(609)), sessionIdToken));
            }
            // The extra header is sent only when hsenck is non-empty.
            if (!string.IsNullOrEmpty(nnxgfz.hsenck))
            {
                httpWebRequest.Headers.Add(ywnenj.jkpsbk(ywnjqk.llstbl("", 58488), ywnjqh.llstbb(610)), nnxgfz.hsenck);
            }
            httpWebRequest.ContentType = ywnenj.jkpsbk(ywnjqk.llstbl("", 63494), ywnjqh.llstbb(611));
            byte[] rawData = Encoding.UTF8.GetBytes(context.vkgebn);
            // ContentLength is set before the request stream is opened, as HttpWebRequest requires
            // for a fixed-length body.
            httpWebRequest.ContentLength = rawData.Length;
            using (Stream requestStream = httpWebRequest.GetRequestStream())
            {
                requestStream.Write(rawData, 0, rawData.Length);
                requestStream.Flush();
            }
            return httpWebRequest;
        }

        /// <summary>
        /// Builds a 37-byte buffer: bytes 0 to 7 are random, bytes 8 to 15 hold the seconds since a
        /// fixed UTC epoch, and bytes 16 to 36 stay zero. ywneds, built from hsencm, then processes
        /// all 37 bytes. The key, the Base64 of the buffer and the Base64 of that result are
        /// formatted into one string.
        /// </summary>
        private string CreateSessionToken()
        {
            string key = nnxgfz.hsencj;
            byte[] dataToEncrypt = new byte[8];
            new ywnedp().NextBytes(dataToEncrypt);
            DateTime dateTime = new DateTime(2019, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc);
			TimeSpan timeSpan = DateTime.UtcNow - dateTime;
            // Convert.ToUInt64 rounds the fractional seconds to the nearest whole value. It throws
            // OverflowException if the system clock is before the epoch. BitConverter uses the
            // machine byte order, which is little-endian on common platforms.
            byte[] bytes = BitConverter.GetBytes(Convert.ToUInt64(timeSpan.TotalSeconds));
            byte[] array = new byte[37];
            dataToEncrypt.CopyTo(array, 0);
            bytes.CopyTo(array, 8);
            byte[] array2 = new ywneds(nnxgfz.hsencm).vraqhc(array, 0, 37);
            return string.Format(ywnenj.jkpsbk(ywnjqk.llstbl("", 63339), ywnjqh.llstbb(613)), key, Convert.ToBase64String(array), Convert.ToBase64String(array2));
        }

		/// <summary>
		/// Static initializers run before the first use of the type, so the lock object exists
		/// before Create first runs.
		/// </summary>
		private static object syncRoot = new object();
    }
}
