// Stands in for PowerPoint's Application interface and its events, as 001 and 008 call them.
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public delegate void EApplication_WindowActivateEventHandler(Presentation Pres, DocumentWindow Wn);
    public delegate void EApplication_WindowDeactivateEventHandler(Presentation Pres, DocumentWindow Wn);
    public delegate void EApplication_PresentationCloseEventHandler(Presentation Pres);
    public delegate void EApplication_SlideShowBeginEventHandler(SlideShowWindow Wn);
    public delegate void EApplication_SlideSelectionChangedEventHandler(SlideRange SldRange);

    public interface Application
    {
        Presentations Presentations { get; }

        /// <summary>
        /// Throws when no presentation is open.
        /// </summary>
        Presentation ActivePresentation { get; }

        DocumentWindow ActiveWindow { get; }

        CommandBars CommandBars { get; }

        string Version { get; }

        int HWND { get; }

        /// <summary>
        /// The file dialogs, reached as FileDialog[type] as through PowerPoint's indexed property.
        /// </summary>
        FileDialogs FileDialog { get; }

        void StartNewUndoEntry();

        event EApplication_WindowActivateEventHandler WindowActivate;
        event EApplication_WindowDeactivateEventHandler WindowDeactivate;
        event EApplication_PresentationCloseEventHandler PresentationClose;
        event EApplication_SlideShowBeginEventHandler SlideShowBegin;
        event EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged;
    }

    public interface FileDialogs
    {
        /// <summary>
        /// The file dialog of the given kind.
        /// </summary>
        FileDialog this[MsoFileDialogType Type] { get; }
    }

    public interface Presentations : Collection
    {
        Presentation this[object Index] { get; }

        Presentation Add(MsoTriState WithWindow = MsoTriState.msoTrue);

        Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse, MsoTriState Untitled = MsoTriState.msoFalse, MsoTriState WithWindow = MsoTriState.msoTrue);
    }

    public interface DocumentWindow
    {
        int HWND { get; }

        Presentation Presentation { get; }

        Selection Selection { get; }
    }

    public interface Selection
    {
        PpSelectionType Type { get; }

        SlideRange SlideRange { get; }
    }

    public interface SlideShowWindow
    {
        Presentation Presentation { get; }
    }
}
