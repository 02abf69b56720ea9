/*
 * Declares kernel32 imports for loading a native DLL, resolving exported functions by name and
 * freeing the DLL; the directory set through SetDllDirectory is searched by later LoadLibrary
 * calls.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class NativeMethods
    {
        [DllImport("kernel32", EntryPoint = "FreeLibrary", SetLastError = true)]
        public static extern bool FreeLibrary(System.IntPtr moduleHandle);

        /// <summary>
        /// SetLastError is not set here, so Marshal.GetLastWin32Error cannot be relied on after a
        /// zero result.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetProcAddress")]
        public static extern System.IntPtr GetProcAddress(System.IntPtr moduleHandle, string procedureName);

        [DllImport("kernel32", EntryPoint = "LoadLibrary", SetLastError = true)]
        public static extern System.IntPtr LoadLibrary(string fileName);

        [DllImport("kernel32", EntryPoint = "SetDllDirectory", SetLastError = true)]
        public static extern bool SetDllDirectory(string pathName);
    }
}
