/*
 * Checks for a working internet connection by opening a fixed HTTP address. If the server answers
 * with an error status, it retries with a HEAD request. That retry goes through a proxy when one
 * is detected, and the proxy is kept in WebProxy for later callers. Any other failure, or a failed
 * retry, shows a warning box and returns false. A failed retry is also logged.
 */
using Alchemy.Localization;
using Alchemy.Logging;
using Alchemy.WebProxy;

using System;
using System.IO;
using System.Net;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Windows;

namespace SeltaBex.Helpers
{
    class InternetConnectionHelper
    {
        #region Properties

        /// <summary>
        /// Stays null unless proxy detection succeeds during a check. It is assigned before the
        /// credentials test, so it keeps the proxy even when that test then throws.
        /// </summary>
        public IWebProxy WebProxy { get; private set; } = null;

        #endregion Properties

        #region Methods

        public bool CheckForInternetConnection()
        {
            WebClient _webClient = new WebClient();
            Stream _downloadStream = null;

            try
            {
                // Will throw a web exception if the URL cannot be resolved, stopping the run.
                _downloadStream = _webClient.OpenRead("http://www.connectivity-check.example");

                if (_downloadStream != null)
                {
                    _downloadStream.Flush();

                    //Release all resources because we are just checking for an internet connection
                    if (_webClient.IsBusy)
                    {
                        _webClient.CancelAsync();
                    }

                    _webClient.Dispose();
                }

                return true;
            }
            catch (WebException ex)
            {
                try
                {
                    // Only ProtocolError, meaning a response with an error status arrived, leads
                    // to the proxy retry. Statuses such as a name resolution failure go straight
                    // to the warning.
                    if (ex.Status == WebExceptionStatus.ProtocolError)
                    {
                        CommonWebProxy proxyHelper = new CommonWebProxy();
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri("http://www.connectivity-check.example"));
                        request.Method = "HEAD";
                        if (proxyHelper.DetectProxy("http://www.connectivity-check.example"))
                        {
                            WebProxy = proxyHelper.GetWebProxy();

                            // A detected proxy without credentials counts as failure: the throw is
                            // caught below and ends in the warning.
                            if (WebProxy.Credentials == null)
                            {
                                throw new System.Exception("WebProxy network credentials where not provided.");
                            }
                        }

                        request.Proxy = WebProxy;
                        // GetResponse throws on an error status, so getting past this line means
                        // the HEAD request succeeded.
                        request.GetResponse().Close();

                        return true;
                    }
                }
                catch (System.Exception)
                {
                    // Logs the original WebException, not the exception raised during the retry.
                    Logger.Log(ex, this.GetType(), LoggingLevel.Standard);
                }

                // Show a meaningful warning
                MessageBox.Show(Translations.GetText("OnlineConnectionRequired"), Translations.GetText("NoConnectionDetected"), MessageBoxButton.OK);

                // Abort.
                return false;
            }
            finally
            {
                if (_downloadStream != null)
                    _downloadStream.Close();
            }
        }

        #endregion Methods
    }
}
