using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Threading;
using Microsoft.Win32.SafeHandles;
using Microsoft.Win32;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Provides access to a memory mapped file or a named shared memory block through a movable view.
	/// </summary>
	internal sealed class UnmanagedMemoryAccessor : IDisposable
	{
		private const Int32 FileMapWrite = 2;
		private const Int32 FileMapRead = 4;
		private const Int32 PageReadonly = 2;
		private const Int32 PageReadWrite = 4;
		private const Int32 ErrorFileNotFound = 2;
		private const Int32 ErrorAccessDenied = 5;

		private Int64 _viewOffset;
		private Int32 _viewSize;
		private Int64 _capacity;
		private Int32 _allocationGranularity;
		private IntPtr _view;
		private FileStream _fileStream;
		private String _mapName;
		private IntPtr _fileMapping;
		private Int32 _access;
		private bool _leaveOpen;

		/// <summary>
		/// Gets the file stream the mapping was created from, if any.
		/// </summary>
		public FileStream UnderlyingFileStream
		{
			get
			{
				return _fileStream;
			}
		}

		/// <summary>
		/// Gets the access flags used for the mapping and its views.
		/// </summary>
		public Int32 Access
		{
			get
			{
				return _access;
			}
		}

		/// <summary>
		/// Gets or sets if the underlying file stream stays open when this instance is disposed.
		/// </summary>
		public bool LeaveOpen
		{
			get
			{
				return _leaveOpen;
			}
			set
			{
				_leaveOpen = value;
			}
		}

		/// <summary>
		/// Gets the offset of the current view within the mapping.
		/// Set it to map a view at a different part of the mapping.
		/// </summary>
		public Int64 Position
		{
			get
			{
				return _viewOffset;
			}
			set
			{
				if (value < 0 || value >= _capacity)
				{
					throw new ArgumentOutOfRangeException(Exceptions.PositionMustBeNonNegative);
				}
				if (_viewOffset == value) return;
				CreateView(value, _viewSize);
			}
		}

		/// <summary>
		/// Gets the capacity of the mapping in bytes.
		/// </summary>
		public Int64 Length
		{
			get
			{
				return _capacity;
			}
		}

		/// <summary>
		/// Creates or opens a named shared memory block of the given capacity with write access.
		/// </summary>
		public static UnmanagedMemoryAccessor CreateShared(String mapName, Int64 capacity)
		{
			return new UnmanagedMemoryAccessor(mapName, FileMapWrite, capacity);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:UnmanagedMemoryAccessor" /> class over a named mapping backed by the paging file.
		/// </summary>
		public UnmanagedMemoryAccessor(String mapName, Int32 access, Int64 capacity)
		{
			if (mapName == null)
			{
				throw new ArgumentNullException("mapName");
			}

			InitializeAllocationGranularity();
			CreateOrOpen(new SafeFileHandle(new IntPtr(-1), false), access, mapName, capacity);
			CreateView(0, _allocationGranularity);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:UnmanagedMemoryAccessor" /> class and binds it to an existing <see cref="T:System.IO.FileStream" />.
		/// </summary>
		public UnmanagedMemoryAccessor(FileStream fileStream, bool leaveOpen)
			: this(fileStream, null, leaveOpen)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:UnmanagedMemoryAccessor" /> class and binds it to an existing <see cref="T:System.IO.FileStream" />.
		/// </summary>
		public UnmanagedMemoryAccessor(FileStream fileStream, string mapName, bool leaveOpen)
		{
			if (fileStream == null)
			{
				throw new ArgumentNullException(Exceptions.FileStreamMayNotBeNull);
			}

			var capacity = fileStream.Length;
			if (capacity == 0)
			{
				throw new ArgumentNullException(Exceptions.FileStreamMayNotBeNull, Exceptions.CapacityOfTheMappingMayNotBeEmpty);
			}

			Int32 access = FileMapRead;
			if (fileStream.CanWrite)
			{
				access |= FileMapWrite;
			}
			_fileStream = fileStream;
			InitializeAllocationGranularity();
			_leaveOpen = leaveOpen;
			CreateOrOpen(fileStream.SafeFileHandle, access, mapName, _fileStream.Length);
			CreateView(fileStream.Position, _allocationGranularity);
		}

		/// <summary>
		/// Reads the allocation granularity of the system, views are aligned to it.
		/// </summary>
		private void InitializeAllocationGranularity()
		{
			NativeMethods.SYSTEM_INFO systemInfo = new NativeMethods.SYSTEM_INFO();
			NativeMethods.GetSystemInfo(ref systemInfo);
			_allocationGranularity = systemInfo.dwAllocationGranularity;
		}

		/// <summary>
		/// Finalizes the instance of the <see cref="T:UnmanagedMemoryAccessor" /> class.
		/// </summary>
		~UnmanagedMemoryAccessor()
		{
			Dispose(false);
		}

		/// <summary>
		/// Writes the array source into the memory at position.
		/// </summary>
		public void Write(Int64 position, Byte[] array, Int32 offset, Int32 count)
		{
			Int32 viewRelativeOffset = SeekTo(position, ref count);

			WriteToView(viewRelativeOffset, array, offset, count);
		}

		/// <summary>
		/// Writes the memory pointed at by source into the memory at position.
		/// </summary>
		public void Write(Int64 position, IntPtr source, Int32 count)
		{
			Int32 viewRelativeOffset = SeekTo(position, ref count);
			NativeMethods.CopyMemory(IntPtr.Add(_view, viewRelativeOffset), source, (UInt32)count);
		}

		/// <summary>
		/// Reads the memory at position and writes it into array.
		/// </summary>
		public Int32 Read(Int64 position, [Out] Byte[] array, Int32 offset, Int32 count)
		{
			Int32 viewRelativeOffset = SeekTo(position, ref count);

			return ReadFromView(viewRelativeOffset, array, offset, count);
		}

		/// <summary>
		/// Reads the memory at position and writes it to the memory pointed at by destination.
		/// </summary>
		public Int32 Read(Int64 position, IntPtr destination, Int32 count)
		{
			Int32 viewRelativeOffset = SeekTo(position, ref count);

			NativeMethods.CopyMemory(destination, IntPtr.Add(_view, viewRelativeOffset), (UInt32)count);
			return count;
		}

		/// <summary>
		/// Flushes the current view into the file.
		/// </summary>
		public void Flush()
		{
			FlushViewOfFile();
		}

		/// <summary>
		/// Releases all resources.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases internal resources, closes the file stream unless it is left open and releases the mapping.
		/// </summary>
		private void Dispose(Boolean disposing)
		{
			if (disposing && _fileStream != null && !_leaveOpen)
			{
				_fileStream.Close();
			}
			ReleaseView();
		}

		/// <summary>
		/// Writes the data in the array into the view.
		/// </summary>
		private void WriteToView(Int32 viewRelativeOffset, byte[] array, Int32 offset, Int32 count)
		{
			System.Runtime.InteropServices.Marshal.Copy(array, offset, new IntPtr(_view.ToInt64() + viewRelativeOffset), count);
		}

		/// <summary>
		/// Reads the data of the view into the array.
		/// </summary>
		private Int32 ReadFromView(Int32 viewRelativeOffset, Byte[] array, Int32 offset, Int32 count)
		{
			System.Runtime.InteropServices.Marshal.Copy(new IntPtr(_view.ToInt64() + viewRelativeOffset), array, offset, count);
			return count;
		}

		/// <summary>
		/// Creates the file mapping or opens an existing one with the same name.
		/// </summary>
		private void CreateOrOpen(Microsoft.Win32.SafeHandles.SafeFileHandle handle, Int32 access, String mapName, Int64 capacity)
		{
			_access = access;
			String localMappingName = mapName;
			if (localMappingName == null)
			{
				localMappingName = String.Empty;
			}
			_mapName = localMappingName;
			_capacity = capacity;

			Int32 protection = (access & FileMapWrite) == FileMapWrite ? PageReadWrite : PageReadonly;
			UInt32 capacityHigh = (UInt32)(capacity >> 32);
			UInt32 capacityLow = (UInt32)(capacity & 0xFFFFFFFF);
			Int32 retryCount = 10;
			Int32 sleeptime = 10;
			while (retryCount-- > 0)
			{
				_fileMapping = NativeMethods.CreateFileMapping(handle.DangerousGetHandle(), IntPtr.Zero, protection, capacityHigh, capacityLow, mapName);
				if (_fileMapping != IntPtr.Zero) break;

				Int32 error = Marshal.GetLastWin32Error();
				if (error != ErrorAccessDenied)
				{
					throw new IOException(NativeMethods.GetErrorMessage(error), NativeMethods.MakeHRFromErrorCode(error));
				}
				_fileMapping = NativeMethods.OpenFileMapping(access, false, mapName);
				if (_fileMapping != IntPtr.Zero) break;

				error = Marshal.GetLastWin32Error();
				if (error != ErrorFileNotFound)
				{
					throw new IOException(NativeMethods.GetErrorMessage(error), NativeMethods.MakeHRFromErrorCode(error));
				}
				// Retry creating as the mapping might have disappeared
				Thread.Sleep(sleeptime);
				sleeptime *= 2;
			}

			if (_fileMapping == IntPtr.Zero)
			{
				throw new InvalidOperationException("The file mapping could not be created or opened.");
			}
		}

		/// <summary>
		/// Unmaps the current view and maps a new view containing position, aligned to the allocation granularity.
		/// Returns the count of bytes that fit into the new view.
		/// </summary>
		private Int32 CreateView(Int64 position, Int32 count)
		{
			if (position > _capacity)
			{
				throw new ArgumentOutOfRangeException(Exceptions.ViewExceedsTheAccessableRange);
			}
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException(Exceptions.CapacityOfTheViewMayExceed32BitsRuntimesRange);
			}
			if (_fileMapping == IntPtr.Zero)
			{
				throw new InvalidOperationException();
			}
			UnmapViewOfFile();

			Int64 viewOffset = AlignDown(position, _allocationGranularity);
			Int32 viewRelativeOffset = (Int32)(position - viewOffset);
			Int32 newViewSize = (Int32)AlignUp(count + viewRelativeOffset, _allocationGranularity);
			Int64 remainingCapacity = _capacity - viewOffset;
			// Overlapping with the end of the mapping?
			if (newViewSize > remainingCapacity)
			{
				newViewSize = (Int32)remainingCapacity;
				count = Math.Min(count, newViewSize - viewRelativeOffset);
			}

			_view = NativeMethods.MapViewOfFile(_fileMapping, _access, (UInt32)(viewOffset >> 32), (UInt32)(viewOffset & 0xFFFFFFFF), new IntPtr(newViewSize));
			if (_view == IntPtr.Zero)
			{
				var error = Marshal.GetLastWin32Error();
				throw new IOException(NativeMethods.GetErrorMessage(error), NativeMethods.MakeHRFromErrorCode(error));
			}
			_viewOffset = viewOffset;
			_viewSize = newViewSize;
			return count;
		}

		/// <summary>
		/// Maps a new view if position and count do not fit within the current view.
		/// Returns the offset of position relative to the view.
		/// </summary>
		private Int32 SeekTo(Int64 position, ref Int32 count)
		{
			if (position < _viewOffset || position + count > _viewOffset + _viewSize)
			{
				count = CreateView(position, count);
			}
			Int32 viewRelativeOffset = (Int32)(position - _viewOffset);
			return viewRelativeOffset;
		}

		private Int64 AlignDown(Int64 value, Int32 alignment)
		{
			return value & ~(alignment - 1);
		}

		private Int64 AlignUp(Int64 value, Int32 alignment)
		{
			return value + alignment - 1 & ~(alignment - 1);
		}

		/// <summary>
		/// Unmaps the current view and closes the handle of the file mapping.
		/// </summary>
		private void ReleaseView()
		{
			UnmapViewOfFile();
			if (_fileMapping != IntPtr.Zero)
			{
				if (!NativeMethods.CloseHandle(_fileMapping))
				{
					Int32 error = Marshal.GetLastWin32Error();
					throw new IOException(NativeMethods.GetErrorMessage(error), NativeMethods.MakeHRFromErrorCode(error));
				}

				_fileMapping = IntPtr.Zero;
			}
		}

		/// <summary>
		/// Flushes the contents of the view into the file.
		/// </summary>
		private void FlushViewOfFile()
		{
			if (!NativeMethods.FlushViewOfFile(_view, IntPtr.Zero))
			{
				int errorCode = Marshal.GetLastWin32Error();
				throw new IOException(NativeMethods.GetErrorMessage(errorCode), NativeMethods.MakeHRFromErrorCode(errorCode));
			}
		}

		/// <summary>
		/// Unmaps the current view from the memory.
		/// </summary>
		private void UnmapViewOfFile()
		{
			if (_view == IntPtr.Zero)
			{
				return;
			}

			if (!NativeMethods.UnmapViewOfFile(_view))
			{
				int errorCode = Marshal.GetLastWin32Error();
				throw new IOException(NativeMethods.GetErrorMessage(errorCode), NativeMethods.MakeHRFromErrorCode(errorCode));
			}
			_view = IntPtr.Zero;
			_viewSize = 0;
			_viewOffset = 0;
		}
	}
}
