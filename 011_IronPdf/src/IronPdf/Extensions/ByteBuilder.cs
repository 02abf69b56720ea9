/*
 * Holds a byte buffer and a read position; Initialize swaps in a new buffer, rewinds to zero, and
 * returns this builder as its subclass type.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class ByteBuilder
    {
        byte[] _buffer;
        int _readHead;

        internal ByteBuilder(byte[] buffer)
        {
            Buffer = buffer;
        }

        internal byte[] Buffer { get => _buffer; private set => _buffer = value; }
        internal virtual int ReadHead { get => _readHead; set => _readHead = value; }

        protected T Initialize<T>(byte[] buffer) where T : ByteBuilder
        {
            this.Buffer = buffer;
            this.ReadHead = 0;
            // The as cast yields null when this instance is not a T.
            return this as T;
        }
    }
}
