// Stands in for Office's shared interop types (office.dll) that 001 and 008 use and 001's own
// files under src/Microsoft/Office do not declare.
using System.Collections;

namespace Microsoft.Office.Core
{
    public interface _IMsoDispObj
    {
    }

    public interface _IMsoOleAccDispObj : _IMsoDispObj
    {
    }

    public interface CommandBars : _CommandBars
    {
    }

    public enum RibbonControlSize
    {
        RibbonControlSizeRegular,
        RibbonControlSizeLarge,
    }

    public enum MsoCTPDockPosition
    {
        msoCTPDockPositionLeft,
        msoCTPDockPositionTop,
        msoCTPDockPositionRight,
        msoCTPDockPositionBottom,
        msoCTPDockPositionFloating,
    }

    public enum MsoCTPDockPositionRestrict
    {
        msoCTPDockPositionRestrictNone,
        msoCTPDockPositionRestrictNoChange,
        msoCTPDockPositionRestrictNoHorizontal,
        msoCTPDockPositionRestrictNoVertical,
    }
}

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Base of PowerPoint's collections: counted, enumerable, read by 1-based index.
    /// </summary>
    public interface Collection : IEnumerable
    {
        int Count { get; }
    }
}
