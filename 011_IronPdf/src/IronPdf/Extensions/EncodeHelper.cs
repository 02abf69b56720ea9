namespace IronPdf.Extensions {
    /// <summary>
    /// Holds the mutable state of one encoding pass: an output buffer, a stack, and context and
    /// settings objects.
    /// </summary>
    internal sealed class EncodeState {
        public object Current;
        public System.Collections.Stack Stack;
        public oqlfuw Settings;
        public object Pending;
        public bool IsOpen;
        public bool IsEscaped;
        public int Limit;
        public oqlfur Context;
        public System.Text.StringBuilder Buffer;
        public int Depth;
        /// <summary>
        /// A fresh state starts with an empty buffer and stack and its own new context, with Limit
        /// and Depth taken from oqlkwl.mkhgyn lookups.
        /// </summary>
        public EncodeState() {
            Limit = oqlkwl.mkhgyn(1247);
            Depth = oqlkwl.mkhgyn(186);
            Buffer = new System.Text.StringBuilder();
            Context = new oqlfur();
            Settings = oqlfvd.jkooif();
            Stack = new System.Collections.Stack();
            IsEscaped = oqlkwl.mkhgyn(0) != 0;
        }
        /// <summary>
        /// The child shares Context and Settings with other by reference but gets its own empty
        /// Stack and Buffer and no Pending value.
        /// </summary>
        public EncodeState(EncodeState other) {
            Limit = oqlkwl.mkhgyn(1247);
            Depth = oqlkwl.mkhgyn(186);
            Context = other.Context;
            Settings = other.Settings;
            Pending = null;
            Stack = new System.Collections.Stack();
            // These assignments replace the values set above, so Depth and Limit end up copied
            // from other.
            Depth = other.Depth;
            Limit = other.Limit;
            IsEscaped = oqlkwl.mkhgyn(0) != 0;
            Buffer = new System.Text.StringBuilder();
        }
    }
    /// <summary>
    /// Integer status codes: Invalid is the only negative one, and the rest run from Initial (0)
    /// through Started and Escaped to Finished (3).
    /// </summary>
    internal sealed class EncodeStatus {
        public const int Started = 1;
        public const int Finished = 3;
        public const int Initial = 0;
        public const int Escaped = 2;
        public const int Invalid = -1;
        public EncodeStatus() {
        }
    }
}
