/*
 * Wraps a Windows file mapping, either over an open FileStream or as a named section backed by the
 * paging file, and exposes one sliding view over it for reading and writing bytes or raw memory at
 * absolute file positions. Each constructor first reads the system allocation granularity, then
 * creates or opens the mapping with retries, then maps an initial view. Every read or write goes
 * through MapView(long, ref int), which remaps only when the requested range leaves the current
 * view, aligning the new view start down to the granularity and clipping it to the file length.
 * Dispose calls Close, which calls UnMapView and closes the mapping handle, and also closes the
 * stream unless LeaveOpen is set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace IronPdf.Extensions
{
    internal sealed partial class MemoryMappedFileView : IDisposable
    {
        /// <summary>
        /// Page protection for CreateFileMapping, chosen by whether the access value includes
        /// FILE_MAP_WRITE.
        /// </summary>
        private const int PAGE_READONLY = 0x02;
        private const int PAGE_READWRITE = 0x04;
        /// <summary>
        /// Desired-access flags passed to MapViewOfFile and OpenFileMapping; the FileStream
        /// constructor ORs them together when the stream can write.
        /// </summary>
        private const int FILE_MAP_WRITE = 0x0002;
        private const int FILE_MAP_READ = 0x0004;

        /// <summary>
        /// File range currently mapped at m_addr; after each MapView the start is a multiple of
        /// m_allocationGranularity.
        /// </summary>
        private long m_viewStart;
        private int m_viewSize;
        private long m_fileLength;
        /// <summary>
        /// Used as a power-of-two bit mask by GetPageStart and GetPageEnd.
        /// </summary>
        private int m_allocationGranularity;
        private IntPtr m_mapFileHandle;
        private FileStream m_fileStream;
        private string m_fileName;
        /// <summary>
        /// Base address of the current view; view-relative positions from MapView are added to it.
        /// </summary>
        private IntPtr m_addr;
        private int m_access;
        private bool m_leaveOpen;

        public FileStream BaseStream
        {
            get { return m_fileStream; }
        }

        public int Access
        {
            get { return m_access; }
        }

        public bool LeaveOpen
        {
            get { return m_leaveOpen; }
            set { m_leaveOpen = value; }
        }

        public long ViewStart
        {
            get
            {
                return m_viewStart;
            }
            set
            {
                // The view start snaps down to the granularity, so with granularity 65536, setting
                // 70000 leaves ViewStart at 65536, and the equality check compares against that
                // aligned value.
                if (value < 0 || value >= m_fileLength)
                    throw new ArgumentOutOfRangeException("ViewStart");

                if (m_viewStart == value)
                    return;

                // Reuses the current view size as the byte count for the new view.
                MapView(value, m_viewSize);
            }
        }

        public long FileLength
        {
            get { return m_fileLength; }
        }

        public static MemoryMappedFileView CreateView(string fileName, long fileLength)
        {
            // Write access gives the section read-write protection.
            return new MemoryMappedFileView(fileName, FILE_MAP_WRITE, fileLength);
        }


        public MemoryMappedFileView(string fileName, int access, long fileLength)
        {
            if (fileName == null)
                throw new ArgumentNullException("filename");

            // Determine allocation granularity
            ReadAllocationGranularity();

            // Map file backed by the paging file
            CreateMemoryMappedView(new SafeFileHandle(new IntPtr(-1), false), access, fileName, fileLength);

            // The first view covers one granularity unit from offset 0, clipped to fileLength.
            MapView(0, m_allocationGranularity);
        }

        public MemoryMappedFileView(FileStream fileStream, bool leaveOpen) : this(fileStream, null, leaveOpen)
        {
        }

        public MemoryMappedFileView(FileStream fileStream, string mmfName, bool leaveOpen)
        {
            if (fileStream == null)
                throw new ArgumentNullException("fileStream");

            // The mapping size is taken from the stream length, so an empty stream cannot be
            // mapped.
            if (fileStream.Length == 0)
                throw new ArgumentNullException("fileStream", "Unable to determine size of FileStream.");

            // Determine access
            int fs_access = FILE_MAP_READ;
            if (fileStream.CanWrite)
                fs_access = fs_access | FILE_MAP_WRITE;

            m_fileStream = fileStream;
            ReadAllocationGranularity();
            // mmfName may be null, giving an unnamed mapping; m_fileName then holds an empty
            // string.
            this.CreateMemoryMappedView(fileStream.SafeFileHandle, fs_access, mmfName, m_fileStream.Length);
            m_leaveOpen = leaveOpen;
            // The initial view begins at the granularity page containing the stream's current
            // position.
            MapView(fileStream.Position, m_allocationGranularity);
        }

        private void ReadAllocationGranularity()
        {
            Native.SYSTEM_INFO sys_info;
            sys_info = new Native.SYSTEM_INFO();
            Native.GetSystemInfo(ref sys_info);
            m_allocationGranularity = (int)sys_info.dwAllocationGranularity;
        }

        private void CreateMemoryMappedView(SafeFileHandle fileHandle, int access, string fileName, long fileLength)
        {
            uint dHigh, dLow;
            int mmfRetries = 50;
            int mmfDelay = 50;

            m_access = access;
            m_fileName = fileName ?? string.Empty;
            m_fileLength = fileLength;

            // Determine protection
            int mmfProtection = ((access & FILE_MAP_WRITE) != 0) ? PAGE_READWRITE : PAGE_READONLY;


            // Map file
            dHigh = (uint)(fileLength >> 32);
            // The 64-bit size is split into high and low 32-bit halves; for example 0x140000000
            // gives high 1 and low 0x40000000.
            dLow = (uint)(fileLength & 0xFFFFFFFF);

            // At most 50 rounds, sleeping 50, 100, 200 ms and so on between them.
            while (mmfRetries-- > 0)
            {
                m_mapFileHandle = Native.CreateFileMapping(fileHandle.DangerousGetHandle(),
                                                           IntPtr.Zero,
                                                           mmfProtection,
                                                           dHigh,
                                                           dLow,
                                                           fileName);
                if (m_mapFileHandle != IntPtr.Zero)
                    break;

                int lastWin32Error = Marshal.GetLastWin32Error();
                // Any create error other than 32 aborts at once; on 32 the code tries to open an
                // existing mapping of the same name instead.
                if (lastWin32Error != 32)
                    throw new IOException(Native.GetMessage(lastWin32Error), Native.MakeHRFromErrorCode(lastWin32Error));

                m_mapFileHandle = Native.OpenFileMapping(access, false, fileName);
                if (m_mapFileHandle != IntPtr.Zero)
                    break;

                lastWin32Error = Marshal.GetLastWin32Error();
                // An open error of 2 leads to a sleep and another create attempt; any other error
                // throws.
                if (lastWin32Error != 2)
                    throw new IOException(Native.GetMessage(lastWin32Error), Native.MakeHRFromErrorCode(lastWin32Error));

                Thread.Sleep(mmfDelay);
                mmfDelay *= 2;
            }


            // Reached with a zero handle only after every retry has failed.
            if (m_mapFileHandle == IntPtr.Zero)
            {
                int lastWin32Error = Marshal.GetLastWin32Error();
                throw new InvalidOperationException("Unable to open existing memory mapped file.");
            }
        }

        ~MemoryMappedFileView()
        {
            // The finalizer passes false, so it releases the view and mapping handle but never
            // closes the stream.
            Dispose(false);
        }

        public void WriteBuffer(long pos, byte[] buffer, int offset, int count)
        {
            // MapView may shrink count to what fits before the end of the file, and only that many
            // bytes are copied; the caller gets no count back.
            int viewPos = MapView(pos, ref count);
            WriteBufferToView(viewPos, buffer, offset, count);
        }

        public void WriteStructure(long pos, IntPtr buffer, int count)
        {
            int viewPos = MapView(pos, ref count);
            // The address is computed through Int64 so the arithmetic holds on both 32- and 64-bit
            // processes.
            Native.CopyMemory(new IntPtr(((IntPtr)m_addr).ToInt64() + viewPos), buffer, (uint)count);
        }

        public int ReadBuffer(long pos, byte[] buffer, int offset, int count)
        {
            int viewPos = MapView(pos, ref count);
            // Returns the count after any clipping by MapView, which can be less than requested
            // near the end of the file.
            return ReadIntoBuffer(viewPos, buffer, offset, count);
        }


        public int ReadStructure(long pos, IntPtr buffer, int count)
        {
            int viewPos = MapView(pos, ref count);
            Native.CopyMemory(buffer, new IntPtr(((IntPtr)m_addr).ToInt64() + viewPos), (uint)count);
            return count;
        }

        public void Flush()
        {
            FlushView();
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The stream is closed only on explicit Dispose and only when leaveOpen is false;
                // the paging-file constructor has no stream.
                if (m_fileStream != null && !m_leaveOpen)
                    m_fileStream.Close();
            }

            // Free memory / file mapping
            Close();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void WriteBufferToView(int viewPos, byte[] buffer, int offset, int count)
        {
            Marshal.Copy(buffer,
                         offset,
                         new IntPtr(((IntPtr)m_addr).ToInt64() + viewPos),
                         count);
        }

        private int ReadIntoBuffer(int viewPos, byte[] buffer, int offset, int count)
        {
            Marshal.Copy(new IntPtr(((IntPtr)m_addr).ToInt64() + viewPos),
                         buffer,
                         offset,
                         count);

            return count;
        }

        private void FlushView()
        {
            // A zero length asks FlushViewOfFile to flush from m_addr to the end of the current
            // view.
            if (!Native.FlushViewOfFile(m_addr, new IntPtr(0)))
            {
                int lastWin32Error = Marshal.GetLastWin32Error();
                throw new IOException(Native.GetMessage(lastWin32Error), Native.MakeHRFromErrorCode(lastWin32Error));
            }
        }

        private void Close()
        {
            // The view is unmapped before the mapping handle is closed.
            UnMapView();

            if (m_mapFileHandle != IntPtr.Zero)
            {
                if (!Native.CloseHandle(m_mapFileHandle))
                {
                    int lastWin32Error = Marshal.GetLastWin32Error();
                    throw new IOException(Native.GetMessage(lastWin32Error), Native.MakeHRFromErrorCode(lastWin32Error));
                }

                // Zeroing the handle stops a second Close from closing it again and makes later
                // MapView calls throw InvalidOperationException.
                m_mapFileHandle = IntPtr.Zero;
            }
        }

        private int MapView(long offset, int count)
        {
            long pageStart;
            int pageDelta;
            int viewSize;
            long fileRemaining;

            // An offset equal to the file length is accepted here.
            if (offset > m_fileLength)
                throw new ArgumentOutOfRangeException("offset");

            if (count < 0)
                throw new ArgumentOutOfRangeException("count");

            if (m_mapFileHandle == IntPtr.Zero)
                throw new InvalidOperationException();

            // Unmap existing view
            UnMapView();

            // Compute page start offset and remember any delta
            pageStart = GetPageStart(offset, m_allocationGranularity);
            // Worked case with granularity 65536, offset 70000 and count 100: pageStart 65536,
            // pageDelta 4464, and viewSize rounds 4564 up to 65536.
            pageDelta = (int)(offset - pageStart);
            viewSize = (int)GetPageEnd(count + pageDelta, m_allocationGranularity);

            // Keep the view within the file
            fileRemaining = m_fileLength - pageStart;
            // Continuing the case with a file of 100000 bytes: fileRemaining is 34464, so viewSize
            // becomes 34464 and count stays min(100, 30000) = 100.
            if (viewSize > fileRemaining)
            {
                viewSize = (int)fileRemaining;
                // Count is cut so the caller never touches bytes past the end of the mapped file.
                count = Math.Min(count, viewSize - pageDelta);
            }

            // Map view
            uint dHigh = (uint)(pageStart >> 32),  // High order 32 bits of file offset
                dLow = (uint)(pageStart & 0xFFFFFFFF); // Low order 32 bits of file offset
            m_addr = Native.MapViewOfFile(m_mapFileHandle,
                                          m_access,
                                          dHigh,
                                          dLow,
                                          new IntPtr(viewSize));

            // verify view is open
            if (m_addr == IntPtr.Zero)
            {
                int err = Marshal.GetLastWin32Error();
                throw new IOException(Native.GetMessage(err), Native.MakeHRFromErrorCode(err));
            }

            // Recorded only after a successful map, so on failure the old start and size remain
            // while m_addr is zero.
            m_viewStart = pageStart;
            m_viewSize = viewSize;

            // Returns the possibly clipped count, not a position; the ref overload derives the
            // view position itself.
            return count;
        }

        private int MapView(long offset, ref int count)
        {
            // Fast path: when the whole range already lies inside the current view, no remap
            // happens and count is left unchanged.
            if (offset < m_viewStart || offset + count > m_viewStart + m_viewSize)
            {
                // Page offset not within the current view; remap
                count = MapView(offset, count);
            }

            // The offset relative to the view start, which is the pageDelta when a remap just
            // happened.
            return (int)(offset - m_viewStart);
        }

        private long GetPageStart(long offset, int granularity)
        {
            // Clears the low bits, for example 70000 & ~65535 = 65536; correct only for a
            // power-of-two granularity.
            return offset & ~(granularity - 1);
        }

        private long GetPageEnd(long offset, int granularity)
        {
            // Rounds up to the next multiple, for example 4564 becomes 65536, while values already
            // aligned are unchanged.
            return (offset + granularity - 1) & ~(granularity - 1);
        }
    }
}
