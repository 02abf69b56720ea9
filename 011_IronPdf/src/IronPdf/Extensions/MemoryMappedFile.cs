/*
 * Maps either a file stream or a named region created from a path with an explicit capacity into
 * memory, and copies bytes between one movable view of it and managed arrays or raw pointers.
 * Construction reads the allocation granularity, creates or opens the mapping, then maps a first
 * view one granule long. Each Read and Write goes through EnsureAccessible, which remaps the view
 * when the requested range falls outside it, so every access shares the viewPointer, viewOffset
 * and viewSize state. Dispose unmaps the view, closes the mapping handle and, unless LeaveOpen is
 * set, closes the backing FileStream.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace IronPdf.Extensions
{
    internal sealed class MemoryMappedFile : IDisposable
    {
        /// <summary>
        /// Aligned start of the current view within the mapping; reset to zero when the view is
        /// unmapped, and exposed as Size.
        /// </summary>
        private long viewOffset;
        /// <summary>
        /// Byte length of the current view, which can be shorter than a whole number of granules
        /// when the view reaches the end of the mapping.
        /// </summary>
        private int viewSize;
        private long capacity;
        /// <summary>
        /// Views always start at a multiple of this value, and AlignDown and AlignUp need it to be
        /// a power of two.
        /// </summary>
        private int allocationGranularity;
        /// <summary>
        /// Zero while no view is mapped.
        /// </summary>
        private IntPtr viewPointer;
        private FileStream file;
        private string mappingName;
        /// <summary>
        /// Zero once CloseMapping has released it, and MapView refuses to map while it is zero.
        /// </summary>
        private IntPtr mappingHandle;
        private int accessFlags;
        private bool leaveOpen;

        public FileStream File
        {
            get
            {
                return this.file;
            }
        }

        public int AccessFlags
        {
            get
            {
                return this.accessFlags;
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

        public long Size
        {
            get
            {
                return this.viewOffset;
            }
            set
            {
                // Setting Size remaps the view from the aligned-down value with the previous view
                // size, so the value read back is the aligned start: with a granularity of 65536,
                // setting 70000 reads back 65536.
                if (value < 0L || value >= this.capacity)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                if (this.viewOffset == value)
                {
                    return;
                }

                this.MapView(value, this.viewSize);
            }
        }

        public long Capacity
        {
            get
            {
                return this.capacity;
            }
        }

        public static MemoryMappedFile OpenMapping(string path, long capacity)
        {
            return new MemoryMappedFile(path, ywnjqh.llstbb(6), capacity);
        }

        public MemoryMappedFile(string path, int accessFlags, long capacity)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }

            this.LoadAllocationGranularity();
            // The handle wraps -1 with ownsHandle false, so no file backs the mapping and the
            // wrapper never closes that value; path becomes the mapping name that CreateMapping
            // may open if creation fails.
            this.CreateMapping(new SafeFileHandle(new IntPtr(-1), false), accessFlags, path, capacity);
            this.MapView(0L, this.allocationGranularity);
        }

        public MemoryMappedFile(FileStream file, bool leaveOpen) : this(file, null, leaveOpen)
        {
        }

        public MemoryMappedFile(FileStream file, string mappingName, bool leaveOpen)
        {
            if (file == null)
            {
                throw new ArgumentNullException("file");
            }

            // Capacity is taken from the file length, so an empty file would give a zero-sized
            // mapping and is rejected here.
            if (file.Length == 0L)
            {
                throw new ArgumentNullException("file", "Positive capacity must be specified for a MemoryMappedFile backed by an empty file.");
            }

            // The base flag is always set and the extra flag is added only for writable streams;
            // CreateMapping picks the protection value from whether that extra flag is present.
            int accessFlags = ywnjqh.llstbb(2);
            if (file.CanWrite)
            {
                accessFlags |= ywnjqh.llstbb(6);
            }

            this.file = file;
            this.leaveOpen = leaveOpen;
            this.LoadAllocationGranularity();
            this.CreateMapping(file.SafeFileHandle, accessFlags, mappingName, this.file.Length);
            // The first view starts at the granule that contains the stream's current position.
            this.MapView(file.Position, this.allocationGranularity);
        }

        private void LoadAllocationGranularity()
        {
            ywneec.vfirgt systemInfo = default(ywneec.vfirgt);
            ywneec.ddwoen(ref systemInfo);
            this.allocationGranularity = systemInfo.ykigfi;
        }

        ~MemoryMappedFile()
        {
            // Passing false leaves the managed FileStream alone and releases only the view and the
            // mapping.
            this.Dispose(false);
        }

        public void Write(long offset, byte[] data, int index, int count)
        {
            // EnsureAccessible can shrink count when the range runs past the end of the mapping,
            // so only the bytes that fit are copied.
            int offset2 = this.EnsureAccessible(offset, ref count);
            this.write(offset2, data, index, count);
        }

        public void Write(long offset, IntPtr memoryObject, int count)
        {
            int offset2 = this.EnsureAccessible(offset, ref count);
            ywneec.ddwoeu(new IntPtr(this.viewPointer.ToInt64() + offset2), memoryObject, (uint)count);
        }

        public int Read(long offset, byte[] data, int index, int count)
        {
            int offset2 = this.EnsureAccessible(offset, ref count);
            return this.read(offset2, data, index, count);
        }

        public int Read(long offset, IntPtr memoryObject, int count)
        {
            int offset2 = this.EnsureAccessible(offset, ref count);
            // Same copy call as the pointer Write overload, with its two pointer arguments in the
            // opposite order.
            ywneec.ddwoeu(memoryObject, new IntPtr(this.viewPointer.ToInt64() + offset2), (uint)count);
            return count;
        }

        public void Flush()
        {
            this.Msync();
        }

        private void Dispose(bool disposing)
        {
            // The stream is closed only on an explicit Dispose and only when this object owns it;
            // the view and mapping are released on both paths.
            if (disposing && this.file != null && !this.leaveOpen)
            {
                this.file.Close();
            }

            this.CloseMapping();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void write(int offset, byte[] data, int index, int count)
        {
            System.Runtime.InteropServices.Marshal.Copy(data, index, new IntPtr(this.viewPointer.ToInt64() + offset), count);
        }

        private int read(int offset, byte[] data, int index, int count)
        {
            System.Runtime.InteropServices.Marshal.Copy(new IntPtr(this.viewPointer.ToInt64() + offset), data, index, count);
            return count;
        }

        private void CreateMapping(SafeFileHandle fileHandle, int accessFlags, string mappingName, long fileSize)
        {
            this.accessFlags = accessFlags;
            // Only the stored copy is defaulted; the native calls below still receive the original
            // mappingName, which can be null.
            this.mappingName = mappingName ?? string.Empty;
            this.capacity = fileSize;

            int protection = (accessFlags & ywnjqh.llstbb(6)) == ywnjqh.llstbb(6) ? ywnjqh.llstbb(2) : ywnjqh.llstbb(6);
            // The 64-bit size is split for the native call: the low half keeps the bottom 32 bits,
            // so 5,000,000,000 gives 705,032,704, and the high half comes from the shift.
            uint sizeLow = (uint)(fileSize & 4294967295L);
            uint sizeHigh = (uint)(fileSize >> ywnjqh.llstbb(38));
            int retries = ywnjqh.llstbb(17);
            int delay = ywnjqh.llstbb(17);

            // A failed create is retried only for one specific error code: the loop then tries to
            // open an existing mapping by name, and if that fails with another specific code it
            // sleeps and grows the delay. Any other error throws IOException at once.
            while (retries-- > 0)
            {
                this.mappingHandle = ywneec.ddwoeo(fileHandle.DangerousGetHandle(), IntPtr.Zero, protection, sizeHigh, sizeLow, mappingName);
                if (this.mappingHandle != IntPtr.Zero)
                {
                    break;
                }

                int error = Marshal.GetLastWin32Error();
                if (error != ywnjqh.llstbb(29))
                {
                    throw new IOException(ywneec.ddwoex(error), ywneec.ddwoew(error));
                }

                this.mappingHandle = ywneec.ddwoep(accessFlags, false, mappingName);
                if (this.mappingHandle != IntPtr.Zero)
                {
                    break;
                }

                error = Marshal.GetLastWin32Error();
                if (error != ywnjqh.llstbb(6))
                {
                    throw new IOException(ywneec.ddwoex(error), ywneec.ddwoew(error));
                }

                Thread.Sleep(delay);
                delay *= ywnjqh.llstbb(6);
            }

            // Running out of retries without a handle ends in InvalidOperationException.
            if (this.mappingHandle == IntPtr.Zero)
            {
                throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62877), ywnjqh.llstbb(637)));
            }
        }

        private int MapView(long offset, int count)
        {
            if (offset > this.capacity)
            {
                throw new ArgumentOutOfRangeException("offset");
            }

            if (count < 0)
            {
                throw new ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62538), ywnjqh.llstbb(1656)));
            }

            if (this.mappingHandle == IntPtr.Zero)
            {
                throw new InvalidOperationException();
            }

            // The old view is unmapped first, so if the new map call fails the object is left with
            // no view at all.
            this.UnmapView();

            // With a granularity of 65536 and offset 70000, start is 65536 and delta is 4464; a
            // count of 100 gives size AlignUp(4564) = 65536.
            long start = this.AlignDown(offset, this.allocationGranularity);
            int delta = (int)(offset - start);
            int size = (int)this.AlignUp(count + delta, this.allocationGranularity);
            long remaining = this.capacity - start;
            // Near the end the view is trimmed to the remaining bytes and count is clamped: with
            // capacity 100000, offset 98000 and count 4000, start is 65536, remaining is 34464,
            // and count becomes min(4000, 34464 - 32464) = 2000.
            if (size > remaining)
            {
                size = (int)remaining;
                count = Math.Min(count, size - delta);
            }

            uint offsetHigh = (uint)(start >> ywnjqh.llstbb(38));
            uint offsetLow = (uint)(start & 4294967295L);
            this.viewPointer = ywneec.ddwoer(this.mappingHandle, this.accessFlags, offsetHigh, offsetLow, new IntPtr(size));
            if (this.viewPointer == IntPtr.Zero)
            {
                int error = Marshal.GetLastWin32Error();
                throw new IOException(ywneec.ddwoex(error), ywneec.ddwoew(error));
            }

            this.viewOffset = start;
            this.viewSize = size;
            // Returns the possibly clamped count, which EnsureAccessible passes back to Read and
            // Write.
            return count;
        }

        private void UnmapView()
        {
            if (this.viewPointer == IntPtr.Zero)
            {
                return;
            }

            if (!ywneec.ddwoes(this.viewPointer))
            {
                int error = Marshal.GetLastWin32Error();
                throw new IOException(ywneec.ddwoex(error), ywneec.ddwoew(error));
            }

            this.viewPointer = IntPtr.Zero;
            this.viewOffset = 0L;
            this.viewSize = 0;
        }

        private void Msync()
        {
            // Passes the current view pointer and a zero length; a false result becomes an
            // IOException built from the last Win32 error.
            if (!ywneec.ddwoeq(this.viewPointer, IntPtr.Zero))
            {
                int error = Marshal.GetLastWin32Error();
                throw new IOException(ywneec.ddwoex(error), ywneec.ddwoew(error));
            }
        }

        private void CloseMapping()
        {
            // The view is unmapped before the mapping handle is closed; once both are zero,
            // further calls return without doing anything.
            this.UnmapView();

            if (this.mappingHandle == IntPtr.Zero)
            {
                return;
            }

            if (!ywneec.ddwoet(this.mappingHandle))
            {
                int error = Marshal.GetLastWin32Error();
                throw new IOException(ywneec.ddwoex(error), ywneec.ddwoew(error));
            }

            this.mappingHandle = IntPtr.Zero;
        }

        private int EnsureAccessible(long offset, ref int count)
        {
            // A range wholly inside the current view reuses it; otherwise the view is remapped
            // around offset. The result is relative to viewPointer: offset 70000 in a view
            // starting at 65536 gives 4464.
            if (offset < this.viewOffset || offset + count > this.viewOffset + this.viewSize)
            {
                count = this.MapView(offset, count);
            }

            return (int)(offset - this.viewOffset);
        }

        private long AlignDown(long offset, int granularity)
        {
            // Clears the low bits: 70000 & ~65535 = 65536.
            return offset & ~(granularity - 1);
        }

        private long AlignUp(long value, int granularity)
        {
            // Rounds up to the next multiple: 4564 + 65535, masked, gives 65536, while an already
            // aligned 65536 stays 65536.
            return value + granularity - 1 & ~(granularity - 1);
        }
    }
}
