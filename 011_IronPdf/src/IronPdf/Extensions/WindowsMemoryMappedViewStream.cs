/*
 * Maps a file, or a region backed by a handle of -1, into memory, and reads or writes it through
 * one movable window at a time. The constructors create the mapping handle and then map a first
 * view. Each Read or Write goes through EnsureMapped, which remaps the window when the requested
 * range falls outside it and clamps the count at the end of the mapping. Views start on
 * allocation-granularity boundaries, and viewOffset, viewSize and viewPointer are set and reset
 * together. Dispose unmaps the view, releases the mapping and may close the file stream.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace IronPdf.Extensions
{
    internal sealed class WindowsMemoryMappedViewStream : IDisposable
    {
        /// <summary>
        /// Start of the current window, aligned down to allocationGranularity; reset to 0 when the
        /// view is unmapped.
        /// </summary>
        private long viewOffset;
        /// <summary>
        /// Bytes actually mapped in the current window, after rounding up and clamping to length.
        /// </summary>
        private int viewSize;
        /// <summary>
        /// Total size of the mapping, used as the upper bound by Position and MapView.
        /// </summary>
        private long length;
        /// <summary>
        /// Read from a native system-information call; AlignDown and AlignUp only work if it is a
        /// power of two.
        /// </summary>
        private int allocationGranularity;
        private IntPtr viewPointer;
        private FileStream fileStream;
        private string mapName;
        private IntPtr mappingHandle;
        private int access;
        /// <summary>
        /// When true, Dispose leaves fileStream open.
        /// </summary>
        private bool leaveOpen;

        public FileStream BaseStream
        {
            get
            {
                return this.fileStream;
            }
        }

        public int Access
        {
            get
            {
                return this.access;
            }
        }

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

        public long Position
        {
            get
            {
                return this.viewOffset;
            }
            // Setting remaps through MapView, so the getter then returns the aligned window start,
            // which can be lower than the value set. An equal value skips the remap.
            set
            {
                if (value < 0L || value >= this.length)
                    throw new ArgumentOutOfRangeException(cuqxfn.chvyre(curcin.empldf("", 58418), curcik.emplcv(1325)));
                if (this.viewOffset == value)
                    return;
                this.MapView(value, this.viewSize);
            }
        }

        public long Length
        {
            get
            {
                return this.length;
            }
        }

        /// <summary>
        /// Builds a mapping of the given size that has no FileStream, with a fixed access value.
        /// </summary>
        public static WindowsMemoryMappedViewStream Create(string name, long size)
        {
            return new WindowsMemoryMappedViewStream(name, curcik.emplcv(3), size);
        }

        public WindowsMemoryMappedViewStream(string name, int access, long size)
        {
            if (name == null)
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 61196), curcik.emplcv(625)));
            this.ReadAllocationGranularity();
            // The SafeFileHandle wraps -1 with ownsHandle false, so collecting the wrapper never
            // closes it; fileStream stays null on this path.
            this.CreateMapping(new SafeFileHandle(new IntPtr(-1), false), access, name, size);
            // Maps a first window at offset 0, one granularity unit long.
            this.MapView(0L, this.allocationGranularity);
        }

        public WindowsMemoryMappedViewStream(FileStream stream, bool leaveOpen)
          : this(stream, (string)null, leaveOpen)
        {
        }

        public WindowsMemoryMappedViewStream(FileStream stream, string name, bool leaveOpen)
        {
            if (stream == null)
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 62807), curcik.emplcv(1326)));
            long streamLength = stream.Length;
            // Zero-length streams are rejected before any mapping is created.
            if (streamLength == 0L)
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 62807), curcik.emplcv(1326)), cuqxfn.chvyre(curcin.empldf("", 60148), curcik.emplcv(1327)));
            // Access starts from one flag and gains a second one only for writable streams;
            // CreateMapping derives the page protection from that second flag.
            int mapAccess = curcik.emplcv(14);
            if (stream.CanWrite)
                mapAccess |= curcik.emplcv(3);
            this.fileStream = stream;
            // Granularity must be known before MapView, which aligns with it.
            this.ReadAllocationGranularity();
            this.leaveOpen = leaveOpen;
            this.CreateMapping(stream.SafeFileHandle, mapAccess, name, this.fileStream.Length);
            // The first window covers the stream's current position, aligned down.
            this.MapView(stream.Position, this.allocationGranularity);
        }

        private void ReadAllocationGranularity()
        {
            cuqwwq.volqgl info = new cuqwwq.volqgl();
            cuqwwq.gaecfk(ref info);
            this.allocationGranularity = info.nwasiu;
        }

        ~WindowsMemoryMappedViewStream()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// EnsureMapped may shrink count to what fits before the end of the mapping, so the copy
        /// never runs past it.
        /// </summary>
        public void Write(long position, byte[] buffer, int offset, int count)
        {
            int num = this.EnsureMapped(position, ref count);
            this.WriteBytes(num, buffer, offset, count);
        }

        public void Write(long position, IntPtr source, int count)
        {
            int num = this.EnsureMapped(position, ref count);
            cuqwwq.gaecfr(new IntPtr(this.viewPointer.ToInt64() + num), source, (uint)count);
        }

        /// <summary>
        /// Returns the clamped count. For example, a request for 100 bytes that starts 10 bytes
        /// before the end returns 10.
        /// </summary>
        public int Read(long position, byte[] buffer, int offset, int count)
        {
            int num = this.EnsureMapped(position, ref count);
            return this.ReadBytes(num, buffer, offset, count);
        }

        /// <summary>
        /// Follows the same path as the array overload, but copies raw memory to destination with
        /// the clamped count.
        /// </summary>
        public int Read(long position, IntPtr destination, int count)
        {
            int num = this.EnsureMapped(position, ref count);
            cuqwwq.gaecfr(destination, new IntPtr(this.viewPointer.ToInt64() + num), (uint)count);
            return count;
        }

        /// <summary>
        /// Acts on the current window only, through FlushView.
        /// </summary>
        public void Flush()
        {
            this.FlushView();
        }

        /// <summary>
        /// The file stream is closed only on an explicit Dispose. From the finalizer, only the view
        /// and the mapping handle are released, because the managed stream may already have been
        /// finalized.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing && this.fileStream != null && !this.leaveOpen)
                this.fileStream.Close();
            this.CloseMapping();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize((object)this);
        }

        private void WriteBytes(int viewPosition, byte[] buffer, int offset, int count)
        {
            Marshal.Copy(buffer, offset, new IntPtr(this.viewPointer.ToInt64() + viewPosition), count);
        }

        private int ReadBytes(int viewPosition, byte[] buffer, int offset, int count)
        {
            Marshal.Copy(new IntPtr(this.viewPointer.ToInt64() + viewPosition), buffer, offset, count);
            return count;
        }

        private void CreateMapping(SafeFileHandle fileHandle, int mapAccess, string name, long size)
        {
            this.access = mapAccess;
            this.mapName = name ?? string.Empty;
            this.length = size;
            // Protection is chosen by whether mapAccess contains every bit of the flag that the
            // stream constructor adds when CanWrite is true.
            int protection = (mapAccess & curcik.emplcv(3)) == curcik.emplcv(3) ? curcik.emplcv(14) : curcik.emplcv(3);
            // The 64-bit size is passed in two parts: sizeLow keeps the lower 32 bits and sizeHigh
            // holds the bits above them.
            uint sizeHigh = (uint)(size >> curcik.emplcv(36));
            uint sizeLow = (uint)(size & 4294967295L);
            // A bounded retry loop with a growing sleep between passes.
            int retries = curcik.emplcv(15);
            int sleepTime = curcik.emplcv(15);
            while (retries-- > 0)
            {
                // The first call creates the mapping from the handle; a non-zero result ends the
                // loop.
                this.mappingHandle = cuqwwq.gaecfl(fileHandle.DangerousGetHandle(), IntPtr.Zero, protection, sizeHigh, sizeLow, name);
                if (this.mappingHandle != IntPtr.Zero)
                    break;
                int error = Marshal.GetLastWin32Error();
                // Only one error code leads on to the fallback; any other code is thrown as an
                // IOException.
                if (error != curcik.emplcv(27))
                    throw new IOException(cuqwwq.gaecfu(error), cuqwwq.gaecft(error));
                // Fallback call using only the access and the name. If it fails with the one
                // tolerated error, the thread sleeps and the loop tries again.
                this.mappingHandle = cuqwwq.gaecfm(mapAccess, false, name);
                if (this.mappingHandle != IntPtr.Zero)
                    break;
                error = Marshal.GetLastWin32Error();
                if (error != curcik.emplcv(3))
                    throw new IOException(cuqwwq.gaecfu(error), cuqwwq.gaecft(error));
                Thread.Sleep(sleepTime);
                // The sleep is multiplied on each pass, so the waits grow geometrically.
                sleepTime *= curcik.emplcv(3);
            }
            // Reached only when every retry ran out without a handle.
            if (this.mappingHandle == IntPtr.Zero)
                throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 62279), curcik.emplcv(286)));
        }

        /// <summary>
        /// Replaces the current window with one covering offset through offset+size and returns how
        /// many of the size bytes fit. Example with granularity 65536 and length 100000: offset
        /// 99990 and size 100 give viewStart 65536 and delta 34454. AlignUp(34554) is 65536, which
        /// exceeds the available 34464, so mappedSize becomes 34464 and the returned size is 10.
        /// </summary>
        private int MapView(long offset, int size)
        {
            if (offset > this.length)
                throw new ArgumentOutOfRangeException(cuqxfn.chvyre(curcin.empldf("", 61006), curcik.emplcv(1328)));
            if (size < 0)
                throw new ArgumentOutOfRangeException(cuqxfn.chvyre(curcin.empldf("", 59531), curcik.emplcv(1329)));
            if (this.mappingHandle == IntPtr.Zero)
                throw new InvalidOperationException();
            // The old view is released before the new one is mapped, so a failure below leaves no
            // view mapped.
            this.UnmapView();
            long viewStart = this.AlignDown(offset, this.allocationGranularity);
            // delta is where offset lies inside the aligned window.
            int delta = (int)(offset - viewStart);
            long available = this.length - viewStart;
            int mappedSize = (int)this.AlignUp(size + delta, this.allocationGranularity);
            if (mappedSize > available)
            {
                mappedSize = (int)available;
                size = Math.Min(size, mappedSize - delta);
            }
            uint fileOffsetHigh = (uint)(viewStart >> curcik.emplcv(36));
            uint fileOffsetLow = (uint)(viewStart & 4294967295L);
            // Maps mappedSize bytes starting at the aligned start.
            this.viewPointer = cuqwwq.gaecfo(this.mappingHandle, this.access, fileOffsetHigh, fileOffsetLow, new IntPtr(mappedSize));
            if (this.viewPointer == IntPtr.Zero)
            {
                int lastWin32Error = Marshal.GetLastWin32Error();
                throw new IOException(cuqwwq.gaecfu(lastWin32Error), cuqwwq.gaecft(lastWin32Error));
            }
            this.viewOffset = viewStart;
            this.viewSize = mappedSize;
            return size;
        }

        private void UnmapView()
        {
            if (this.viewPointer == IntPtr.Zero)
                return;
            // On failure the fields are left unchanged, so viewPointer still refers to the old
            // view.
            if (!cuqwwq.gaecfp(this.viewPointer))
            {
                int lastWin32Error = Marshal.GetLastWin32Error();
                throw new IOException(cuqwwq.gaecfu(lastWin32Error), cuqwwq.gaecft(lastWin32Error));
            }
            this.viewPointer = IntPtr.Zero;
            this.viewSize = 0;
            this.viewOffset = 0L;
        }

        private void FlushView()
        {
            if (!cuqwwq.gaecfn(this.viewPointer, new IntPtr(0)))
            {
                int lastWin32Error = Marshal.GetLastWin32Error();
                throw new IOException(cuqwwq.gaecfu(lastWin32Error), cuqwwq.gaecft(lastWin32Error));
            }
        }

        private void CloseMapping()
        {
            // The view is unmapped before the mapping handle is released. Each handle is zeroed
            // after release, so a second call does nothing.
            this.UnmapView();
            if (this.mappingHandle == IntPtr.Zero)
                return;
            if (!cuqwwq.gaecfq(this.mappingHandle))
            {
                int lastWin32Error = Marshal.GetLastWin32Error();
                throw new IOException(cuqwwq.gaecfu(lastWin32Error), cuqwwq.gaecft(lastWin32Error));
            }
            this.mappingHandle = IntPtr.Zero;
        }

        private int EnsureMapped(long position, ref int count)
        {
            // Remaps only when the range starts before the window or ends past it; a range already
            // inside leaves count unchanged. The result is relative to the window start: position
            // 70000 in a window at 65536 gives 4464.
            if (position < this.viewOffset || position + count > this.viewOffset + this.viewSize)
                count = this.MapView(position, count);
            return (int)(position - this.viewOffset);
        }

        private long AlignDown(long value, int alignment)
        {
            // Clears the low bits, so 70000 with alignment 65536 gives 65536.
            return value & ~((long)alignment - 1);
        }

        private long AlignUp(long value, int alignment)
        {
            // Rounds up to the next multiple, so 4564 with alignment 65536 gives 65536; an exact
            // multiple stays as it is.
            return (value + alignment - 1) & ~(alignment - 1);
        }
    }
}
