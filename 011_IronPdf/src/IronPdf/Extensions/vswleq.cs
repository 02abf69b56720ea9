/*
 * Shares one struct value of type T between processes under a common name. erttvf opens a memory
 * block sized to T, a companion named mutex and a vswleo view. uqmtwq reads or writes the value
 * through that view, and erttvg or Dispose releases both.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class vswleq<T> : IDisposable where T : struct
    {
        public vswleq(string name)
        {
            if ((name == null ? vswqqf.ymnhmm(0) : vswqqf.ymnhmm(1)) == 0) throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58555), vswqqf.ymnhmm(1675)));
            this.name = name;
            // Marshal.SizeOf gives the unmanaged size of T, which sets the size of the shared
            // block.
            size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(T));
        }

        public void Dispose()
        {
            erttvg();
            GC.SuppressFinalize(this);
        }

        public bool erttvf()
        {
            try
            {
                // Any exception returns a failure flag instead of throwing; mutex or view may then
                // be null, so uqmtwq must not be used after a failed open.
                var memory = vswlen.rstnjz(name, size);
                mutex = new System.Threading.Mutex((vswqqf.ymnhmm(0) != 0), name + vswlnh.clrklj(vswqqi.ymnhmw("", 57388), vswqqf.ymnhmm(1676)));
                view = new vswleo(memory);
                return (vswqqf.ymnhmm(1) != 0);
            }
            catch
            {
                return (vswqqf.ymnhmm(0) != 0);
            }
        }

        public void erttvg()
        {
            // Each resource is released only if it was created, so this also works after a failed
            // erttvf.
            var currentView = view;
            if ((currentView != null ? vswqqf.ymnhmm(0) : vswqqf.ymnhmm(1)) == 0) view.Dispose();
            if ((mutex != null ? vswqqf.ymnhmm(0) : vswqqf.ymnhmm(1)) == 0) mutex.Close();
        }

        public T uqmtwq
        {
            get
            {
                // Only the setter takes the mutex; reads go straight to the view.
                T value;
                view.ucwhdr(vswqqf.ymnhmm(0), out value);
                return value;
            }
            set
            {
                // Writers in every process using the same name share this mutex, and the finally
                // releases it if the write throws.
                mutex.WaitOne();
                try
                {
                    view.ucwhds(vswqqf.ymnhmm(0), ref value);
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
        }

        private readonly int size;
        private readonly string name;
        private System.Threading.Mutex mutex;
        private vswleo view;
    }
}
