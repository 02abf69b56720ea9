#region Using Statements

using System.Net;
using System.Security;

#endregion

namespace Alchemy.WebProxy
{
    public interface ICommonWebProxy
    {
        /// <summary>
        /// These defaults differ from CommonWebProxy's: a null url is passed on as it is (new Uri
        /// then throws, which is logged and gives false); DefaultUrl applies only to calls made on
        /// CommonWebProxy itself.
        /// </summary>
        bool DetectProxy(string url = null, IWebProxy webProxy = null);
        IWebProxy GetWebProxy(string username = null, SecureString password = null);
        bool ValidWebProxy(string username, SecureString password, string url = null);
        bool AuthenticationStored();
        void DeleteWebProxyAuthentication();
    }
}
