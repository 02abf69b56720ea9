// Stands in for the EO browser engine (EO.WebBrowser): a plain stand-in, not the engine itself.
// It renders nothing and runs no script. A local page counts as loaded when its file exists;
// the scripts handed to the page are kept in Scripts, in order; what the page, the user or a
// crashed worker would do is done by calling InvokeJSExtension, RaiseNewWindow, RaiseCrashed or Close.
using System;
using System.Collections.Generic;
using System.IO;

namespace EO.WebBrowser
{
    public class NewWindowEventArgs : EventArgs
    {
        public NewWindowEventArgs(string targetUrl) => this.TargetUrl = targetUrl;

        public string TargetUrl { get; }
    }

    public class CrashEventArgs : EventArgs
    {
        public CrashEventArgs(byte[] reportData) => this.ReportData = reportData;

        /// <summary>The crash report the worker left, or null when it left none.</summary>
        public byte[] ReportData { get; }
    }

    public class JSExtInvokeArgs : EventArgs
    {
        public JSExtInvokeArgs(string functionName, object[] arguments)
        {
            this.FunctionName = functionName;
            this.Arguments = arguments;
        }

        public string FunctionName { get; }
        public object[] Arguments { get; }
    }

    public class WebView
    {
        private readonly Dictionary<string, EventHandler<JSExtInvokeArgs>> _extensions =
            new Dictionary<string, EventHandler<JSExtInvokeArgs>>();

        public event EventHandler LoadCompleted;
        public event EventHandler<NewWindowEventArgs> NewWindow;
        public event EventHandler<CrashEventArgs> Crashed;
        public event EventHandler Closed;

        public string Url { get; private set; }
        public List<string> Scripts { get; } = new List<string>();

        public void LoadUrl(string url)
        {
            this.Url = url;
            this.Scripts.Clear();
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri uri) && uri.IsFile && File.Exists(uri.LocalPath))
                this.LoadCompleted?.Invoke(this, EventArgs.Empty);
        }

        public object EvalScript(string script)
        {
            this.Scripts.Add(script);
            return null;
        }

        /// <summary>Makes a .NET function callable from the page's script by name.</summary>
        public void RegisterJSExtensionFunction(string name, EventHandler<JSExtInvokeArgs> handler)
            => this._extensions[name] = handler;

        /// <summary>What the page's script does when it calls a registered function.</summary>
        public void InvokeJSExtension(string name, params object[] arguments)
            => this._extensions[name](this, new JSExtInvokeArgs(name, arguments));

        public void RaiseNewWindow(string targetUrl) => this.NewWindow?.Invoke(this, new NewWindowEventArgs(targetUrl));

        public void RaiseCrashed(byte[] reportData) => this.Crashed?.Invoke(this, new CrashEventArgs(reportData));

        public void Close() => this.Closed?.Invoke(this, EventArgs.Empty);
    }
}
