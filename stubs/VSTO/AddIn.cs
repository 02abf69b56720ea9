// Stands in for the VSTO add-in runtime: the add-in base with its custom task panes, and the
// factory the host hands to an add-in. Panes are kept in memory; nothing is docked or drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    public class CustomTaskPane : IDisposable
    {
        private bool _visible;

        internal CustomTaskPane(UserControl control, string title, object window)
        {
            Control = control;
            Title = title;
            Window = window;
        }

        public UserControl Control { get; }

        public string Title { get; }

        public object Window { get; }

        public MsoCTPDockPosition DockPosition { get; set; } = MsoCTPDockPosition.msoCTPDockPositionRight;

        public MsoCTPDockPositionRestrict DockPositionRestrict { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        /// <summary>
        /// A pane starts hidden; each change raises VisibleChanged.
        /// </summary>
        public bool Visible
        {
            get => _visible;
            set
            {
                if (_visible == value)
                    return;
                _visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler VisibleChanged;

        public void Dispose()
        {
            Control?.Dispose();
        }
    }

    public class CustomTaskPaneCollection : IEnumerable<CustomTaskPane>, IDisposable
    {
        private readonly List<CustomTaskPane> _panes = new List<CustomTaskPane>();

        public int Count => _panes.Count;

        public CustomTaskPane this[int index] => _panes[index];

        public CustomTaskPane Add(UserControl control, string title) => Add(control, title, null);

        /// <summary>
        /// window is the document window the pane belongs to.
        /// </summary>
        public CustomTaskPane Add(UserControl control, string title, object window)
        {
            var pane = new CustomTaskPane(control, title, window);
            _panes.Add(pane);
            return pane;
        }

        public bool Remove(CustomTaskPane customTaskPane)
        {
            if (!_panes.Remove(customTaskPane))
                return false;
            customTaskPane.Dispose();
            return true;
        }

        public IEnumerator<CustomTaskPane> GetEnumerator() => _panes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Dispose()
        {
            foreach (var pane in _panes)
                pane.Dispose();
            _panes.Clear();
        }
    }

    /// <summary>
    /// What the host hands an add-in to make its ribbons with.
    /// </summary>
    public class ApplicationFactory
    {
        private readonly RibbonFactory _ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory() => _ribbonFactory;
    }

    /// <summary>
    /// An add-in as the host loads it: Startup when loaded, Shutdown when unloaded.
    /// </summary>
    public class AddInBase : IDisposable
    {
        public AddInBase(ApplicationFactory factory)
        {
            Factory = factory;
        }

        public ApplicationFactory Factory { get; }

        public CustomTaskPaneCollection CustomTaskPanes { get; } = new CustomTaskPaneCollection();

        public event EventHandler Startup;

        /// <summary>
        /// What the host asks for before Startup: the ribbons the add-in shows.
        /// </summary>
        public RibbonBase[] CreateRibbons() => CreateRibbonObjects();

        protected virtual RibbonBase[] CreateRibbonObjects() => new RibbonBase[0];

        public event EventHandler Shutdown;

        public void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        public void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
            CustomTaskPanes.Dispose();
        }

        public void Dispose()
        {
            CustomTaskPanes.Dispose();
        }
    }
}
