using System;
using System.Threading;
using Alchemy.Logging;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using SeltaBex;
using SeltaBex.Constants;
using SeltaBex.Help;
using SeltaBexAddIn.UI;

namespace SeltaBexAddIn
{
    /// <summary>
    /// The add-in as PowerPoint loads it: the host hands it the factory and its Application, asks
    /// for the ribbon, then raises Startup. The start makes the Creator for the Application and the
    /// view control; the view control starts the Creator when its panes are first used.
    /// </summary>
    public sealed class ThisAddIn : AddInBase
    {
        internal Application Application;

        private int _activeHwnd;

        public ThisAddIn(ApplicationFactory factory, Application application) : base(factory)
        {
            Application = application;
            Globals.Factory = factory;
            Globals.ThisAddIn = this;
            Startup += ThisAddIn_Startup;
            Shutdown += ThisAddIn_Shutdown;
        }

        internal Creator Creator { get; private set; }

        internal ViewControl VControl { get; private set; }

        /// <summary>
        /// Embedded mode, in which ViewControl leaves the panes of the previous window alone.
        /// Nothing sets it, so it stays false.
        /// </summary>
        internal bool Embed { get; set; }

        /// <summary>
        /// The window that was active before the current one.
        /// </summary>
        internal int PrevHwnd { get; private set; }

        protected override RibbonBase[] CreateRibbonObjects() =>
            new RibbonBase[] { Globals.Ribbons.CreatorRibbon = new CreatorRibbon() };

        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            Logger.Initialize(Paths.LogFile, LoggingFilterLevel.Debug, "<LOGGING_KEY>", GetType().Assembly.GetName().Version.ToString());
            CreatorHelp.Init(Thread.CurrentThread.CurrentUICulture.Name);
            Creator = new Creator(Application);
            VControl = new ViewControl();
            Application.WindowActivate += Application_WindowActivate;
            Application.SlideSelectionChanged += Application_SlideSelectionChanged;
            Application.PresentationClose += Application_PresentationClose;
        }

        // The Creator's slide watching runs on a thread of its own, which ends here.
        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            Creator?.Sevents.Stop();
        }

        private void Application_WindowActivate(Presentation pres, DocumentWindow wn)
        {
            if (wn.HWND == _activeHwnd)
                return;
            PrevHwnd = _activeHwnd;
            _activeHwnd = wn.HWND;
        }

        // The ribbon follows the selected slide once the Creator runs.
        private void Application_SlideSelectionChanged(SlideRange sldRange)
        {
            if (VControl.RunControl)
                VControl.SlideSelectEvent(sldRange);
        }

        // The closing presentation's panes go with its window.
        private void Application_PresentationClose(Presentation pres)
        {
            var window = Application.ActiveWindow;
            if (window == null || window.Presentation != pres)
                return;
            VControl.ClosePanes(window.HWND);
            VControl.RemoveCustomPanes(window.HWND);
        }
    }

    internal static class Globals
    {
        internal static ThisAddIn ThisAddIn { get; set; }

        internal static ApplicationFactory Factory { get; set; }

        internal static ThisRibbonCollection Ribbons { get; } = new ThisRibbonCollection();
    }

    internal sealed class ThisRibbonCollection
    {
        internal CreatorRibbon CreatorRibbon { get; set; }
    }
}
