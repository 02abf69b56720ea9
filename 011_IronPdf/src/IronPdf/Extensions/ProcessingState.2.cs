/*
 * Holds mutable state for one processing run: a result, a value stack, a text buffer, a position,
 * a limit, options and a source. The copy constructor shares the other state's Options and Source
 * objects and copies its Position and Limit. The copy gets a new empty Buffer and ValueStack, and
 * Result and IsComplete keep their defaults.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class ProcessingState
    {
        public object Result;
        public Stack ValueStack;
        public ywnhrd Source;
        public object Pending;
        public bool IsComplete;
        public bool IsActive;
        public int Position;
        public ywnhqy Options;
        public System.Text.StringBuilder Buffer;
        public int Limit;

        public ProcessingState()
        {
            Position = ywnjqh.llstbb(3933);
            Limit = ywnjqh.llstbb(306);
            Buffer = new System.Text.StringBuilder();
            IsActive = ywnjqh.llstbb(0) != 0;
            Options = new ywnhqy();
            ValueStack = new Stack();
            Source = ywnhrk.hkvwul();
        }

        public ProcessingState(ProcessingState other)
        {
            Position = ywnjqh.llstbb(3933);
            Limit = ywnjqh.llstbb(306);
            Options = other.Options;
            Buffer = new System.Text.StringBuilder();
            ValueStack = new Stack();
            IsActive = ywnjqh.llstbb(0) != 0;
            Pending = null;
            Source = other.Source;
            // These assignments overwrite the Limit and Position set above, so the copy ends with
            // the other state's values.
            Limit = other.Limit;
            Position = other.Position;
        }
    }
}
