/*
 * Executes a request on a new MessageSession set to the requested mode and returns its result.
 * When the service locator yields an IRequestMonitor, the private overload brackets execution with
 * BeginRequest and then EndRequest or FailRequest. It gives the session a MonitoredHandler that
 * wraps Handler with the request id. With no monitor, the session uses Handler directly.
 */
using System;
using IronPdf.MessageEncoding;
// ReSharper disable ArrangeAccessorOwnerBody

namespace IronPdf.Extensions
{
    internal sealed class Registry : Protocol
    {
        public override IAppMessage Apply(string requestDescriptor, AppMode requestMode, Type anInterface,
            object requestCookie)
        {
            var applyProtocol = new MessageSession();
            var monitor = (IRequestMonitor) ServiceLocator.Current.GetService(typeof(IRequestMonitor));
            applyProtocol.Mode = requestMode;
            if (monitor != null)
            {
                return Apply(applyProtocol, monitor, requestDescriptor, anInterface, requestCookie);
            }

            applyProtocol.Handler = Handler;
            return applyProtocol.Execute(requestDescriptor, anInterface, requestCookie);
        }

        private IAppMessage Apply(MessageSession applyProtocol, IRequestMonitor monitor, string requestDescriptor,
            Type anInterface, object requestCookie)
        {
            string requestId = monitor.BeginRequest(requestDescriptor);
            // The wrapper is installed before Execute so every handler call during the request
            // carries this id.
            applyProtocol.Handler = new MonitoredHandler(Handler, requestId);
            try
            {
                IAppMessage handleRequest =
                    applyProtocol.Execute(requestDescriptor, anInterface, requestCookie);
                // A null result is returned without EndRequest, leaving the id neither ended nor
                // failed.
                if (handleRequest != null)
                {
                    monitor.EndRequest(requestId, handleRequest);
                }

                return handleRequest;
            }
            catch (Exception applyException)
            {
                monitor.FailRequest(requestId, applyException);
                throw;
            }
        }
    }
}
