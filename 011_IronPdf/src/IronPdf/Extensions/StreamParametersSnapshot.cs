/*
 * Keeps one value of struct type T at offset 0 of a map opened by name, read and written through
 * an ExtendedStream. Writes are serialized by a system Mutex named after the map plus "mutex". The
 * constructor only records the name and marshaled size, so Open must succeed before Value is used.
 * Close, or Dispose which calls it, disposes the stream and closes the mutex.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace IronPdf.Extensions
{
    /// <summary>Value of <typeparamref name="T"/> kept in a named map and guarded by a named mutex.</summary>
    internal sealed class StreamParametersSnapshot<T> : IDisposable where T : struct
    {
        private readonly int _size;

        private readonly string _name;

        private Mutex _mutex;

        private ExtendedStream _stream;

        public T Value
        {
            get
            {
                T result;
                // Reads the whole T from offset 0 without taking the mutex.
                _stream.Read(0, out result);
                return result;
            }
            set
            {
                // WaitOne blocks until the named mutex is free, and the finally releases it even
                // if the write throws.
                _mutex.WaitOne();
                try
                {
                    _stream.Write(0, ref value);
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }
        }

        /// <summary>Default constructor using map as <paramref name="name"/>.</summary>
        /// <param name="name"></param>
        public StreamParametersSnapshot(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            this._name = name;

            this._size = Marshal.SizeOf(typeof(T));
        }

        public void Dispose()
        {
            this.Close();

            GC.SuppressFinalize(this);
        }


        /// <summary>Open file stream with parameters</summary>
        public bool Open()
        {
            try
            {
                // Any exception while opening the map, creating the stream or creating the mutex
                // is caught and reported as false.
                StreamParametersSnapshot snapshot = StreamParametersSnapshot.OpenMap(this._name, this._size);

                this._stream = new ExtendedStream(snapshot);

                this._mutex = new Mutex(false, this._name + "mutex");

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Close the stream closing all the handles.</summary>
        public void Close()
        {
            // The null checks let Close run when Open was never called or failed before setting
            // these fields.
            if (this._stream != null)
            {
                this._stream.Dispose();
            }

            if (_mutex != null)
            {
                this._mutex.Close();
            }
        }
    }
}
