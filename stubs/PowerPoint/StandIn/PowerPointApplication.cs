// Stands in for PowerPoint: the application with its presentations, windows, command bars and
// file dialogs, kept in memory. The host's caller plays the user: it activates windows, starts
// slide shows, answers file dialogs and registers the built-in commands it wants to run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace PowerPointStandIn
{
    public class PowerPointApplication : Application, FileDialogs
    {
        private readonly PresentationList _presentations;
        private readonly CommandBarList _commandBars = new CommandBarList();
        private DocumentWindowModel _activeWindow;
        private int _nextHwnd = 0x10000;

        /// <param name="version">What Version reports, e.g. "16.0" or "12.0".</param>
        public PowerPointApplication(string version = "16.0")
        {
            Version = version;
            HWND = NextHwnd();
            _presentations = new PresentationList(this);
        }

        public Presentations Presentations => _presentations;

        public Presentation ActivePresentation =>
            _activeWindow?.Presentation ?? throw new COMException("No presentation is open.");

        public DocumentWindow ActiveWindow => _activeWindow;

        public CommandBars CommandBars => _commandBars;

        public string Version { get; }

        public int HWND { get; }

        /// <summary>
        /// Answers the file dialogs: given the dialog kind and its initial file name, returns the
        /// path the user picks, or null when the user cancels. Unset, every dialog is cancelled.
        /// </summary>
        public Func<MsoFileDialogType, string, string> FileDialogUser { get; set; }

        public FileDialogs FileDialog => this;

        public FileDialog this[MsoFileDialogType Type] => new FileDialogModel(this, Type);

        /// <summary>
        /// Built-in commands found through CommandBars.FindControl, by control id.
        /// </summary>
        public void RegisterCommand(int id, Action execute) => _commandBars.Controls[id] = execute;

        /// <summary>
        /// Built-in controls that CommandBars.GetEnabledMso reports enabled.
        /// </summary>
        public ISet<string> EnabledMso => _commandBars.EnabledMso;

        public void StartNewUndoEntry()
        {
            UndoEntries++;
        }

        /// <summary>
        /// How many undo entries have been started.
        /// </summary>
        public int UndoEntries { get; private set; }

        /// <summary>
        /// Brings the presentation's window to the front, as the user's click does.
        /// </summary>
        public void Activate(Presentation presentation)
        {
            var window = ((PresentationModel)presentation).Window
                         ?? throw new COMException("The presentation has no window.");
            if (window == _activeWindow)
                return;
            var previous = _activeWindow;
            _activeWindow = window;
            if (previous != null)
                WindowDeactivate?.Invoke(previous.Presentation, previous);
            WindowActivate?.Invoke(window.Presentation, window);
        }

        /// <summary>
        /// Starts the presentation's slide show, as the user's Slide Show button does.
        /// </summary>
        public SlideShowWindow RunSlideShow(Presentation presentation)
        {
            var window = new SlideShowWindowModel(presentation);
            SlideShowBegin?.Invoke(window);
            return window;
        }

        public event EApplication_WindowActivateEventHandler WindowActivate;
        public event EApplication_WindowDeactivateEventHandler WindowDeactivate;
        public event EApplication_PresentationCloseEventHandler PresentationClose;
        public event EApplication_SlideShowBeginEventHandler SlideShowBegin;
        public event EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged;

        internal int NextHwnd() => _nextHwnd += 0x10;

        internal void Opened(PresentationModel presentation, bool withWindow)
        {
            _presentations.Items.Add(presentation);
            if (!withWindow)
                return;
            presentation.Window = new DocumentWindowModel(presentation, NextHwnd());
            Activate(presentation);
        }

        internal void Closing(PresentationModel presentation)
        {
            PresentationClose?.Invoke(presentation);
            _presentations.Items.Remove(presentation);
            if (presentation.Window == null || presentation.Window != _activeWindow)
                return;
            _activeWindow = null;
            var next = _presentations.Items.LastOrDefault(p => p.Window != null);
            if (next != null)
                Activate(next);
        }

        internal void SelectionChanged(DocumentWindowModel window)
        {
            if (window == _activeWindow && window.Selection.SlideRange != null)
                SlideSelectionChanged?.Invoke(window.Selection.SlideRange);
        }
    }

    internal class PresentationList : Presentations
    {
        private readonly PowerPointApplication _app;
        private int _untitled;

        public PresentationList(PowerPointApplication app)
        {
            _app = app;
        }

        public List<PresentationModel> Items { get; } = new List<PresentationModel>();

        public int Count => Items.Count;

        public Presentation this[object Index] =>
            Index is string name
                ? Items.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)) ?? throw new COMException("No presentation named " + name + ".")
                : Items[Convert.ToInt32(Index) - 1];

        public Presentation Add(MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            var presentation = new PresentationModel(_app, "Presentation" + ++_untitled);
            _app.Opened(presentation, WithWindow != MsoTriState.msoFalse);
            return presentation;
        }

        public Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse, MsoTriState Untitled = MsoTriState.msoFalse, MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            var presentation = PptxFile.Read(_app, FileName);
            presentation.ReadOnlyFlag = ReadOnly == MsoTriState.msoTrue;
            if (Untitled == MsoTriState.msoTrue)
                presentation.Untitle("Presentation" + ++_untitled);
            _app.Opened(presentation, WithWindow != MsoTriState.msoFalse);
            return presentation;
        }

        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }

    internal class DocumentWindowModel : DocumentWindow
    {
        private readonly SelectionModel _selection;

        public DocumentWindowModel(PresentationModel presentation, int hwnd)
        {
            Presentation = presentation;
            HWND = hwnd;
            _selection = new SelectionModel(presentation);
        }

        public int HWND { get; }

        public Presentation Presentation { get; }

        public Selection Selection => _selection;

        public void Select(IEnumerable<SlideModel> slides)
        {
            _selection.Slides = slides.ToList();
            ((PowerPointApplication)Presentation.Application).SelectionChanged(this);
        }
    }

    internal class SelectionModel : Selection
    {
        private readonly PresentationModel _presentation;

        public SelectionModel(PresentationModel presentation)
        {
            _presentation = presentation;
        }

        public List<SlideModel> Slides { get; set; } = new List<SlideModel>();

        private List<SlideModel> Live => Slides.Where(s => _presentation.SlideList.Contains(s)).ToList();

        public PpSelectionType Type => Live.Count > 0 ? PpSelectionType.ppSelectionSlides : PpSelectionType.ppSelectionNone;

        public SlideRange SlideRange
        {
            get
            {
                var live = Live;
                return live.Count > 0 ? new SlideRangeModel(_presentation.Application, live) : null;
            }
        }
    }

    internal class SlideShowWindowModel : SlideShowWindow
    {
        public SlideShowWindowModel(Presentation presentation)
        {
            Presentation = presentation;
        }

        public Presentation Presentation { get; }
    }

    internal class CommandBarList : CommandBars
    {
        public Dictionary<int, Action> Controls { get; } = new Dictionary<int, Action>();

        public ISet<string> EnabledMso { get; } = new HashSet<string>();

        public CommandBarControl FindControl(object Type, object Id, object Tag, object Visible) =>
            Id is int id && Controls.TryGetValue(id, out var execute) ? new CommandBarControlModel(execute) : null;

        public bool GetEnabledMso(string idMso) => EnabledMso.Contains(idMso);

        public IEnumerator GetEnumerator() => Controls.Keys.GetEnumerator();
    }

    internal class CommandBarControlModel : CommandBarControl
    {
        private readonly Action _execute;

        public CommandBarControlModel(Action execute)
        {
            _execute = execute;
        }

        public void Execute() => _execute();
    }

    internal class FileDialogModel : FileDialog
    {
        private readonly PowerPointApplication _app;
        private readonly MsoFileDialogType _type;
        private readonly List<string> _picked = new List<string>();

        public FileDialogModel(PowerPointApplication app, MsoFileDialogType type)
        {
            _app = app;
            _type = type;
        }

        public string Title { get; set; }

        public string InitialFileName { get; set; }

        public FileDialogSelectedItems SelectedItems => new SelectedItemList(_picked);

        public string Item => _picked.FirstOrDefault() ?? "";

        /// <summary>
        /// -1 when the user picked a file, 0 when the dialog was cancelled.
        /// </summary>
        public int Show()
        {
            _picked.Clear();
            var path = _app.FileDialogUser?.Invoke(_type, InitialFileName);
            if (string.IsNullOrEmpty(path))
                return 0;
            _picked.Add(path);
            return -1;
        }
    }

    internal class SelectedItemList : FileDialogSelectedItems
    {
        private readonly List<string> _items;

        public SelectedItemList(List<string> items)
        {
            _items = items;
        }

        public string Item(int Index) => _items[Index - 1];

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }
}
