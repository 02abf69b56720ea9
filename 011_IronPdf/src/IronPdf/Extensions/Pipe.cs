/*
 * Runs a request through a new MessageStream set to the requested mode and returns whatever its
 * Execute yields. If the service locator supplies an IRequestMonitor, the private overload wraps
 * Handler in a MonitoredHandler carrying the id from BeginRequest and reports the outcome to the
 * monitor. Otherwise the stream uses Handler unwrapped.
 */
using System;
using IronPdf.MessageEncoding;
// ReSharper disable ArrangeAccessorOwnerBody

namespace IronPdf.Extensions
{
    internal sealed class Pipe : Protocol
    {
        public override IAppMessage Apply(string requestDescriptor, AppMode requestMode, Type anInterface,
            object requestCookie)
        {
            var executeResult = new MessageStream();
            executeResult.Mode = requestMode;
            var monitor = (IRequestMonitor) ServiceLocator.Current.GetService(typeof(IRequestMonitor));
            if (monitor != null)
            {
                return Apply(executeResult, monitor, requestDescriptor, anInterface, requestCookie);
            }

            executeResult.Handler = Handler;
            return executeResult.Execute(requestDescriptor, anInterface, requestCookie);
        }

        private IAppMessage Apply(MessageStream executeResult, IRequestMonitor monitor, string requestDescriptor,
            Type anInterface, object requestCookie)
        {
            string requestId = monitor.BeginRequest(requestDescriptor);
            executeResult.Handler = new MonitoredHandler(Handler, requestId);
            try
            {
                IAppMessage authorizeResult =
                    executeResult.Execute(requestDescriptor, anInterface, requestCookie);
                // A null result skips EndRequest, so the monitor hears neither an end nor a
                // failure for that id.
                if (authorizeResult != null)
                {
                    monitor.EndRequest(requestId, authorizeResult);
                }

                return authorizeResult;
            }
            catch (Exception applyException)
            {
                // The failure is recorded against the same id, then rethrown unchanged to the
                // caller.
                monitor.FailRequest(requestId, applyException);
                throw;
            }
        }
    }
}
