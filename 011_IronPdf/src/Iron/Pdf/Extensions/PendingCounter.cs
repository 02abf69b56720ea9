/*
 * Keeps an integer count that several threads change through atomic increments and decrements and
 * read with a volatile read; LibraryContext uses it for jobs holding a slot.
 */
namespace Iron.Pdf.Extensions
{
    internal class PendingCounter
    {
        private int _count;

        public void Increment()
        {
            System.Threading.Interlocked.Increment(ref _count);
        }

        public void Decrement()
        {
            System.Threading.Interlocked.Decrement(ref _count);
        }

        public int Current()
        {
            return System.Threading.Volatile.Read(ref _count);
        }
    }
}
