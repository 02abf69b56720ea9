using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
	// Shares a single structure value through a named memory-mapped file,
	// guarding writes with a named mutex.
	internal sealed class SharedMemory<T> : System.IDisposable where T : struct
	{
		// Creates a wrapper for the named memory-mapped file.
		//
		// Exceptions:
		//   System.ArgumentNullException:
		//     The name is null.
		public SharedMemory(string name)
		{
			if (name == null) {
				throw new System.ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62213), wxfbbf.ohecwr(1334)));
			}
			this.name = name;
			structureSize = Marshal.SizeOf(typeof(T));
		}

		// Dispose of resources used by the wrapper.
		public void Dispose()
		{
			Close();
			System.GC.SuppressFinalize(this);
		}

		// Attempts to open the memory-mapped file and its mutex.
		public bool TryCreate()
		{
			try {
				wxevpp accessor = wxevpp.sdqdgo(name, structureSize);
				stream = new SharedMemoryViewStream(accessor);
				mutex = new System.Threading.Mutex(wxfbbf.ohecwr(0) != 0, string.Concat(name, wxevyi.bawrqv(wxfbbi.ohecxb("", 61909), wxfbbf.ohecwr(1335))));
				return wxfbbf.ohecwr(1) != 0;
			}
			catch {
				return wxfbbf.ohecwr(0) != 0;
			}
		}

		public void Close()
		{
			if (stream != null) {
				stream.Dispose();
			}
			if (mutex != null) {
				mutex.Close();
			}
		}

		public T Value
		{
			get {
				int num = 0;
				stream.ReadStructure<T>((long)num, out var structure);
				return structure;
			}

			set {
				int num = 0;
				mutex.WaitOne();
				try {
					stream.WriteStructure((long)num, ref value);
				}
				finally {
					mutex.ReleaseMutex();
				}
			}
		}
		private readonly int structureSize;
		private readonly string name;
		private System.Threading.Mutex mutex;
		private SharedMemoryViewStream stream;
	}
}
