/*
 * Abstract handler base: subclasses implement Execute, and callers may assign the Filter and
 * Notify delegate fields.
 */
namespace IronPdf.Extensions
{
    abstract class ItemHandler
    {
        public ItemFilter Filter;
        public Notification Notify;

        public abstract void Execute();

        public delegate bool ItemFilter(ofoptt[] items);

        public delegate void Notification();
    }
}
