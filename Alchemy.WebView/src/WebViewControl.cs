using System.Windows.Controls;

namespace Alchemy.WebView
{
    /// <summary>The WPF control that hosts a browser engine view and gives the page's API.</summary>
    public class WebViewControl : UserControl
    {
        /// <param name="raiseNewWindows">Hand the page's new-window requests to the host through WebViewApi.NewWindowEvent.</param>
        /// <param name="webView">The engine's view to host; null makes a new one.</param>
        public WebViewControl(bool raiseNewWindows, EO.WebBrowser.WebView webView)
        {
            this.WebViewApi = new WebViewApi(webView ?? new EO.WebBrowser.WebView(), raiseNewWindows);
        }

        public WebViewApi WebViewApi { get; }
    }
}
