using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using PowerPointStandIn;

namespace Tests.SeltaBexAddIn
{
    /// <summary>
    /// PowerPoint's part: a new presentation, the add-in loaded as PowerPoint loads it (its entry
    /// class, its ribbon, Startup, the ribbon's Load), and clicks on the ribbon.
    /// </summary>
    sealed class AddInHost : IDisposable
    {
        public readonly PowerPointApplication App = new PowerPointApplication("16.0");
        public readonly Presentation Pres;
        public readonly AddInBase AddIn;
        public readonly RibbonBase Ribbon;
        private readonly List<RibbonControl> _controls;

        /// <summary>
        /// An X display for the add-in's WinForms panes and about box: Mono's WinForms opens one as
        /// its first control is made. Without DISPLAY, an Xvfb of the tests' own is started; it
        /// lives as long as the test process (WinForms keeps its connection): a shell stops it once
        /// that process is gone.
        /// </summary>
        static AddInHost()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                return;
            var number = Enumerable.Range(90, 40).First(n => !File.Exists("/tmp/.X" + n + "-lock"));
            var self = Process.GetCurrentProcess().Id;
            Process.Start(new ProcessStartInfo("sh", $"-c \"Xvfb :{number} -nolisten tcp & x=$!; while kill -0 {self}; do sleep 1; done; kill $x\"")
                { UseShellExecute = false });
            for (var i = 0; i < 100 && !File.Exists("/tmp/.X11-unix/X" + number); i++)
                Thread.Sleep(100);
            Environment.SetEnvironmentVariable("DISPLAY", ":" + number);
        }

        public AddInHost()
        {
            // PowerPoint starts add-ins on its UI thread, whose context is WinForms'. Without it,
            // the Creator's update worker is counted by the test's own context, and the wait for it
            // would resume in the WinForms context that the add-in's first control installs, which
            // no one pumps.
            SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            Pres = App.Presentations.Add();
            AddIn = (AddInBase)Activator.CreateInstance(Type.GetType("SeltaBexAddIn.ThisAddIn, SeltaBexAddIn", true), new ApplicationFactory(), App);
            Ribbon = AddIn.CreateRibbons().Single();
            AddIn.OnStartup();
            Ribbon.PerformLoad();
            _controls = Ribbon.Tabs.SelectMany(t => t.Groups).SelectMany(g => g.Items)
                .SelectMany(c => c is RibbonBox box ? box.Items.AsEnumerable() : new[] { c }).ToList();
        }

        public T Control<T>(string name) where T : RibbonControl => _controls.OfType<T>().Single(c => c.Name == name);

        public void Click(string button) => Control<RibbonButton>(button).PerformClick();

        public string Label(string name) => Control<RibbonLabel>(name).Label;

        /// <summary>The label once it shows the text, or what it shows after five seconds.</summary>
        public string WaitForLabel(string name, string text)
        {
            for (var i = 0; i < 50 && Label(name) != text; i++)
                Thread.Sleep(100);
            return Label(name);
        }

        public void Dispose() => AddIn.OnShutdown();
    }
}
