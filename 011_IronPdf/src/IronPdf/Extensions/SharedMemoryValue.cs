/*
 * Exposes one value of the struct type T, stored in a fixed-size view that Open attaches to by
 * name. Open must succeed before Value is used; otherwise the null fields make Value throw. Writes
 * are serialized through a named system mutex whose name extends the same name, while reads take
 * no lock. Close releases whichever of the accessor and mutex were created.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using gpdp;

namespace IronPdf.Extensions
{
    internal sealed class SharedMemoryValue<T> : IDisposable where T : struct
    {
        private readonly int size;
        private readonly string name;

        private Mutex mutex;

        private seyqkg accessor;

        public SharedMemoryValue(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 63199), seyvvw.vgnykc(1682)));
            }
            this.name = name;
            // Unmanaged size of T, for example 4 for int or 8 for long; this is the length passed
            // when opening the view.
            this.size = Marshal.SizeOf(typeof(T));
        }

        public void Dispose()
        {
            this.Close();
            GC.SuppressFinalize((object)this);
        }

        public bool Open()
        {
            try
            {
                seyqkf view = seyqkf.srctcr(name, size);
                mutex = new Mutex(false, name + seyqsz.gukloc(seyvvz.vgnykm("", 58685), seyvvw.vgnykc(1683)));
                accessor = new seyqkg(view);
            }
            catch
            {
                // Any failure yields false, even one after the mutex was created; Close still
                // copes because it checks each field for null.
                return false;
            }
            return true;
        }

        public void Close()
        {
            if (accessor != null)
            {
                accessor.Dispose();
            }
            if (mutex != null)
            {
                mutex.Close();
            }
        }

        public T Value
        {
            get
            {
                accessor.piwcfr<T>(0, out T result);
                return result;
            }
            set
            {
                mutex.WaitOne();
                try
                {
                    accessor.piwcfs<T>(0, ref value);
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
        }
    }
}
