/*
 * Sends a message as a UTF-8 body over HTTP to a configured endpoint through one process-wide
 * sender, built once by Create and read back through foueil. nxiwgu first checks that the endpoint
 * and key id are set and lets sending handlers cancel. It then prepares the message and builds a
 * request that carries a signed authorization header and an optional access-key header. It retries
 * only on two WebException statuses, and sent handlers then see the outcome.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace IronPdf.Extensions
{
	internal sealed class xmutzt : xmuuap
	{
		internal xmutzt(xmutzu configuration)
		{
			if (configuration == null)
			{
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(714)));
			}
			this.configuration = configuration;
		}

		/// <summary>
		/// Null until Create succeeds.
		/// </summary>
		public static xmutzt foueil
		{
			get
			{
				return xmutzt.instance;
			}
		}

		/// <summary>
		/// The lock on syncRoot stops two racing callers from each building an instance. A second
		/// call throws rather than replacing the first, so the configuration stays fixed once set.
		/// </summary>
		public static xmutzt Create(xmutzu configuration)
		{
			bool flag = false;
			try
			{
				Monitor.Enter(xmutzt.syncRoot, ref flag);
				if (xmutzt.instance != null)
				{
					throw new InvalidOperationException(xmuune.uwuxry(xmuzqi.dmgoao(713)));
				}
				xmutzt.instance = new xmutzt(configuration);
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(xmutzt.syncRoot);
				}
			}
			return xmutzt.instance;
		}

		public xmutzu foueim
		{
			get
			{
				return this.configuration;
			}
		}

		public event EventHandler<xmutzw> vqwgnv
		{
			add
			{
				EventHandler<xmutzw> eventHandler = this.sendingHandler;
				EventHandler<xmutzw> eventHandler2;
				// Lock-free subscribe: repeats Delegate.Combine until no other thread changed the
				// field between the read and the swap.
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<xmutzw> value2 = (EventHandler<xmutzw>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<xmutzw>>(ref this.sendingHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<xmutzw> eventHandler = this.sendingHandler;
				EventHandler<xmutzw> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<xmutzw> value2 = (EventHandler<xmutzw>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<xmutzw>>(ref this.sendingHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// Same compare-and-swap pattern as vqwgnv, applied to the after-send handlers.
		/// </summary>
		public event EventHandler<xmutzs> vqwgnw
		{
			add
			{
				EventHandler<xmutzs> eventHandler = this.sentHandler;
				EventHandler<xmutzs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<xmutzs> value2 = (EventHandler<xmutzs>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<xmutzs>>(ref this.sentHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<xmutzs> eventHandler = this.sentHandler;
				EventHandler<xmutzs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<xmutzs> value2 = (EventHandler<xmutzs>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<xmutzs>>(ref this.sentHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// Returns true only when a response arrives with status OK. It returns false when
		/// unconfigured, cancelled, on a non-OK status or when attempts run out; the first two
		/// cases skip OnSent.
		/// </summary>
		public bool nxiwgu(xmuuax message)
		{
			if (!this.IsConfigured())
			{
				return false;
			}
			if (this.OnSending(message))
			{
				return false;
			}
			Exception ex = null;
			try
			{
				message.mrmfjv();
				// The post-decrement check gives retry count + 1 attempts: with the default 4, num
				// runs 4,3,2,1,0 and the fifth failure ends the loop. A zero or negative count
				// gives one attempt.
				int attemptsLeft = this.foueim.mqptmx;
				int num;
				do
				{
					try
					{
						using (HttpWebResponse httpWebResponse = this.CreateRequest(message).GetResponse() as HttpWebResponse)
						if (httpWebResponse != null)
						{
							return httpWebResponse.StatusCode == HttpStatusCode.OK;
						}
					}
					catch (WebException ex2)
					{
						ex = ex2;
						// Only these two statuses lead to another attempt. Any other WebException
						// or other exception ends the loop at once and keeps the exception for
						// OnSent.
						if ((int)ex2.Status != xmuzqi.dmgoao(3) && (int)ex2.Status != xmuzqi.dmgoao(80))
						{
							break;
						}
					}
					catch (Exception ex3)
					{
						ex = ex3;
						break;
					}
					num = attemptsLeft;
					attemptsLeft = num - 1;
				}
				while (num > 0);
			}
			finally
			{
				// Also runs on the successful return. ex is null on success or when every attempt
				// got a null response.
				this.OnSent(message, ex);
			}
			return false;
		}

		private bool OnSending(xmuuax message)
		{
			xmutzw xmutzw = new xmutzw(message);
			// Copying the field first means a concurrent unsubscribe can't null it between the
			// check and the call.
			EventHandler<xmutzw> eventHandler = this.sendingHandler;
			if (eventHandler != null)
			{
				eventHandler(this, xmutzw);
			}
			// A handler cancels the send by setting this flag.
			return xmutzw.iehdfy;
		}

		private void OnSent(xmuuax message, Exception error)
		{
			EventHandler<xmutzs> eventHandler = this.sentHandler;
			if (eventHandler != null)
			{
				eventHandler(this, new xmutzs(message, error));
			}
		}

		private bool IsConfigured()
		{
			// Both endpoint and key id are required, so the key-id check in CreateRequest always
			// passes when reached from nxiwgu.
			return !string.IsNullOrEmpty(this.foueim.mqptmu) && !string.IsNullOrEmpty(this.foueim.mqptmv);
		}

		private HttpWebRequest CreateRequest(xmuuax message)
		{
			// Each attempt builds a new request, writes the body again and gets a new token.
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(this.foueim.mqptmu);
			httpWebRequest.Method = xmuune.uwuxry(xmuzqi.dmgoao(716));
			if (!string.IsNullOrEmpty(this.foueim.mqptmv))
			{
				string value = this.CreateAuthorizationToken();
				httpWebRequest.Headers.Add(xmuune.uwuxry(xmuzqi.dmgoao(717)), xmuune.uwuxry(xmuzqi.dmgoao(718)) + value);
			}
			if (!string.IsNullOrEmpty(this.foueim.mqptmw))
			{
				httpWebRequest.Headers.Add(xmuune.uwuxry(xmuzqi.dmgoao(719)), this.foueim.mqptmw);
			}
			httpWebRequest.ContentType = xmuune.uwuxry(xmuzqi.dmgoao(720));
			byte[] bytes = Encoding.UTF8.GetBytes(message.xtkcte);
			httpWebRequest.ContentLength = (long)bytes.Length;
			using (Stream stream = httpWebRequest.GetRequestStream())
			{
				stream.Write(bytes, 0, bytes.Length);
				stream.Flush();
			}
			return httpWebRequest;
		}

		private string CreateAuthorizationToken()
		{
			string keyId = this.foueim.mqptmv;
			// Seconds since the start of 2000 UTC, rounded to a whole number, become an 8-byte
			// value in the machine's byte order.
			DateTime dateTime = new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc);
			TimeSpan timeSpan = DateTime.UtcNow - dateTime;
			byte[] array = new byte[20];
			new xmuuea().NextBytes(array);
			byte[] bytes = BitConverter.GetBytes(Convert.ToUInt64(timeSpan.TotalSeconds));
			// 35 bytes: 20 random bytes at offset 0 and the 8-byte seconds value at offset 20,
			// with the last seven left zero.
			byte[] array2 = new byte[35];
			array.CopyTo(array2, 0);
			bytes.CopyTo(array2, 20);
			// The whole 35-byte buffer is passed through xmuudo keyed by mqptmy. Both the buffer
			// and the result go into the header as Base64, beside the key id.
			byte[] array3 = new xmuudo(this.foueim.mqptmy).bphdbp(array2, 0, 35);
			return string.Format(xmuune.uwuxry(xmuzqi.dmgoao(722)), keyId, Convert.ToBase64String(array2), Convert.ToBase64String(array3));
		}

		private static object syncRoot = new object();

		private static xmutzt instance;

		private xmutzu configuration;

		private EventHandler<xmutzw> sendingHandler;

		private EventHandler<xmutzs> sentHandler;
	}
}
