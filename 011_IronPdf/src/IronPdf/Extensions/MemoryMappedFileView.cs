/*
 * Gives random-access reads and writes over a memory mapping by keeping one mapped view that moves
 * over it. The mapping is either made fresh with a given size or built over an open FileStream.
 * Each Read and Write first calls EnsureMapped, which remaps through MapView when the range falls
 * outside the current view. The mapping handle, view pointer, view start and view size are shared
 * state. CreateMapping must run before ReadAllocationGranularity and MapView, and CloseMapping
 * unmaps the view before releasing the handle.
 */
using System;
using Microsoft.Win32.SafeHandles;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
namespace IronPdf.Extensions
{
    sealed class MemoryMappedFileView : IDisposable
    {
        /// <summary>
        /// File offset where the current view begins; MapView always sets it to a multiple of
        /// allocationGranularity, and UnmapView resets it to 0.
        /// </summary>
        private long viewStart;
        private int viewSize;
        /// <summary>
        /// Size given when the mapping was created; every view and the ViewStart setter are bounded
        /// by it.
        /// </summary>
        private long length;
        /// <summary>
        /// Views may only start at multiples of this value; AlignDown and AlignUp assume it is a
        /// power of two.
        /// </summary>
        private int allocationGranularity;
        /// <summary>
        /// Base address of the current view, or zero when no view is mapped.
        /// </summary>
        private IntPtr viewPointer;
        private FileStream stream;
        private string mappingName;
        private IntPtr mappingHandle;
        private int access;
        private bool leaveOpen;
        public FileStream Stream
        {
            get
            {
                return stream;
            }
        }

        public int Access
        {
            get
            {
                return access;
            }
        }

        public bool LeaveOpen
        {
            get
            {
                return leaveOpen;
            }
            set
            {
                leaveOpen = value;
            }
        }

        public long ViewStart
        {
            get
            {
                return viewStart;
            }
            set
            {
                // Only offsets inside the mapping are accepted. The view then starts at the value
                // aligned down, so ViewStart can read back lower than what was set.
                if (value < 0 || value >= length)
                    throw new ArgumentOutOfRangeException(xmuune.uwuxry(xmuzqi.dmgoao(1621)));

                if (viewStart != value)
                    MapView(value, viewSize);
            }
        }

        public long Length
        {
            get
            {
                return length;
            }
        }

        public static MemoryMappedFileView Create(string name, long size)
        {
            return new MemoryMappedFileView(name, xmuzqi.dmgoao(3), size);
        }

        public MemoryMappedFileView(string name, int desiredAccess, long size)
        {
            if (name == null)
                throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1622)));

            // No FileStream is involved here: a handle wrapping -1, not owned by the
            // SafeFileHandle, is passed in place of a file handle, and stream stays null.
            CreateMapping(new SafeFileHandle(new IntPtr(-1), false), desiredAccess, name, size);
            ReadAllocationGranularity();
            // Granularity must be known before the first MapView; the first view covers one
            // granule from offset 0, or less if length is smaller.
            MapView(0, allocationGranularity);
        }

        public MemoryMappedFileView(System.IO.FileStream fileStream, bool leaveStreamOpen) : this(fileStream, (string)null, leaveStreamOpen)
        {
        }

        public MemoryMappedFileView(System.IO.FileStream fileStream, string name, bool leaveStreamOpen)
        {
            if (fileStream == null)
                throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1623)));

            if (fileStream.Length == 0)
                throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1623)), xmuune.uwuxry(xmuzqi.dmgoao(1624)));

            // Access starts from a base value and gains extra bits when the stream is writable;
            // CreateMapping derives the page protection from these same bits.
            int desiredAccess = xmuzqi.dmgoao(14);

            if (fileStream.CanWrite)
                desiredAccess |= xmuzqi.dmgoao(3);

            stream = fileStream;

            CreateMapping(fileStream.SafeFileHandle, desiredAccess, name, stream.Length);
            ReadAllocationGranularity();
            leaveOpen = leaveStreamOpen;
            // The first view is placed around the stream's current position, aligned down.
            MapView(fileStream.Position, allocationGranularity);
        }


        private void ReadAllocationGranularity()
        {
            xmuueh.nnnfwi sysInfo = default(xmuueh.nnnfwi);
            xmuueh.vxthai(ref sysInfo);

            allocationGranularity = sysInfo.phnezb;
        }

        ~MemoryMappedFileView()
        {
            // Passes false so the managed stream is left alone and only the view and mapping
            // handle are released.
            Dispose(false);
        }

        public void Write(long position, byte[] buffer, int offset, int count)
        {
            // count can come back smaller when the range runs past the end of the mapping, and
            // only that many bytes are copied.
            var pointerOffset = EnsureMapped(position, ref count);
            CopyToView(pointerOffset, buffer, offset, count);
        }

        public void Write(long position, IntPtr source, int count)
        {
            var pointerOffset = EnsureMapped(position, ref count);

            // The base address goes through Int64 so the view offset is added without truncating
            // the pointer.
            xmuueh.vxthap(new IntPtr(viewPointer.ToInt64() + pointerOffset), source, (uint)count);
        }

        public int Read(long position, byte[] buffer, int offset, int count)
        {
            var pointerOffset = EnsureMapped(position, ref count);
            // Returns the possibly shortened count, so a read near the end of the mapping gives
            // fewer bytes than asked.
            return CopyFromView(pointerOffset, buffer, offset, count);
        }

        public int Read(long position, IntPtr destination, int count)
        {
            var pointerOffset = EnsureMapped(position, ref count);

            xmuueh.vxthap(destination, new IntPtr(viewPointer.ToInt64() + pointerOffset), (uint)count);

            return count;
        }

        public void Flush()
        {
            FlushView();
        }

        private void Dispose(bool disposing)
        {
            // The stream is closed only on explicit disposal and only when it was not marked to
            // stay open; the mapping is released on both paths.
            if (disposing && stream != null && !leaveOpen)
            {
                stream.Close();
            }

            CloseMapping();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void CopyToView(int viewOffset, byte[] buffer, int offset, int count)
        {
            Marshal.Copy(buffer, offset, new IntPtr(viewPointer.ToInt64() + viewOffset), count);
        }

        private int CopyFromView(int viewOffset, byte[] buffer, int offset, int count)
        {
            Marshal.Copy(new IntPtr(viewPointer.ToInt64() + viewOffset), buffer, offset, count);

            return count;
        }

        private void CreateMapping(SafeFileHandle fileHandle, int desiredAccess, string name, long size)
        {
            // Access, name and length are recorded before the native calls, so later views use the
            // same access value.
            access = desiredAccess;

            if (name == null)
                mappingName = string.Empty;
            else
                mappingName = name;

            length = size;

            int protect;

            // Protection is chosen by whether all the bits of that access value are present.
            if ((desiredAccess & xmuzqi.dmgoao(3)) == xmuzqi.dmgoao(3))
                protect = xmuzqi.dmgoao(14);
            else
                protect = xmuzqi.dmgoao(3);

            // The 64-bit size is split into a high and a low part for the native call.
            uint sizeLow = (uint)(size & 0xffffffff);
            uint sizeHigh = (uint)(size >> xmuzqi.dmgoao(36));

            int retries = xmuzqi.dmgoao(15);
            int delayInMs = xmuzqi.dmgoao(15);

            // Each round first tries the create call. Only one specific error leads on to the
            // open-by-name call, and only another specific error from that leads to a sleep with a
            // growing delay. Any other error throws at once.
            while (retries-- > 0)
            {
                mappingHandle = xmuueh.vxthaj(fileHandle.DangerousGetHandle(), IntPtr.Zero, protect, sizeHigh, sizeLow, name);

                if (mappingHandle != IntPtr.Zero)
                    break;

                var error = Marshal.GetLastWin32Error();

                if (error != xmuzqi.dmgoao(27))
                    throw new IOException(xmuueh.vxthas(error), xmuueh.vxthar(error));

                mappingHandle = xmuueh.vxthak(desiredAccess, false, name);

                if (mappingHandle != IntPtr.Zero)
                    break;

                error = Marshal.GetLastWin32Error();

                if (error != xmuzqi.dmgoao(3))
                    throw new IOException(xmuueh.vxthas(error), xmuueh.vxthar(error));

                Thread.Sleep(delayInMs);

                delayInMs *= xmuzqi.dmgoao(3);
            }

            // Every round ended in the retryable errors, so the mapping could not be obtained.
            if (mappingHandle == IntPtr.Zero)
            {
                Marshal.GetLastWin32Error();

                throw new InvalidOperationException(xmuune.uwuxry(xmuzqi.dmgoao(1625)));
            }
        }

        private int MapView(long offset, int count)
        {
            if (offset > length)
                throw new ArgumentOutOfRangeException(xmuune.uwuxry(xmuzqi.dmgoao(1626)));

            if (count < 0)
                throw new ArgumentOutOfRangeException(xmuune.uwuxry(xmuzqi.dmgoao(1627)));

            if (mappingHandle == IntPtr.Zero)
                throw new InvalidOperationException();

            // The old view is released first, so at most one view exists. If the new map call
            // fails, no view remains and viewStart and viewSize are 0.
            UnmapView();

            // Example with granularity 65536, offset 70000, count 100: the start aligns down to
            // 65536, delta is 4464, and AlignUp(4564) gives a 65536-byte view.
            long nearestAllocGranularity = AlignDown(offset, allocationGranularity);
            int delta = (int)(offset - nearestAllocGranularity);
            long fileLength = length - nearestAllocGranularity;
            int viewLength = (int)AlignUp(count + delta, allocationGranularity);

            // Near the end of the mapping the view is cut to the remaining bytes and count shrinks
            // only if it would run past the view. With length 100000 in the example above,
            // fileLength is 34464, so the view is 34464 bytes and count stays 100.
            if (viewLength > fileLength)
            {
                viewLength = (int)fileLength;
                count = Math.Min(count, viewLength - delta);
            }

            uint highOffset = (uint)(nearestAllocGranularity >> xmuzqi.dmgoao(36));
            uint lowOffset = (uint)(nearestAllocGranularity & 0xffffffff);

            viewPointer = xmuueh.vxtham(mappingHandle, access, highOffset, lowOffset, new IntPtr(viewLength));

            if (viewPointer == IntPtr.Zero)
            {
                var error = Marshal.GetLastWin32Error();

                throw new IOException(xmuueh.vxthas(error), xmuueh.vxthar(error));
            }

            // viewStart records the aligned start, not the requested offset; EnsureMapped
            // subtracts it to locate the position inside the view.
            viewStart = nearestAllocGranularity;

            viewSize = viewLength;

            return count;
        }

        private void UnmapView()
        {
            // Nothing is mapped, so there is nothing to release; this lets CloseMapping and
            // MapView call it freely.
            if (viewPointer == IntPtr.Zero)
                return;

            if (!xmuueh.vxthan(viewPointer))
            {
                var error = Marshal.GetLastWin32Error();

                throw new IOException(xmuueh.vxthas(error), xmuueh.vxthar(error));
            }

            viewPointer = IntPtr.Zero;

            viewStart = 0;

            viewSize = 0;
        }

        private void FlushView()
        {
            if (!xmuueh.vxthal(viewPointer, new IntPtr(0)))
            {
                var error = Marshal.GetLastWin32Error();

                throw new IOException(xmuueh.vxthas(error), xmuueh.vxthar(error));
            }
        }

        private void CloseMapping()
        {
            // The view must go before the handle. Both fields are zeroed afterwards, so a second
            // Dispose returns early.
            UnmapView();

            if (mappingHandle == IntPtr.Zero)
                return;

            if (!xmuueh.vxthao(mappingHandle))
            {
                var error = Marshal.GetLastWin32Error();

                throw new IOException(xmuueh.vxthas(error), xmuueh.vxthar(error));
            }

            mappingHandle = IntPtr.Zero;
        }
        private int EnsureMapped(long position, ref int count)
        {
            // Remaps when the range is outside the view. Example: with a view of 65536 bytes at
            // 65536, position 131000 and count 100 end at 131100, past 131072, so the view moves.
            if (position < viewStart || position + count > viewStart + viewSize)
            {
                count = MapView(position, count);
            }

            return (int)(position - viewStart);
        }

        private long AlignDown(long value, int alignment)
        {
            // Clears the low bits; for example 70000 with alignment 65536 gives 65536.
            return value & ~(alignment - 1);
        }

        private long AlignUp(long value, int alignment)
        {
            // Rounds up to the next multiple; for example 4564 with alignment 65536 gives 65536,
            // and 65536 stays 65536.
            return (value + alignment - 1) & ~(alignment - 1);
        }


    }
}
