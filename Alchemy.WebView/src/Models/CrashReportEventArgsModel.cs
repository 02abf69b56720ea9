using System;

namespace Alchemy.WebView.Models
{
    /// <summary>The crash report the browser engine's worker left when it failed.</summary>
    public class CrashReportEventArgsModel : EventArgs
    {
        public byte[] Data { get; set; }
    }
}
