using System;
using System.Linq;
using System.Web.Script.Serialization;
using Alchemy.WebView.Models;
using EO.WebBrowser;

namespace Alchemy.WebView
{
    /// <summary>
    /// The course player page in the browser engine: each call runs the page's function of the
    /// same name, and the page answers by calling back the function named after the event.
    /// </summary>
    public class WebViewApi
    {
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer();
        private readonly EO.WebBrowser.WebView _webView;
        private readonly bool _raiseNewWindows;

        public event EventHandler NewWindowEvent;
        public event EventHandler ClosedEvent;
        public event EventHandler WorkerProcessFailedEvent;
        public event EventHandler CrashReportEvent;
        public event EventHandler<object[]> IndexPageLoadedEvent;
        public event EventHandler<object[]> ParserVersionsCheckedEvent;
        public event EventHandler<object[]> ControllerLoadedEvent;
        public event EventHandler<object[]> UserEnrolledEvent;

        /// <param name="webView">The engine's view that shows the page.</param>
        /// <param name="raiseNewWindows">Hand the page's new-window requests to the host through NewWindowEvent.</param>
        public WebViewApi(EO.WebBrowser.WebView webView, bool raiseNewWindows)
        {
            this._webView = webView;
            this._raiseNewWindows = raiseNewWindows;
            webView.LoadCompleted += (s, e) => this.IndexPageLoadedEvent?.Invoke(this, new object[] { webView.Url });
            webView.NewWindow += (s, e) => { if (this._raiseNewWindows) this.NewWindowEvent?.Invoke(this, e); };
            webView.Closed += (s, e) => this.ClosedEvent?.Invoke(this, e);
            webView.Crashed += this.WebView_Crashed;
            webView.RegisterJSExtensionFunction("parserVersionsChecked", (s, e) => this.ParserVersionsCheckedEvent?.Invoke(this, e.Arguments));
            webView.RegisterJSExtensionFunction("controllerLoaded", (s, e) => this.ControllerLoadedEvent?.Invoke(this, e.Arguments));
            webView.RegisterJSExtensionFunction("userEnrolled", (s, e) => this.UserEnrolledEvent?.Invoke(this, e.Arguments));
        }

        /// <summary>Opens the course player's index page in the site folder.</summary>
        public void LoadSitePage(string sitePath)
            => this._webView.LoadUrl(new Uri(System.IO.Path.Combine(sitePath, "index.html")).AbsoluteUri);

        public void GetParserPlayerVersions() => this.CallPage("getParserPlayerVersions");

        /// <summary>Hands the course settings to the page's loadCourse in the order given.</summary>
        public void LoadCourse(params object[] courseSettings) => this.CallPage("loadCourse", courseSettings);

        public void AddUser(string userId, string firstName, string lastName, string gender)
            => this.CallPage("addUser", userId, firstName, lastName, gender);

        public void StartCourse() => this.CallPage("startCourse");

        private void CallPage(string function, params object[] args)
        {
            var values = args.Select(a => Json.Serialize(a is Enum ? a.ToString() : a));
            this._webView.EvalScript($"{function}({string.Join(",", values)})");
        }

        private void WebView_Crashed(object sender, CrashEventArgs e)
        {
            this.WorkerProcessFailedEvent?.Invoke(this, EventArgs.Empty);
            if (e.ReportData != null)
                this.CrashReportEvent?.Invoke(this, new CrashReportEventArgsModel { Data = e.ReportData });
        }
    }
}
