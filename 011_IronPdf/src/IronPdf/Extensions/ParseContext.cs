/*
 * Holds parse state in public mutable fields, with no methods or checks.
 */
namespace IronPdf.Extensions
{
    internal sealed class ParseContext
    {
        public object CurrentValue;
        /// <summary>
        /// Non-generic, so popped items come back as object.
        /// </summary>
        public System.Collections.Stack Values;
        public wxezcb Options;
        public object PendingValue;
        public bool IsComplete;
        public bool IsActive;
        public int Limit;
        public wxezbw Output;
        public System.Text.StringBuilder Text;
        public int Position;
    }
}
