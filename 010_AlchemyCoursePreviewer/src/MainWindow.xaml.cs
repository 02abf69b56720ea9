/*
 * Hosts a web view that loads a course from command-line arguments and plays it through a chain of
 * events. The constructor closes other running instances, starts the logger and builds the web
 * view. After the control loads, each web view event triggers the next call: site page, parser
 * version check, course load with values from the course config, adding a user, then starting the
 * course. Arguments are positional: course path, templates path, locale override and log folder,
 * with all but the first optional.
 */
using System;
using System.IO;
using System.Windows;
using Alchemy.Logging;
using EO.Base;
using Alchemy.WebView;
using Alchemy.WebView.Infrastructure;
using Alchemy.WebView.Models;
using EO.WebEngine;
using System.Diagnostics;
using EO.WebBrowser;

namespace Alchemy.CoursePreviewer
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        private WebViewControl _webViewControl;
        /// <summary>
        /// Positional command-line arguments; index 0 is read unchecked by
        /// WebViewApi_ParserVersionsCheckedEvent, while later indexes fall back to defaults.
        /// </summary>
        private readonly string[] _courseArgs;
        private const string TemplatesPath = @"C:\ProgramData\Alchemy Systems\Quatetro\DATA\COURSEPLAYER";
        private ConfigValues _configValues;

        private const string RaygunApiKey = "YOUR_RAYGUN_API_KEY";
        /// <summary>
        /// Default log folder under roaming application data; crash reports are always written
        /// here, even when args[3] gives another log folder.
        /// </summary>
        private readonly string _logsPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "Alchemy Systems", "Creator", "Temp");
        /// <summary>
        /// Set only if enumerating processes throws, so the error can be logged once the logger
        /// exists.
        /// </summary>
        private readonly Exception _thrownException;

        public MainWindow(string[] args)
        {
            this.InitializeComponent();
            Runtime.EnableEOWP = true;
            // A fourth argument overrides the log folder; with three or fewer arguments, _logsPath
            // is used.
            string logPath = args.Length > 3 ? args[3] : this._logsPath;
            bool hasClosedPreviousProc = false;
            try
            {
                var currentProc = Process.GetCurrentProcess();
                // Every other process with this process's name is asked to close its main window;
                // the call does not wait for those processes to exit.
                foreach (Process proc in Process.GetProcessesByName(currentProc.ProcessName))
                {
                    if (proc.Id != currentProc.Id)
                    {
                        proc.CloseMainWindow();
                        hasClosedPreviousProc = true;
                    }
                }
            }
            catch (Exception ex)
            {
                this._thrownException = ex;
            }
            finally
            {
                // Logging happens in finally because the logger is only initialized here, and it
                // must run even when the process scan failed.
                this.InitLogger(logPath);
                if (hasClosedPreviousProc)
                    Logger.Log("Closed other course previewer processes.", this.GetType(), LoggingLevel.Low);
                if (this._thrownException != null)
                    Logger.Log(this._thrownException, this.GetType(), LoggingLevel.Critical);
            }
            this._courseArgs = args;
            if (this._courseArgs.Length == 0)
            {
                Logger.Log("No parameters provided to executable.", this.GetType(), LoggingLevel.Low);
                MessageBox.Show("Course previewer must be provided at least a course path parameter.");
                Application.Current.Shutdown();
            }
            EngineOptions.Default.SetDefaultBrowserOptions(new BrowserOptions() { EnableWebSecurity = false });
            this.StartWebview();
        }
        private void StartWebview()
        {
            // Handlers are attached before the control joins the grid, so its Loaded event, which
            // starts the chain, reaches WebViewControl_Loaded.
            this._webViewControl = new WebViewControl(true, null);
            this._webViewControl.Loaded += this.WebViewControl_Loaded;
            this._webViewControl.WebViewApi.NewWindowEvent += this.WebViewApi_NewWindowEvent;
            this._webViewControl.WebViewApi.ClosedEvent += this.WebViewApi_ClosedEvent;
            this._webViewControl.WebViewApi.IndexPageLoadedEvent += this.WebViewApi_IndexPageLoadedEvent;
            this._webViewControl.WebViewApi.ParserVersionsCheckedEvent += this.WebViewApi_ParserVersionsCheckedEvent;
            this._webViewControl.WebViewApi.ControllerLoadedEvent += this.WebViewApi_ControllerLoadedEvent;
            this._webViewControl.WebViewApi.UserEnrolledEvent += this.WebViewApi_UserEnrolledEvent;
            this._webViewControl.WebViewApi.WorkerProcessFailedEvent += this.WebViewApi_WorkerProcessFailedEvent;
            this._webViewControl.WebViewApi.CrashReportEvent += this.WebViewApi_CrashReportEvent;

            this.webviewGrid.Children.Clear();
            this.webviewGrid.Children.Add(this._webViewControl);
        }
        private void InitLogger(string logPath)
        {
            // The file name changes once per calendar day, so runs on the same day share one log
            // file name.
            Logger.Initialize(string.Format($"{logPath}\\PreviewerLog_{DateTime.Now:MM-dd-yyyy}.txt"),
                LoggingFilterLevel.Everything, MainWindow.RaygunApiKey, null);
            Logger.Log("Initializing logger.", this.GetType(), LoggingLevel.Low);
        }
        private void WebViewControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The second argument serves both as the site page folder here and as the templates
            // path passed to LoadCourse.
            var sitePath = this._courseArgs.Length > 1 ? this._courseArgs[1] : MainWindow.TemplatesPath;
            this._webViewControl.WebViewApi.LoadSitePage(sitePath);
        }
        private void WebViewApi_IndexPageLoadedEvent(object sender, object[] e)
        {
            // Its completion raises ParserVersionsCheckedEvent, the next step of the chain.
            this._webViewControl.WebViewApi.GetParserPlayerVersions();
        }
        private void WebViewApi_ParserVersionsCheckedEvent(object sender, object[] e)
        {
            // A null path means the course folder does not exist; the chain stops here and the
            // course is never loaded.
            string courseConfigPath = ConfigHelper.GetCourseConfigPath(_courseArgs[0]);
            if (string.IsNullOrEmpty(courseConfigPath))
            {
                Logger.Log("Course config path could not be found.", this.GetType(), LoggingLevel.Low);
                MessageBox.Show("Course configuration could not be found for the provided course path.");
                return;
            }
            this._configValues = ConfigHelper.GetConfigValues(courseConfigPath);
            var isCreator = _configValues.IsCreator;
            string templatesPath = this._courseArgs.Length > 1 ? this._courseArgs[1] : TemplatesPath;
            // A third argument overrides the locale read from config.xml; without it the config
            // value is used, which is null when the element is missing.
            string courseLocale = this._courseArgs.Length > 2 ? this._courseArgs[2] : this._configValues.Locale;

            // The course path gets a trailing backslash and isCreator comes from the config; the
            // remaining positional values are fixed.
            this._webViewControl.WebViewApi.LoadCourse(
                courseLocale,
                templatesPath,
                this._courseArgs[0] + "\\",
                "http://localfiles.alchemysystems.com/COURSEPLAYER/manifest.json",
                null,
                InteractionContexts.Online,
                100,
                ActivityBarContexts.Quatetro,
                false,
                true,
                "en-US",
                null,
                true,
                2,
                true,
                false,
                false,
                false,
                8,
                null,
                isCreator,
                true,
                null,
                null,
                null);
        }
        private void WebViewApi_ControllerLoadedEvent(object sender, object[] e)
        {
            // Completing enrollment raises UserEnrolledEvent, which then starts the course.
            this._webViewControl.WebViewApi.AddUser("userId", "johnny", "tester", "M");
        }
        private void WebViewApi_UserEnrolledEvent(object sender, object[] e)
        {
            this._webViewControl.WebViewApi.StartCourse();
        }
        private void WebViewApi_WorkerProcessFailedEvent(object sender, EventArgs e)
        {
            Logger.Log("Worker process failed.", this.GetType(), LoggingLevel.Low);
        }
        private void WebViewApi_ClosedEvent(object sender, EventArgs e)
        {
            Logger.Log("Web view closed.", this.GetType(), LoggingLevel.Low);
            this.Close();
        }
        private void WebViewApi_CrashReportEvent(object sender, EventArgs e)
        {
            try
            {
                var filePath = Path.Combine(this._logsPath,
                    $"WebView_CrashReport_{DateTime.Now.ToFileTime()}.txt");
                // Only a CrashReportEventArgsModel carries data, so any other argument type writes
                // nothing; failures during the write are logged instead of thrown.
                if (e is CrashReportEventArgsModel args) File.WriteAllBytes(filePath, args.Data);
            }
            catch (Exception exception)
            {
                Logger.Log(exception, this.GetType(), LoggingLevel.Critical);
            }
        }
        private void WebViewApi_NewWindowEvent(object sender, EventArgs e)
        {
            // The hard cast throws if e is not a NewWindowEventArgs.
            string targetUrl = ((NewWindowEventArgs)e).TargetUrl;
            // Only absolute http or https URLs are handed to Process.Start; for example, a
            // relative path or a mailto link is only logged.
            if (Uri.TryCreate(targetUrl, UriKind.Absolute, out Uri targetUri)
                && (targetUri.Scheme == Uri.UriSchemeHttp || targetUri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(targetUri.AbsoluteUri);
            }
            else
            {
                Logger.Log("Ignored new window request for unsupported URL.", this.GetType(), LoggingLevel.Low);
            }
        }
    }
}
