namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Microsoft.Win32.SafeHandles;

    /// <summary>
    /// Provides a method presenting a file as an in memory structure.
    /// </summary>
    internal sealed class MemoryMappedFile : IDisposable
    {
        /// <summary>
        /// Write access to a mapped view.
        /// </summary>
        private const int FileMapWrite = 2;

        /// <summary>
        /// Read access to a mapped view.
        /// </summary>
        private const int FileMapRead = 4;

        /// <summary>
        /// Read-only page protection of a mapping.
        /// </summary>
        private const int PageReadOnly = 2;

        /// <summary>
        /// Read-write page protection of a mapping.
        /// </summary>
        private const int PageReadWrite = 4;

        /// <summary>
        /// Win32 error returned when a named mapping does not exist.
        /// </summary>
        private const int ErrorFileNotFound = 2;

        /// <summary>
        /// File offset at which the current view starts.
        /// </summary>
        private long viewOffset;

        /// <summary>
        /// Number of bytes mapped by the current view.
        /// </summary>
        private int viewSize;

        /// <summary>
        /// Size of the mapping.
        /// </summary>
        private long fileSize;

        /// <summary>
        /// Allocation granularity of the system.
        /// </summary>
        private int allocationGranularity;

        /// <summary>
        /// Base address of the current view.
        /// </summary>
        private IntPtr viewBase;

        /// <summary>
        /// fileStream.
        /// </summary>
        private FileStream fileStream;

        /// <summary>
        /// Name of the mapping.
        /// </summary>
        private string mapName;

        /// <summary>
        /// Handle of the file mapping.
        /// </summary>
        private IntPtr mapHandle;

        /// <summary>
        /// Access requested for the mapped views.
        /// </summary>
        private int access;

        /// <summary>
        /// Whether the file stream stays open when this instance is disposed.
        /// </summary>
        private bool leaveOpen;

        /// <summary>
        /// Gets the fileStream.
        /// </summary>
        public FileStream Stream
        {
            get { return this.fileStream; }
        }

        /// <summary>
        /// Gets the access requested for the mapped views.
        /// </summary>
        public int Access
        {
            get { return this.access; }
        }

        /// <summary>
        /// Gets or sets whether the file stream stays open when this instance is disposed.
        /// </summary>
        public bool LeaveOpen
        {
            get
            {
                return this.leaveOpen;
            }

            set
            {
                this.leaveOpen = value;
            }
        }

        /// <summary>
        /// Gets or sets the file offset at which the current view starts.
        /// </summary>
        public long FileOffset
        {
            get
            {
                return this.viewOffset;
            }

            set
            {
                if ((value < 0) || (value >= this.fileSize))
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                if (this.viewOffset != value)
                {
                    this.UpdateSection(value, this.viewSize);
                }
            }
        }

        /// <summary>
        /// Gets the fileSize.
        /// </summary>
        public long FileSize
        {
            get { return this.fileSize; }
        }

        /// <summary>
        /// Create.
        /// </summary>
        /// <param name="filename">Name of the mapping.</param>
        /// <param name="fileSize">Size of the mapping.</param>
        /// <returns>A new instance of MemoryMappedFile.</returns>
        public static MemoryMappedFile Create(string filename, long fileSize)
        {
            return new MemoryMappedFile(filename, FileMapWrite, fileSize);
        }

        /// <summary>
        /// MemoryMappedFile constructor for a named mapping backed by the paging file.
        /// </summary>
        /// <param name="filename">Name of the mapping.</param>
        /// <param name="mappedFileAccess">Mapped file access.</param>
        /// <param name="fileSize">Size of the mapping.</param>
        public MemoryMappedFile(string filename, int mappedFileAccess, long fileSize)
        {
            if (filename == null)
            {
                throw new ArgumentNullException("filename");
            }

            this.InitializeGranularity();
            this.Open(new SafeFileHandle(new IntPtr(-1), false), mappedFileAccess, filename, fileSize);
            this.UpdateSection(0L, this.allocationGranularity);
        }

        /// <summary>
        /// MemoryMappedFile constructor with filestream.
        /// </summary>
        /// <param name="fileStream">File stream.</param>
        /// <param name="leaveOpen">Whether the file stream stays open on dispose.</param>
        public MemoryMappedFile(FileStream fileStream, bool leaveOpen)
            : this(fileStream, null, leaveOpen)
        {
        }

        /// <summary>
        /// MemoryMappedFile constructor with filestream and name of the mapping.
        /// </summary>
        /// <param name="fileStream">File stream.</param>
        /// <param name="filename">Name of the mapping.</param>
        /// <param name="leaveOpen">Whether the file stream stays open on dispose.</param>
        public MemoryMappedFile(FileStream fileStream, string filename, bool leaveOpen)
        {
            if (fileStream == null)
            {
                throw new ArgumentNullException("fileStream");
            }

            long length = fileStream.Length;
            if (length == 0L)
            {
                throw new ArgumentNullException("fileStream", String.Format("ArgumentException_FileLengthZero"));
            }

            int mappedFileAccess = FileMapRead;
            if (fileStream.CanWrite)
            {
                mappedFileAccess |= FileMapWrite;
            }

            this.fileStream = fileStream;
            this.InitializeGranularity();
            this.leaveOpen = leaveOpen;
            this.Open(fileStream.SafeFileHandle, mappedFileAccess, filename, this.fileStream.Length);
            this.UpdateSection(fileStream.Position, this.allocationGranularity);
        }

        /// <summary>
        /// Finalizer.
        /// </summary>
        ~MemoryMappedFile()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Write.
        /// </summary>
        /// <param name="fileOffset">File offset.</param>
        /// <param name="bytes">Array of bytes.</param>
        /// <param name="contentOffset">FileContent offset.</param>
        /// <param name="size">Size.</param>
        public void Write(long fileOffset, byte[] bytes, int contentOffset, int size)
        {
            int num = this.EnsureView(fileOffset, ref size);
            this.WriteOffset(num, bytes, contentOffset, size);
        }

        /// <summary>
        /// Write.
        /// </summary>
        /// <param name="fileOffset">File offset.</param>
        /// <param name="fileContent">File content.</param>
        /// <param name="size">Size.</param>
        public void Write(long fileOffset, IntPtr fileContent, int size)
        {
            int num = this.EnsureView(fileOffset, ref size);
            NativeMethods.CopyMemory(new IntPtr(this.viewBase.ToInt64() + num), fileContent, (uint)size);
        }

        /// <summary>
        /// Read.
        /// </summary>
        /// <param name="fileOffset">File offset.</param>
        /// <param name="bytes">Array of bytes.</param>
        /// <param name="contentOffset">File content offset.</param>
        /// <param name="size">Size.</param>
        /// <returns>Number of bytes read.</returns>
        public int Read(long fileOffset, byte[] bytes, int contentOffset, int size)
        {
            int num = this.EnsureView(fileOffset, ref size);
            return this.ReadOffset(num, bytes, contentOffset, size);
        }

        /// <summary>
        /// Read.
        /// </summary>
        /// <param name="fileOffset">File offset.</param>
        /// <param name="fileContent">File content.</param>
        /// <param name="size">Size.</param>
        /// <returns>Number of bytes read.</returns>
        public int Read(long fileOffset, IntPtr fileContent, int size)
        {
            int num = this.EnsureView(fileOffset, ref size);
            NativeMethods.CopyMemory(fileContent, new IntPtr(this.viewBase.ToInt64() + num), (uint)size);
            return size;
        }

        /// <summary>
        /// Flush.
        /// </summary>
        public void Flush()
        {
            this.FlushView();
        }

        /// <summary>
        /// Disposable method.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Reads the allocation granularity of the system.
        /// </summary>
        private void InitializeGranularity()
        {
            NativeMethods.SystemInfo systemInfo = default(NativeMethods.SystemInfo);
            NativeMethods.GetSystemInfo(ref systemInfo);
            this.allocationGranularity = systemInfo.AllocationGranularity;
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        /// <param name="disposing">Boolean value.</param>
        private void Dispose(bool disposing)
        {
            if (disposing && this.fileStream != null && !this.leaveOpen)
            {
                this.fileStream.Close();
            }

            this.CloseMapping();
        }

        /// <summary>
        /// WriteOffset.
        /// </summary>
        /// <param name="start">Start.</param>
        /// <param name="bytes">Array of bytes.</param>
        /// <param name="contentOffset">File content offset.</param>
        /// <param name="size">Size.</param>
        private void WriteOffset(int start, byte[] bytes, int contentOffset, int size)
        {
            Marshal.Copy(bytes, contentOffset, new IntPtr(this.viewBase.ToInt64() + start), size);
        }

        /// <summary>
        /// ReadOffset.
        /// </summary>
        /// <param name="start">Start.</param>
        /// <param name="fileContent">File content.</param>
        /// <param name="contentOffset">File content offset.</param>
        /// <param name="size">Size.</param>
        /// <returns>Number of bytes read.</returns>
        private int ReadOffset(int start, byte[] fileContent, int contentOffset, int size)
        {
            Marshal.Copy(new IntPtr(this.viewBase.ToInt64() + start), fileContent, contentOffset, size);
            return size;
        }

        /// <summary>
        /// Open.
        /// </summary>
        /// <param name="handle">Safe file handle.</param>
        /// <param name="mappedFileAccess">Mapped file access.</param>
        /// <param name="mapName">Map name.</param>
        /// <param name="fileSize">File size.</param>
        private void Open(SafeFileHandle handle, int mappedFileAccess, string mapName, long fileSize)
        {
            this.access = mappedFileAccess;
            this.mapName = mapName != null ? mapName : string.Empty;
            this.fileSize = fileSize;

            int protection = ((mappedFileAccess & FileMapWrite) == FileMapWrite) ? PageReadWrite : PageReadOnly;
            uint sizeHigh = (uint)(fileSize >> 32);
            uint sizeLow = (uint)(fileSize & 4294967295L);

            int retries = 10;
            int sleep = 10;
            do
            {
                this.mapHandle = NativeMethods.CreateFileMapping(handle.DangerousGetHandle(), IntPtr.Zero, protection, sizeHigh, sizeLow, mapName);
                if (this.mapHandle != IntPtr.Zero)
                {
                    break;
                }

                int lastWin32Error = Marshal.GetLastWin32Error();
                if (lastWin32Error != 5)
                {
                    throw new IOException(NativeMethods.GetErrorMessage(lastWin32Error), NativeMethods.MakeHResult(lastWin32Error));
                }

                this.mapHandle = NativeMethods.OpenFileMapping(mappedFileAccess, false, mapName);
                if (this.mapHandle != IntPtr.Zero)
                {
                    break;
                }

                lastWin32Error = Marshal.GetLastWin32Error();
                if (lastWin32Error != ErrorFileNotFound)
                {
                    throw new IOException(NativeMethods.GetErrorMessage(lastWin32Error), NativeMethods.MakeHResult(lastWin32Error));
                }

                Thread.Sleep(sleep);
                sleep *= 2;
            }
            while (retries-- > 0);

            if (this.mapHandle == IntPtr.Zero)
            {
                Marshal.GetLastWin32Error();
                throw new InvalidOperationException("InvalidOperation_ViewAccessorCreateFailed");
            }
        }

        /// <summary>
        /// UpdateSection.
        /// </summary>
        /// <param name="offset">Offset.</param>
        /// <param name="size">Size.</param>
        /// <returns>Number of bytes available at the offset.</returns>
        private int UpdateSection(long offset, int size)
        {
            if (offset > this.fileSize)
            {
                throw new ArgumentOutOfRangeException("offset");
            }

            if (size < 0)
            {
                throw new ArgumentOutOfRangeException("size");
            }

            if (this.mapHandle == IntPtr.Zero)
            {
                throw new InvalidOperationException();
            }

            this.ReleaseSection();

            long alignedOffset = this.AlignDown(offset, this.allocationGranularity);
            int delta = (int)(offset - alignedOffset);
            long remaining = this.fileSize - alignedOffset;
            int mapSize = (int)this.AlignUp(size + delta, this.allocationGranularity);
            if (mapSize > remaining)
            {
                mapSize = (int)remaining;
                size = Math.Min(size, mapSize - delta);
            }

            uint offsetHigh = (uint)(alignedOffset >> 32);
            uint offsetLow = (uint)(alignedOffset & 4294967295L);
            this.viewBase = NativeMethods.MapViewOfFile(this.mapHandle, this.access, offsetHigh, offsetLow, new IntPtr(mapSize));
            if (this.viewBase == IntPtr.Zero)
            {
                int lastWin32Error = Marshal.GetLastWin32Error();
                throw new IOException(NativeMethods.GetErrorMessage(lastWin32Error), NativeMethods.MakeHResult(lastWin32Error));
            }

            this.viewOffset = alignedOffset;
            this.viewSize = mapSize;
            return size;
        }

        /// <summary>
        /// ReleaseSection.
        /// </summary>
        private void ReleaseSection()
        {
            if (this.viewBase == IntPtr.Zero)
            {
                return;
            }

            if (!NativeMethods.UnmapViewOfFile(this.viewBase))
            {
                int lastWin32Error = Marshal.GetLastWin32Error();
                throw new IOException(NativeMethods.GetErrorMessage(lastWin32Error), NativeMethods.MakeHResult(lastWin32Error));
            }

            this.viewBase = IntPtr.Zero;
            this.viewSize = 0;
            this.viewOffset = 0;
        }

        /// <summary>
        /// Writes the current view back to the file.
        /// </summary>
        private void FlushView()
        {
            if (!NativeMethods.FlushViewOfFile(this.viewBase, IntPtr.Zero))
            {
                int lastWin32Error = Marshal.GetLastWin32Error();
                throw new IOException(NativeMethods.GetErrorMessage(lastWin32Error), NativeMethods.MakeHResult(lastWin32Error));
            }
        }

        /// <summary>
        /// Releases the current view and closes the mapping.
        /// </summary>
        private void CloseMapping()
        {
            this.ReleaseSection();
            if (this.mapHandle == IntPtr.Zero)
            {
                return;
            }

            if (!NativeMethods.CloseHandle(this.mapHandle))
            {
                int lastWin32Error = Marshal.GetLastWin32Error();
                throw new IOException(NativeMethods.GetErrorMessage(lastWin32Error), NativeMethods.MakeHResult(lastWin32Error));
            }

            this.mapHandle = IntPtr.Zero;
        }

        /// <summary>
        /// Moves the view so that it covers the requested range.
        /// </summary>
        /// <param name="fileOffset">File offset.</param>
        /// <param name="size">Size, reduced to what the view holds.</param>
        /// <returns>Offset of the position within the view.</returns>
        private int EnsureView(long fileOffset, ref int size)
        {
            if (fileOffset < this.viewOffset || fileOffset + size > this.viewOffset + this.viewSize)
            {
                size = this.UpdateSection(fileOffset, size);
            }

            return (int)(fileOffset - this.viewOffset);
        }

        /// <summary>
        /// Rounds a value down to a multiple of the alignment.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <param name="alignment">Alignment.</param>
        /// <returns>Aligned value.</returns>
        private long AlignDown(long value, int alignment)
        {
            return value & ~(alignment - 1);
        }

        /// <summary>
        /// Rounds a value up to a multiple of the alignment.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <param name="alignment">Alignment.</param>
        /// <returns>Aligned value.</returns>
        private long AlignUp(long value, int alignment)
        {
            return (value + alignment - 1) & ~(alignment - 1);
        }
    }
}
