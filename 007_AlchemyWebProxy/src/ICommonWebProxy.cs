#region Using Statements

using System.Net;
using System.Security;

#endregion

namespace Alchemy.WebProxy
{
    public interface ICommonWebProxy
    {
        /// <summary>
        /// A null url here selects the DefaultUrl fallback of CommonWebProxy, since its default
        /// values differ from these.
        /// </summary>
        bool DetectProxy(string url = null, IWebProxy webProxy = null);
        IWebProxy GetWebProxy(string username = null, SecureString password = null);
        bool ValidWebProxy(string username, SecureString password, string url = null);
        bool AuthenticationStored();
        void DeleteWebProxyAuthentication();
    }
}
