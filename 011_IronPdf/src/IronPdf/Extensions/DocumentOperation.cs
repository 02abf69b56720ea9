/*
 * Abstract operation whose subclasses implement Execute, with public Validate and Completed
 * delegate fields that callers assign.
 */
namespace IronPdf.Extensions {
    internal abstract class DocumentOperation {
        /// <summary>
        /// Null until a caller assigns it; this base class never invokes it.
        /// </summary>
        public DocumentOperation.ValidateHandler Validate;
        public DocumentOperation.CompletedHandler Completed;
        public abstract void Execute();
        /// <summary>
        /// Takes an array of ywneoa items and returns a bool verdict.
        /// </summary>
        public delegate bool ValidateHandler(ywneoa[] items);
        public delegate void CompletedHandler();
    }
}
