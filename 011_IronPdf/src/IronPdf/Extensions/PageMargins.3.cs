/*
 * Holds four page margins as ywnjav values, one per side, each kept in a backing field and exposed
 * through a get/set property that stores and returns it unchanged, with no validation or
 * conversion.
 */
using System.Diagnostics;
using System.Xml.Serialization;
namespace IronPdf.Extensions;
/// <summary>
/// The debugger shows all four sides in millimeters by reading each field's Millimeter member.
/// </summary>
[DebuggerDisplay("(Left={_left.Millimeter}mm, Right={_right.Millimeter}mm, Top={_top.Millimeter}mm, Bottom={_bottom.Millimeter}mm)")]
internal sealed class PageMargins
{
    private ywnjav _left;
    private ywnjav _right;
    private ywnjav _top;
    private ywnjav _bottom;
    public ywnjav Left
    {
        get
        {
            return _left;
        }
        set
        {
            _left = value;
        }
    }
    public ywnjav Right
    {
        get
        {
            return _right;
        }
        set
        {
            _right = value;
        }
    }
    public ywnjav Top
    {
        get
        {
            return _top;
        }
        set
        {
            _top = value;
        }
    }
    public ywnjav Bottom
    {
        get
        {
            return _bottom;
        }
        set
        {
            _bottom = value;
        }
    }
}
