/*
 * Combines the NetworkActivity base state with an INetworkAdapter whose three members pass their
 * arguments unchanged to a wrapped adapter and return its results. The constructor passes every
 * other setting to the base.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A <see cref="NetworkActivity"/> that passes <see cref="INetworkAdapter"/> calls on to an inner adapter.
    /// </summary>
    internal sealed class NetworkActivityDecorator : NetworkActivity, INetworkAdapter
    {
        /// <summary>
        /// Filled from the decorator argument. The calls below use it without a null check, so a
        /// null adapter throws on first use.
        /// </summary>
        internal INetworkAdapter InnerNetworkActivity;
        internal NetworkActivityDecorator(INetworkLogger logger, INetworkAdapter decorator, bool isJavaScriptEnabled, bool isLoggingEnabled, bool isBlockingMedia, bool isSecurityDisabled, NetworkU networking) : base(logger, isJavaScriptEnabled, isLoggingEnabled, isBlockingMedia, isSecurityDisabled, networking)
        {
            this.InnerNetworkActivity = decorator;
        }
        /// <summary>
        /// These explicit implementations can be called only through an INetworkAdapter reference.
        /// </summary>
        IDictionary<string, string> INetworkAdapter.FormEncode(NameValueCollection collection)
        {
            return this.InnerNetworkActivity.FormEncode(collection);
        }
        string INetworkAdapter.JavaScript(string script)
        {
            return this.InnerNetworkActivity.JavaScript(script);
        }
        string INetworkAdapter.ToBase64(string text)
        {
            return this.InnerNetworkActivity.ToBase64(text);
        }
    }
}
