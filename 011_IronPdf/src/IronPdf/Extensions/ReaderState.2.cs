/*
 * Holds the working state of a reader: a result value, a stack of scopes, options, a context, a
 * text buffer, and depth and buffer-size limits. The copy constructor takes Context, Options,
 * MaxDepth and BufferSize from the other state but starts with a new empty Scopes stack and
 * Buffer.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    internal class ReaderState
    {
        public object Value;
        public Stack Scopes;
        public lvmszs Options;
        public object Current;
        public bool Done;
        public bool Strict;
        public int MaxDepth = lvmxrj.dykfqh(1246);
        public lvmszn Context;
        public StringBuilder Buffer;
        public int BufferSize = lvmxrj.dykfqh(187);

        public ReaderState()
        {
            Buffer = new StringBuilder();
            Scopes = new Stack();
            Options = lvmszz.avgh();
            Context = new lvmszn();
            Strict = lvmxrj.dykfqh(0) != 0;
        }

        /// <summary>
        /// Done and Value are not copied, so they keep their defaults of false and null.
        /// </summary>
        public ReaderState(ReaderState other)
        {
            Context = other.Context;
            Scopes = new Stack();
            Strict = lvmxrj.dykfqh(0) != 0;
            Options = other.Options;
            Buffer = new StringBuilder();
            MaxDepth = other.MaxDepth;
            BufferSize = other.BufferSize;
            Current = null;
        }
    }
}
