/*
 * Bundles the mutable state of one JSON parse: a stack of expected delimiters, a reader, the
 * current object, property and element flags, a token value, a text buffer, a depth limit and a
 * position.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    class JsonParseState
    {

        // Fields
        public object CustomState;
        public Stack ExpectedDelimeters;
        public JsonReader Reader;
        public object CurrentObject;
        public bool IsProperty;
        public bool IsElement;

        public int MaxDepth = 1000;

        public JsonTokenValue Value;
        public StringBuilder Text = new StringBuilder();
        public int Position = 186;

        // Constructors
        public JsonParseState()
        {
            ExpectedDelimeters = new Stack();
            Reader = JsonReaderFactory.Create();
            IsElement = false;
            Value = new JsonTokenValue();
        }

        /// <summary>
        /// Carries over the reader, token value, depth limit and position from the given state,
        /// while the delimiter stack, text buffer and current object start empty.
        /// </summary>
        public JsonParseState(JsonParseState state)
        {
            Value = state.Value;
            CurrentObject = null;
            ExpectedDelimeters = new Stack();
            IsElement = false;
            Reader = state.Reader;
            MaxDepth = state.MaxDepth;
            Position = state.Position;
            Text = new StringBuilder();
        }
    }
}
