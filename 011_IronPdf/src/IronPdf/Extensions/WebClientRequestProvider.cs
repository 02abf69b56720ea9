/*
 * Gets a web response through a new WebClientRequestSender, applying the given settings and the
 * provider's Transport. When the service locator supplies an IRequestMonitor, the request gets an
 * id from BeginRequest and the Transport is wrapped in a MonitoredTransport carrying that id. The
 * monitor is then told the outcome.
 */
using System;

namespace IronPdf.Extensions
{

	internal sealed class WebClientRequestProvider : WebRequestProvider
	{
		public override WebResponseContent CreateResponse(string url, WebRequestSettings settings, Type responseType, object state)
		{
			var sender = new WebClientRequestSender();

			var monitor = (IRequestMonitor)ServiceLocator.Current.GetService(typeof(IRequestMonitor));

			sender.Settings = settings;

			if (monitor != null)
			{
				return SendMonitored(sender, monitor, url, responseType, state);
			}

			sender.Transport = Transport;

			return sender.Send(url, responseType, state);
		}

		private WebResponseContent SendMonitored(WebClientRequestSender sender, IRequestMonitor monitor, string url, Type responseType, object state)
		{
			string requestId = monitor.BeginRequest(url);

			sender.Transport = new MonitoredTransport(Transport, requestId);

			try
			{
				WebResponseContent response = sender.Send(url, responseType, state);

				if (response != null)
				{
					monitor.CompleteRequest(requestId, response);
				}

				return response;
			}
			catch (Exception exception)
			{
				// Failure is reported before the bare throw, so callers still receive the original
				// exception with its stack trace.
				monitor.FailRequest(requestId, exception);
				throw;
			}
		}
	}
}
