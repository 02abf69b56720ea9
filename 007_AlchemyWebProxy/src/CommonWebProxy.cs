#region Using Statements

using System;
using System.Net;
using System.Net.Cache;
using System.Runtime.InteropServices;
using System.Security;
using Alchemy.Cryptography;
using Alchemy.Logging;
using Microsoft.Win32;

#endregion

namespace Alchemy.WebProxy
{
    public class CommonWebProxy : ICommonWebProxy
    {
        /*****************************************************************************
         * Private Fields
         *****************************************************************************/

        private const string DefaultUrl = @"http://www.lms.example";
        private const string WebProxyRootRegistryKey = @"HKEY_CURRENT_USER\Software\Alchemy Systems\WebProxy";
        private const string WebProxyUserNameRegistryKey = @"Username";
        private const string WebProxyPasswordRegistryKey = @"Password";

        /*****************************************************************************
         * Methods
         *****************************************************************************/
        
        /// <summary>
        /// Detection of whether or not the machine is sitting behind an authenticated, non-transparent proxy server.
        /// </summary>
        /// <param name="url"></param>
        /// <param name="webProxy"></param>
        /// <returns></returns>
        public bool DetectProxy(string url = DefaultUrl, IWebProxy webProxy = null)
        {
            try
            {
                var uri = new Uri(url);
                //If webProxy is null, assume the system defaults
                if (webProxy == null) webProxy = WebRequest.GetSystemWebProxy();
                var proxyUri = webProxy.GetProxy(uri);
                // GetProxy returns the destination itself when the request would bypass the proxy,
                // so equality means no proxy.
                if (proxyUri.Equals(uri)) return false;

                Logger.Log(string.Format("Authenticated proxy server detected. Proxy URL: {0}", proxyUri), GetType(),
                    LoggingLevel.High);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a malformed URL, is logged and reported as no proxy.
                Logger.Log(ex, GetType());
            }

            // Proxy was not detected
            return false;
        }

        /// <summary>
        /// Get an authenticated proxy object using the externally provided credentials.
        /// If no credentials are provided - all others are ignored - the proxy object will
        /// attempt to use credentials stored in the registry.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public IWebProxy GetWebProxy(string username = null, SecureString password = null)
        {
            var webProxy = WebRequest.GetSystemWebProxy();
            //If username is null assume a request to use the stored credentials

            if (string.IsNullOrEmpty(username))
            {
                try
                {
                    username = GetWebProxyUserName();
                    password = GetWebProxyPassword();
                    // Stored credentials that no longer pass the test request are treated like
                    // missing ones and fall through to the dialog.
                    if (!ValidWebProxy(username, password, DefaultUrl))
                        throw new Exception("Invalid WebProxy credentials found in registry.");
                }
                catch (Exception)
                {
                    var authenticationWindow = DisplayAuthenticationWindow();
                    username = authenticationWindow.UserName;
                    password = authenticationWindow.Password;
                    // The user's choice is applied at once: checked saves the new pair, unchecked
                    // wipes any pair already stored.
                    if (authenticationWindow.StoreAuthentication)
                        SetWebProxyAuthentication(username, password);
                    else
                        DeleteWebProxyAuthentication();
                }
                // An empty username here means the dialog was cancelled; the system proxy is
                // returned without credentials.
                if (string.IsNullOrWhiteSpace(username)) return webProxy;
            }

            // Credentials passed in by the caller are used as given, with no test request.
            webProxy.Credentials = new NetworkCredential(username, password);
            return webProxy;
        }

        /// <summary>
        /// Does a HEAD request on the given URL using the credentials given and returns whether or 
        /// not the request succeeded
        /// </summary>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <param name="url">Optional URL to check the response code for, if not provided uses the default URL</param>
        /// <returns>True if the credentials provided allow for a successful response, otherwise false</returns>
        public bool ValidWebProxy(string username, SecureString password, string url = DefaultUrl)
        {
            try
            {
                //Get the webproxy object using the system settings and the provided credentials
                var webProxy = WebRequest.GetSystemWebProxy();
                webProxy.Credentials = new NetworkCredential(username, password);
                
                //Attempt to get a reach the URL, the call will fail if the proxy is denied
                GetWebResponse(url, webProxy);

                //If no exception was thrown the above line returns true
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a 407 from the proxy raised as WebException by
                // GetResponse, is logged and counted as invalid.
                Logger.Log(ex, GetType());
            }

            //Catch any error and return false
            return false;
        }

        /// <summary>
        /// Deletes saved web proxy authentication from the registry.
        /// </summary>
        public void DeleteWebProxyAuthentication()
        {
            try
            {
                //Delete saved userame and password settings
                Registry.SetValue(WebProxyRootRegistryKey, WebProxyPasswordRegistryKey, string.Empty);
                // Empty strings, not deleted values, mark the pair as absent; the getters treat
                // blank values as missing and throw.
                Registry.SetValue(WebProxyRootRegistryKey, WebProxyUserNameRegistryKey, string.Empty);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
            }
        }

        /// <summary>
        /// Returns whether or not authentication has been sotred in the registry.
        /// </summary>
        /// <returns></returns>
        public bool AuthenticationStored()
        {
            try
            {
                // Only the username is checked, so a stored username with a blank password still
                // counts as stored.
                return !string.IsNullOrWhiteSpace(GetWebProxyUserName());
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Displays the authentication window to provide to the user with.
        /// </summary>
        /// <returns></returns>
        protected virtual AuthenticationWindow DisplayAuthenticationWindow()
        {
            var authenticationWindow = new AuthenticationWindow();
            authenticationWindow.ShowDialog();
            return authenticationWindow;
        }

        /// <summary>
        /// Gets the url response code from the provided url using the provided web proxy object. This method
        /// is testable in that it does not interact with the registry.
        /// </summary>
        /// <param name="url"></param>
        /// <param name="webProxy"></param>
        /// <returns></returns>
        protected virtual HttpStatusCode GetWebResponse(string url, IWebProxy webProxy)
        {
            //Get a HTTP request for the provided URL
            var webRequest = (HttpWebRequest)WebRequest.Create(new Uri(url));
            webRequest.Proxy = webProxy;

            //Set the HTTP request's method to HEAD
            webRequest.Method = "HEAD";

            //Get a web response and then close it afterwards
            var webResponse = (HttpWebResponse)webRequest.GetResponse();
            var statusCode = webResponse.StatusCode;
            // Closing the response returns the connection to the pool; only a status that
            // GetResponse did not throw for reaches here.
            webResponse.Close();

            return statusCode;
        }

        /// <summary>
        /// Gets the web proxy username from the registry
        /// </summary>
        /// <returns></returns>
        protected virtual string GetWebProxyUserName()
        {
            //Get encrypted username key from the registry, throws exception if it wasn't set
            var encryptedRegValue = Registry.GetValue(WebProxyRootRegistryKey, WebProxyUserNameRegistryKey, string.Empty);
            // GetValue returns null if the key itself is missing, making ToString throw; callers
            // catch either case as no stored value.
            if (string.IsNullOrWhiteSpace(encryptedRegValue.ToString()))
                throw new Exception("Unable to find Username key in the registry.");

            //Decrypt the UserName
            var decryptedRegValue = new Encryption().Decrypt(encryptedRegValue.ToString());
            return decryptedRegValue;
        }

        /// <summary>
        /// Gets the web proxy password from the registry
        /// </summary>
        /// <returns></returns>
        protected virtual SecureString GetWebProxyPassword()
        {
            //Get encrypted password key from the registry, throws an exception if it wasn't set
            var encryptedRegValue = Registry.GetValue(WebProxyRootRegistryKey, WebProxyPasswordRegistryKey, string.Empty);
            if (string.IsNullOrWhiteSpace(encryptedRegValue.ToString()))
                throw new Exception("Unable to find Password key in the registry.");

            //Decrypt the password into a secure string
            var decryptedRegValue = new SecureString();
            // The decrypted plain string stays in managed memory until collected; only the copy is
            // kept in the SecureString.
            foreach (char c in new Encryption().Decrypt(encryptedRegValue.ToString())) decryptedRegValue.AppendChar(c);
            return decryptedRegValue;
        }

        /// <summary>
        /// Creates or updates web proxy authentication in the registry so that the user won't be asked to authenticate again
        /// at a later time. Use this method when the user has entered a valid username and password
        /// </summary>
        private void SetWebProxyAuthentication(string username, SecureString password)
        {
            // ptr starts as zero so the finally block can free it even when allocation never
            // happened.
            var ptr = new IntPtr();
            try
            {
                //Encrypt and store the password
                ptr = Marshal.SecureStringToGlobalAllocUnicode(password);
                // Password is written before username, so a failure between writes leaves no
                // username and AuthenticationStored stays false.
                Registry.SetValue(WebProxyRootRegistryKey, WebProxyPasswordRegistryKey,
                    new Encryption().Encrypt(Marshal.PtrToStringUni(ptr)));

                //Encrypt and store the username
                Registry.SetValue(WebProxyRootRegistryKey, WebProxyUserNameRegistryKey, new Encryption().Encrypt(username));
            }
            catch (Exception ex)
            {
                Logger.Log(ex, GetType());
            }
            finally
            {
                // Zeroes the unmanaged plaintext copy before freeing it; this runs after both
                // success and a logged failure.
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }
    }
}
