/*
 * Base class for owners of a block of T: derived classes supply GetSpan, Pin, Unpin and
 * Dispose(bool), and the base wraps itself in oqljwj memory objects sized from the span or from
 * given ranges. Disposal through IDisposable follows the standard disposing pattern.
 */
using System;
using System.Runtime.CompilerServices;


namespace IronPdf.Extensions
{
    internal abstract class MemoryOwnerBase<T> : oqljxl<T>, IDisposable, oqljxk
    {
        public virtual oqljwj<T> Memory
        {
            get
            {
                // A new oqljwj is built on each read, with its length taken from the current
                // span's tbgjih.
                return new oqljwj<T>(this, this.GetSpan().tbgjih);
            }
        }

        public abstract oqljwo<T> GetSpan();

        public abstract PinnedHandle Pin(int elementIndex = 0);

        public abstract void Unpin();

        protected abstract void Dispose(bool disposing);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected oqljwj<T> CreateMemory(int length)
        {
            return new oqljwj<T>(this, length);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected oqljwj<T> CreateMemory(int start, int length)
        {
            return new oqljwj<T>(this, start, length);
        }

        protected internal virtual bool TryGetArray(out ArraySegment<T> segment)
        {
            // By default no array is exposed; derived owners may override this to return one.
            segment = default(ArraySegment<T>);
            return false;
        }

        void IDisposable.Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed because Dispose(true) has already done the cleanup.
            GC.SuppressFinalize(this);
        }
    }
}
