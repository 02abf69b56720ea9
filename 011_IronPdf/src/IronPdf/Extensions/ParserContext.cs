/*
 * Holds the mutable state of one parse; the copy constructor derives a fresh context that keeps
 * the source's settings.
 */
namespace IronPdf.Extensions
{
    internal class ParserContext
    {
        public object Current;
        public System.Collections.Stack Stack;
        public newzxe Options;
        public object Pending;
        public bool Completed;
        public bool Suspended;
        public int Capacity = 1319;
        public newzwz Tracker;
        public System.Text.StringBuilder Buffer = new System.Text.StringBuilder();
        public int Limit = 186;
        public ParserContext()
        {
            Stack = new System.Collections.Stack();
            Options = newzxl.ynb();
            Suspended = false;
            Tracker = new newzwz();
        }
        /// <summary>
        /// Tracker and Options are shared by reference and Capacity and Limit are copied, while
        /// Stack and Buffer start empty and Current, Pending and Completed stay unset.
        /// </summary>
        public ParserContext(ParserContext source)
        {
            Tracker = source.Tracker;
            Pending = null;
            Capacity = source.Capacity;
            Options = source.Options;
            Stack = new System.Collections.Stack();
            Options = source.Options;
            Suspended = false;
            Limit = source.Limit;
            Buffer = new System.Text.StringBuilder();
        }
    }
}
