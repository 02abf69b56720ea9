/*
 * Field layout for one text object passed to and from native code: object number, content pointer
 * with its paired int, four edge coordinates, and a FreeStruct flag.
 */
using System;

namespace Iron.Pdf.Extensions
{
  internal struct hsuigb
  {
    internal uint ObjNum;
    internal int ContentLength;
    internal nint ContentData;
    internal double Left;
    internal double Right;
    internal double Top;
    internal double Bottom;
    internal int FreeStruct;

    /// <summary>
    /// Sets FreeStruct to 1. A struct made with default skips this constructor, so its flag starts
    /// at 0.
    /// </summary>
    public hsuigb()
    {
      ObjNum = 0;
      ContentLength = 0;
      ContentData = IntPtr.Zero;
      Left = hsuigx.kkdmtb(7);
      Right = hsuigx.kkdmtb(7);
      Top = hsuigx.kkdmtb(7);
      Bottom = hsuigx.kkdmtb(7);
      FreeStruct = 1;
    }
  }
}
