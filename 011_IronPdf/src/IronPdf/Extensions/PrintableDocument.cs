/*
 * Abstract printable document: subclasses implement Print, and callers set public delegate fields
 * for page-range queries and completion.
 */
namespace IronPdf.Extensions
{
    internal abstract class PrintableDocument
    {
        public delegate void PrintDone();

        public delegate bool PrintHandler(PrintPageInfo[] pageEventData);

        /// <summary>
        /// Plain delegate fields, not events, so assigning one replaces any earlier handler.
        /// </summary>
        public PrintHandler QueryPrintRange;

        public PrintDone OnPrintDone;

        public abstract void Print();

        protected PrintableDocument()
        {
        }
    }
}
