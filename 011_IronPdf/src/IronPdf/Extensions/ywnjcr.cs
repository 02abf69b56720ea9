/*
 * Declares Win32 GDI and user32 entry points for device contexts and fonts, a set of integer
 * constants, and a sequential class that describes a font to CreateFontIndirectW. A device context
 * from GetDC, CreateDC or CreateCompatibleDC must have a font selected into it through
 * SelectObject before GetFontData can read that font's tables. Handles from GetDC go back through
 * ReleaseDC, and created GDI objects go back through DeleteObject.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Runtime.InteropServices;

    using static ywnjqh;
    using static ywnjqk;

    internal static class ywnjcr
    {
        public const int xqugcn = -1;

        public const int xqugco = 8;

        public const int xqugcp = 4;

        public const int xqugcq = 88;

        public const int xqugcr = 90;

        public const int xqugcs = 10;

        public const int xqugct = 6;

        /// <summary>
        /// SetLastError is set only on this import, CreateDC and GetFontData, so
        /// Marshal.GetLastWin32Error reports an error only after one of those three calls.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "CreateCompatibleDC", SetLastError = true)]
        public static extern IntPtr enmrtv(IntPtr hdc);

        [DllImport("gdi32.dll", EntryPoint = "CreateDC", SetLastError = true)]
        public static extern IntPtr enmrtw(string lpszDriver, string lpszDevice, string lpszOutput, IntPtr devMode);

        [DllImport("gdi32.dll", EntryPoint = "CreateFontIndirectW")]
        public static extern IntPtr enmrtx(bjblqp lplf);

        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool enmrty(IntPtr hObject);

        [DllImport("user32.dll", EntryPoint = "GetDC")]
        public static extern IntPtr enmrtz(IntPtr hWnd);

        [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps")]
        public static extern int enmrua(IntPtr hdc, int nIndex);

        /// <summary>
        /// Reads from whichever font is currently selected into hdc, copying up to length bytes of
        /// the given table, starting at offset, into buffer.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "GetFontData", SetLastError = true)]
        public static extern int enmrub(IntPtr hdc, uint table, uint offset, byte[] buffer, int length);

        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        public static extern IntPtr enmruc(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll", EntryPoint = "SelectObject")]
        public static extern IntPtr enmrud(IntPtr hdc, IntPtr hgdiobj);

        /// <summary>
        /// Field order and types follow the LOGFONT layout that CreateFontIndirectW reads: five
        /// ints, eight bytes, then the face name. Reordering or retyping any field would misalign
        /// the native read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public class bjblqp
        {
            public int myuexq;

            public int myuexr;

            public int myuexs;

            public int myuext;

            public int myuexu;

            public byte myuexv;

            public byte myuexw;

            public byte myuexx;

            public byte myuexy;

            public byte myuexz;

            public byte myueya;

            public byte myueyb;

            public byte myueyc;

            /// <summary>
            /// Marshalled inline as a fixed 32-character buffer, so the face name must fit within
            /// it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string myueyd;

            /// <summary>
            /// Sets every numeric field from llstbb(0) and the face name to an empty string. The
            /// public constructor instead leaves the runtime defaults, including a null face name.
            /// </summary>
            private bjblqp(int unused)
            {
                this.myuexq = llstbb(0);
                this.myuexr = llstbb(0);
                this.myuexs = llstbb(0);
                this.myuext = llstbb(0);
                this.myuexu = llstbb(0);
                this.myuexv = (byte)llstbb(0);
                this.myuexw = (byte)llstbb(0);
                this.myuexx = (byte)llstbb(0);
                this.myuexy = (byte)llstbb(0);
                this.myuexz = (byte)llstbb(0);
                this.myueya = (byte)llstbb(0);
                this.myueyb = (byte)llstbb(0);
                this.myueyc = (byte)llstbb(0);
                this.myueyd = string.Empty;
            }

            public bjblqp()
            {
            }

            public override string ToString()
            {
                return llstbl("", 59783) + this.myuexq + llstbl("", 61860) + this.myuexr + llstbl("", 62866) + this.myuexs + llstbl("", 61721) + this.myuext + llstbl("", 63059) + this.myuexu + llstbl("", 63414) + this.myuexv + llstbl("", 61252) + this.myuexw + llstbl("", 57938) + this.myuexx + llstbl("", 58747) + this.myuexy + llstbl("", 61657) + this.myuexz + llstbl("", 57620) + this.myueya + llstbl("", 63625) + this.myueyb + llstbl("", 57548) + this.myueyc + llstbl("", 61431) + this.myueyd;
            }
        }
    }
}
