/*
 * Declares Win32 kernel32 entry points for setting the DLL search directory, loading a library,
 * resolving an export by name and freeing the library, and groups shared size, retry, render-flag
 * and error-code constants.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Security;
using IronPdf;
using Microsoft.Win32.SafeHandles;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Hidden from IntelliSense but still callable inside the assembly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class NativeMethods
    {
        #region Platform switched methods

        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error report why a false result occurred.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", SetLastError = true)]
        public static extern bool FreeLibrary(IntPtr intPtr);

        /// <summary>
        /// Returns IntPtr.Zero when the export is absent; without SetLastError the Win32 error code
        /// is not kept.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string procName);

        /// <summary>
        /// Returns IntPtr.Zero on failure; a non-zero handle should later be released with
        /// FreeLibrary.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", SetLastError = true)]
        public static extern IntPtr LoadLibrary(string dllToLoad);
    

        /// <summary>
        /// Changes the process-wide search path, so it must run before the LoadLibrary call it
        /// should affect.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        public static extern bool SetDllDirectory(string lpPathName);

        #endregion
    }

    static class FPDF_Constants
    {
        public const int BLOCK_SIZE_SMALL = 8;
        public const int BLOCK_SIZE_LARGE = 64;
        public const int INT_SIZE = 4;
        public const int FLOAT_SIZE = 4;
        public const int HEADER_SIZE = 16;
        public const int FIELD_SIZE = 4;
        public const int RETRY_COUNT = 10;
        public const int RETRY_DELAY = 10;
        public const int BATCH_SIZE = 4;
        public const int TIMEOUT_SECONDS = 10;
        public const int DOUBLE_SIZE = 8;
        public const FPDF_PRINTRENDERFLAGS_ENUM DEFAULT_PRINT_RENDER = FPDF_PRINTRENDERFLAGS_ENUM.FPDF_PRINTRENDER_Optimized;
        public const FPDF_PRINTRENDERFLAGS_ENUM ALTERNATE_PRINT_RENDER = FPDF_PRINTRENDERFLAGS_ENUM.FPDF_PRINTRENDER_ProductionQuality;
        public const int MAX_CHUNK_SIZE = 65500;
        public const int MAX_PATH_LENGTH = 255;
        public const int MAX_NAME_LENGTH = 128;

        /// <summary>
        /// Success is zero, so any non-zero code is a failure.
        /// </summary>
        public const int FPDF_ERR_SUCCESS = 0;
        public const int FPDF_ERR_UNKNOWN = 1;
        public const int FPDF_ERR_FILE = 2;
        public const int FPDF_ERR_FORMAT = 3;

        public const int FPDF_GRAYSCALE = 0x08;
    }
}
