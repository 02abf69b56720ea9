/*
 * Holds mutable parser state: current and pending values, a value stack, a text buffer, flags and
 * numeric limits. The copy constructor builds a new state from an existing one, sharing its
 * context and settings but starting with an empty buffer and stack.
 */
using System;
using System.Collections;
using System.Text;
namespace IronPdf.Extensions
{
    internal sealed class ParserState
    {
        public object CurrentValue;
        public Stack ValueStack;
        public tommld Settings;
        public object PendingValue;
        public bool IsFinished;
        public bool IsActive;
        public int Limit;
        public tommky Context;
        public StringBuilder Buffer;
        public int Capacity;
        public ParserState()
        {
            this.Limit = 0xE74;
            this.Capacity = 0xDF;
            this.Buffer = new StringBuilder();
            this.Context = new tommky();
            this.IsActive = false;
            this.ValueStack = new Stack();
            this.Settings = tommlk.xaefxp();
        }
        /// <summary>
        /// Context and Settings are shared by reference with other, so changes through either state
        /// show in both; CurrentValue and IsFinished keep their defaults.
        /// </summary>
        public ParserState(ParserState other)
        {
            this.Limit = 0xE74;
            this.Capacity = 0xDF;
            this.Context = other.Context;
            this.Buffer = new StringBuilder();
            this.ValueStack = new Stack();
            this.IsActive = false;
            this.PendingValue = null;
            this.Settings = other.Settings;
            // Overwrites the defaults assigned above, so the new state takes other's Limit and
            // Capacity.
            this.Limit = other.Limit;
            this.Capacity = other.Capacity;
        }
    }
}
