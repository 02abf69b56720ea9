using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Office.Interop.PowerPoint;
using PowerPointStandIn;
using SeltaBex.Constants;
using SeltaBex.SlideControl;
using SeltaBex.UI;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Tests.SeltaBexTests
{
    /// <summary>
    /// The user at the engine's message boxes: answers No to every question and keeps every message.
    /// </summary>
    sealed class DialogRecorder : IDialogDisplay
    {
        private readonly List<string> _messages = new List<string>();

        public string GetShapeFile(string title, FileFilters filter) => string.Empty;

        public DialogResult YesNoDialog(string message, string title)
        {
            OkayDialog(message, title);
            return DialogResult.No;
        }

        public void OkayDialog(string message, string title)
        {
            lock (_messages)
            {
                _messages.Add(message);
                Monitor.PulseAll(_messages);
            }
        }

        public string[] Messages
        {
            get { lock (_messages) return _messages.ToArray(); }
        }

        /// <summary>Waits up to two minutes for a message that starts with the given text.</summary>
        public string WaitFor(string start)
        {
            var until = DateTime.UtcNow.AddMinutes(2);
            lock (_messages)
                while (true)
                {
                    var found = _messages.FirstOrDefault(m => m.StartsWith(start, StringComparison.Ordinal));
                    var left = until - DateTime.UtcNow;
                    if (found != null || left <= TimeSpan.Zero)
                        return found;
                    Monitor.Wait(_messages, left);
                }
        }
    }

    /// <summary>
    /// A saved presentation in PowerPoint (the stand-in) with the engine parts that Creator joins to
    /// it: slide events, slide order, slide media and slide spawn.
    /// </summary>
    sealed class CreatorDeck : IDisposable
    {
        public static readonly CultureInfo UiLocale = CultureInfo.GetCultureInfo("en-US");
        public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        public readonly PowerPointApplication App = new PowerPointApplication("16.0");
        public readonly DialogRecorder Dialog = new DialogRecorder();
        public readonly Presentation Pres;
        public readonly SlideEvents Events;
        public readonly SlideOrder Order;
        public readonly SlideMedia Media;
        public readonly SlideSpawn Spawn;

        public CreatorDeck()
        {
            // The Creator's log, which its host opens at start; unset, the course writer would open
            // one in the module folder that the next build deletes.
            Alchemy.Logging.Logger.Initialize(Paths.LogFile, Alchemy.Logging.LoggingFilterLevel.Debug, "", "test");
            Pres = App.Presentations.Add();
            Pres.SaveAs(Path.Combine(Folder, "Safety Basics.pptx"));
            Events = new SlideEvents(App, UiLocale);
            Order = new SlideOrder(App, Events, Dialog);
            Media = new SlideMedia(App, Dialog, Events);
            SlideSpawn.powerPointApp = App;
            Spawn = new SlideSpawn(Events);
        }

        /// <summary>A media file made by ffmpeg from its test sources, e.g. "sine=duration=2".</summary>
        public string MakeMedia(string name, string lavfi, string extra = "")
        {
            var path = Path.Combine(Folder, name);
            var start = new ProcessStartInfo("ffmpeg", $"-v error -y -f lavfi -i {lavfi} {extra} \"{path}\"") { UseShellExecute = false };
            using (var process = Process.Start(start)) process.WaitForExit();
            return path;
        }

        public void Dispose() => Events.Stop();
    }
}
