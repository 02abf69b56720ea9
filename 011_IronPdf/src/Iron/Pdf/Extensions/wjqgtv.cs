/*
 * Carries three string values, each kept in a private field that DebuggerBrowsable hides from
 * debugger views. The wjqgtu loaders return instances of this class.
 */
#pragma warning disable SA1300 // Element should begin with upper-case letter

namespace Iron.Pdf.Extensions;

using System.Diagnostics;

internal class wjqgtv
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string rpv;

    public string fcqqdj { get => rpv; set => rpv = value; }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string rpw;

    public string fcqqdk { get => rpw; set => rpw = value; }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string rpx;

    public string fcqqdl { get => rpx; set => rpx = value; }
}
