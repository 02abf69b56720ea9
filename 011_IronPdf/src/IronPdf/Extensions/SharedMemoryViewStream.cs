using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
	// Provides a System.IO.Stream interface to an existing view of a memory-mapped file.
	internal sealed class SharedMemoryViewStream : System.IO.Stream
	{
		// Constructs a view stream over the given view accessor.
		//
		// Exceptions:
		//   System.ArgumentNullException:
		//     The specified accessor is null.
		public SharedMemoryViewStream(wxevpp accessor)
		{
			if (accessor == null) {
				throw new System.ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63464), wxfbbf.ohecwr(602)));
			}
			Initialize(accessor);
		}

		// Gets or sets the current position of the stream.
		//
		// Exceptions:
		//   System.ArgumentOutOfRangeException:
		//     The position value to be assigned cannot be negative.
		//
		//   System.ObjectDisposedException:
		//     The stream is closed.
		public override long Position {
			get {
				return position;
			}
			set {
				EnsureOpen();
				if (value < wxfbbf.ohecwr(0)) {
					throw new System.ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57761), wxfbbf.ohecwr(237)));
				}
				accessor.owdsig = value;
				position = accessor.owdsig;
			}
		}

		// Gets the length of the data in the memory-mapped view.
		//
		// Exceptions:
		//   System.ObjectDisposedException:
		//     The stream is closed.
		public override long Length {
			get {
				EnsureOpen();
				return accessor.owdsih;
			}
		}

		// Gets a value that indicates whether the current stream supports reading.
		public override bool CanRead {
			get {
				return isOpen && canRead;
			}
		}

		// Gets a value that indicates whether the current stream supports writing.
		public override bool CanWrite {
			get {
				return isOpen && canWrite;
			}
		}

		// Gets a value indicating whether the stream supports seeking.
		public override bool CanSeek {
			get {
				return isOpen;
			}
		}

		// Flushes the underlying view.
		public override void Flush()
		{
			EnsureOpen();
			accessor.sdqdgu();
		}

		// Reads a sequence of bytes from the current memory-mapped view.
		//
		// Exceptions:
		//   System.ArgumentNullException:
		//     Buffer is null.
		//
		//   System.ArgumentOutOfRangeException:
		//     Offset or count is negative, or buffer length is less than offset + count.
		//
		//   System.ObjectDisposedException:
		//     The stream is closed.
		public override int Read(byte[] buffer, int offset, int count)
		{
			EnsureOpen();
			if (buffer == null) {
				throw new System.ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60916), wxfbbf.ohecwr(1322)));
			}
			if (offset < wxfbbf.ohecwr(0)) {
				throw new System.ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63390), wxfbbf.ohecwr(1254)));
			}
			if (count < wxfbbf.ohecwr(0) || buffer.Length - offset < count) {
				throw new System.ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60839), wxfbbf.ohecwr(1323)));
			}
			return accessor.sdqdgs(position, buffer, offset, count);
		}

		// Writes a sequence of bytes to the current memory-mapped view.
		//
		// Exceptions:
		//   System.ArgumentException:
		//     The view does not support writing.
		//
		//   System.ArgumentNullException:
		//     Buffer is null.
		//
		//   System.ArgumentOutOfRangeException:
		//     Offset or count is negative, or buffer length is less than offset + count.
		//
		//   System.ObjectDisposedException:
		//     The stream is closed.
		public override void Write(byte[] buffer, int offset, int count)
		{
			EnsureOpen();
			if (!canWrite) {
				throw new System.ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63619), wxfbbf.ohecwr(1324)));
			}
			if (buffer == null) {
				throw new System.ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62692), wxfbbf.ohecwr(1325)));
			}
			if (offset < wxfbbf.ohecwr(0)) {
				throw new System.ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60079), wxfbbf.ohecwr(1326)));
			}
			if (count < wxfbbf.ohecwr(0) || buffer.Length - offset < count) {
				throw new System.ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62130), wxfbbf.ohecwr(1327)));
			}
			accessor.sdqdgq(position, buffer, offset, count);
		}

		// Modifies the position of the current stream.
		//
		// Exceptions:
		//   System.ArgumentException:
		//     The origin is not a valid System.IO.SeekOrigin value.
		//
		//   System.IO.IOException:
		//     An attempt was made to move the position before the beginning of the view.
		//
		//   System.ObjectDisposedException:
		//     The stream is closed.
		public override long Seek(long offset, System.IO.SeekOrigin origin)
		{
			EnsureOpen();
			long newPosition;
			switch (origin) {
			case System.IO.SeekOrigin.Begin:
				if (offset < wxfbbf.ohecwr(0)) {
					ThrowSeekBeforeBegin();
				}
				newPosition = viewStart + offset;
				break;
			case System.IO.SeekOrigin.Current:
				if (offset + position < viewStart) {
					ThrowSeekBeforeBegin();
				}
				newPosition = position + offset;
				break;
			case System.IO.SeekOrigin.End:
				if (accessor.owdsih + offset < viewStart) {
					ThrowSeekBeforeBegin();
				}
				newPosition = accessor.owdsih + offset;
				break;
			default:
				throw new System.ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61691), wxfbbf.ohecwr(1332)));
			}
			accessor.owdsig = newPosition;
			position = newPosition;
			return position;
		}

		// Resizes the underlying file and recreates the view accessor over it.
		public override void SetLength(long value)
		{
			EnsureOpen();
			System.IO.FileStream file = accessor.owdsid;
			bool leaveOpen = accessor.owdsif;
			accessor.owdsif = wxfbbf.ohecwr(1) != 0;
			accessor.Dispose();
			file.SetLength(value);
			accessor = new wxevpp(file, leaveOpen);
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				isOpen = wxfbbf.ohecwr(0) != 0;
				if (disposing && accessor != null) {
					accessor.Dispose();
					accessor = null;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		// Checks whether the stream is open and throws an exception if it is not.
		private void EnsureOpen()
		{
			if (!isOpen) {
				throw new System.ObjectDisposedException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57355), wxfbbf.ohecwr(1333)));
			}
		}

		// Throws an IO exception for a seek before the beginning of the view.
		private static void ThrowSeekBeforeBegin()
		{
			throw new System.IO.IOException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59027), wxfbbf.ohecwr(1034)));
		}

		// Initializes the stream.
		private void Initialize(wxevpp viewAccessor)
		{
			accessor = viewAccessor;
			canRead = (viewAccessor.owdsie & wxfbbf.ohecwr(2)) != wxfbbf.ohecwr(0);
			canWrite = (viewAccessor.owdsie & wxfbbf.ohecwr(6)) != wxfbbf.ohecwr(0);
			isOpen = wxfbbf.ohecwr(1) != 0;
			position = accessor.owdsig;
			viewStart = position;
		}

		#region Managed structures

		// Reads a structure of type T from the view at the given position.
		//
		// Returns:
		//     The number of bytes read.
		//
		// Exceptions:
		//   System.ArgumentOutOfRangeException:
		//     The position is negative.
		//     -or-There is insufficient space remaining in the view to read a structure of
		//     type T.
		public int ReadStructure<T>(long structurePosition, out T structure) where T : struct
		{
			EnsureOpen();
			long num = structurePosition;
			long num2 = wxfbbf.ohecwr(0);
			if (num < num2) {
				throw new System.ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58937), wxfbbf.ohecwr(1328)));
			}
			int num3 = Marshal.SizeOf(typeof(T));
			if (accessor.owdsih - structurePosition < num3) {
				throw new System.ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62117), wxfbbf.ohecwr(427)));
			}
			System.IntPtr num4 = Marshal.AllocHGlobal(num3);
			try
			{
				accessor.sdqdgt(structurePosition, num4, num3);
				object obj = Marshal.PtrToStructure(num4, typeof(T));
				structure = (T)obj;
			}
			finally
			{
				Marshal.FreeHGlobal(num4);
			}
			return num3;
		}

		// Writes a structure to the view at the given position.
		//
		// Exceptions:
		//   System.ArgumentException:
		//     The view does not support writing.
		//
		//   System.ArgumentOutOfRangeException:
		//     The position is negative.
		//     -or-There is insufficient space remaining in the view to write a structure of
		//     type T.
		public void WriteStructure<T>(long structurePosition, ref T structure) where T : struct
		{
			EnsureOpen();
			if (!canWrite) {
				throw new System.ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63003), wxfbbf.ohecwr(1329)));
			}
			long num = structurePosition;
			long num2 = wxfbbf.ohecwr(0);
			if (num < num2) {
				throw new System.ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62440), wxfbbf.ohecwr(1330)));
			}
			int num3 = Marshal.SizeOf(typeof(T));
			if (accessor.owdsih - structurePosition < num3) {
				throw new System.ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62226), wxfbbf.ohecwr(1331)));
			}
			System.IntPtr num4 = Marshal.AllocHGlobal(num3);
			try
			{
				Marshal.StructureToPtr(structure, num4, wxfbbf.ohecwr(1) != 0);
				accessor.sdqdgr(structurePosition, num4, num3);
			}
			finally
			{
				Marshal.FreeHGlobal(num4);
			}
		}

		#endregion

		// The underlying memory-mapped view accessor.
		private wxevpp accessor;
		// The current position in the view.
		private long position;
		// The position where the view begins.
		private long viewStart;
		// Whether the stream is open.
		private bool isOpen;
		// Whether the view supports reading.
		private bool canRead;
		// Whether the view supports writing.
		private bool canWrite;
	}
}
