/*
 * Declares kernel32 entry points for reading system information, working with file mappings and
 * their views, closing handles and copying raw memory, plus two helpers for Win32 error numbers.
 * GetErrorMessage asks FormatMessage for an error's system text and builds its own text with the
 * number when nothing is written. Most imports set SetLastError, so callers can read
 * Marshal.GetLastWin32Error after a failed call; MoveMemory and FormatMessage do not.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using seyvvw = seyvvz.seyvvx;
namespace IronPdf.Extensions
{
    /// <summary>
    /// SuppressUnmanagedCodeSecurity skips the code-access permission stack walk on each native
    /// call.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [HostProtection(SecurityAction.LinkDemand, MayLeakOnAbort = true)]
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll", EntryPoint = "GetSystemInfo", SetLastError = true)]
        internal static extern void GetSystemInfo(ref SystemInfo info);

        /// <summary>
        /// Returns a handle, or IntPtr.Zero on failure; the size is split into high and low 32-bit
        /// halves, and the handle must later be passed to CloseHandle.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CreateFileMapping", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr CreateFileMapping(IntPtr fileHandle, IntPtr attributes, int protect, uint maximumSizeHigh, uint maximumSizeLow, string name);

        [DllImport("kernel32.dll", EntryPoint = "OpenFileMapping", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr OpenFileMapping(int desiredAccess, bool inheritHandle, string name);

        [DllImport("kernel32.dll", EntryPoint = "FlushViewOfFile", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern bool FlushViewOfFile(IntPtr baseAddress, IntPtr bytesToFlush);

        /// <summary>
        /// The file offset must be a multiple of SystemInfo.AllocationGranularity; bytesToMap is
        /// pointer-sized so it can exceed 4 GB in a 64-bit process.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "MapViewOfFile", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr MapViewOfFile(IntPtr fileMapping, int desiredAccess, uint fileOffsetHigh, uint fileOffsetLow, IntPtr bytesToMap);

        [DllImport("kernel32.dll", EntryPoint = "UnmapViewOfFile", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern bool UnmapViewOfFile(IntPtr baseAddress);

        [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
        internal static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// RtlMoveMemory copies correctly when the two ranges overlap, and it sets no last error.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        internal static extern void MoveMemory(IntPtr destination, IntPtr source, uint length);

        [DllImport("kernel32.dll", EntryPoint = "FormatMessage", CharSet = CharSet.Auto)]
        internal static extern int FormatMessage(int flags, IntPtr source, int messageId, int languageId, StringBuilder buffer, int size, IntPtr arguments);

        /// <summary>
        /// The OR keeps every bit of errorNumber and adds the bits of the value looked up through
        /// seyvvw.vgnykc.
        /// </summary>
        internal static int MakeErrorCode(int errorNumber)
        {
            return seyvvw.vgnykc(1635) | errorNumber;
        }

        internal static string GetErrorMessage(int errorNumber)
        {
            StringBuilder messageBuffer = new StringBuilder(seyvvw.vgnykc(319));
            // A return of 0 means FormatMessage wrote no characters, so the buffer is not used;
            // passing Capacity caps how many characters it may write.
            if (FormatMessage(seyvvw.vgnykc(1636), IntPtr.Zero, errorNumber, seyvvw.vgnykc(0), messageBuffer, messageBuffer.Capacity, IntPtr.Zero) == 0)
            {
                return seyqsz.gukloc(seyvvz.vgnykm("", 59127), seyvvw.vgnykc(1637)) + errorNumber.ToString();
            }
            return messageBuffer.ToString();
        }

        /// <summary>
        /// Mirrors the native SYSTEM_INFO under default sequential layout, so field order and sizes
        /// must match it, and the IntPtr fields keep it correct in both 32- and 64-bit processes.
        /// </summary>
        internal struct SystemInfo
        {
            internal int OemId;
            internal int PageSize;
            internal IntPtr MinimumApplicationAddress;
            internal IntPtr MaximumApplicationAddress;
            internal IntPtr ActiveProcessorMask;
            internal int NumberOfProcessors;
            internal int ProcessorType;
            internal int AllocationGranularity;
            internal short ProcessorLevel;
            internal short ProcessorRevision;
        }
    }
}
