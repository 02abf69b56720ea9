/*
 * Mirrors a character record field by field in sequential layout so that Marshal can copy it to
 * and from native memory. The field order here is the binary layout and must not be rearranged.
 */
using System.Runtime.InteropServices;

namespace Iron.Pdf.Extensions
{
    using System;

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct NativeCharacterStruct
    {
        internal uint ObjNum;

        internal int ContentsLength;

        internal nint Contents;

        internal double Left;

        internal double Right;

        internal double Top;

        internal double Bottom;

        internal double LooseLeft;

        internal double LooseRight;

        internal double LooseTop;

        internal double LooseBottom;

        internal double Angle;

        internal int ManagedFlag;

        public NativeCharacterStruct()
        {
            this.LooseLeft = 0.0;
            this.LooseRight = 0.0;
            this.LooseTop = 0.0;
            this.LooseBottom = 0.0;
            this.Angle = 0.0;
            this.ObjNum = 0;
            this.ContentsLength = 0;
            this.Contents = IntPtr.Zero;
            this.Left = 0.0;
            this.Right = 0.0;
            this.Top = 0.0;
            this.Bottom = 0.0;
            // Only this constructor sets ManagedFlag to 1. default(NativeCharacterStruct) leaves
            // it at 0, which is why GetPointer sets it explicitly.
            this.ManagedFlag = 1;
        }
    }
}
