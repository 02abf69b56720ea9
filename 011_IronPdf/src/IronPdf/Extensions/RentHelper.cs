/*
 * Wraps a Memory<T> with an optional owner that Dispose releases. Built from plain memory, an
 * instance has no owner and CanSwap is false. Swap then copies the right memory into the left
 * instead of exchanging contents.
 */
using System;
using System.Buffers;

namespace IronPdf.Extensions
{
    internal partial struct RentHelper<T> : IDisposable
    {
        public RentHelper(Memory<T> memory)
        {
            Memory = memory;
            CanSwap = false;
            Owner = null;
        }

        public IMemoryOwner<T> Owner { get; private set; }

        public Memory<T> Memory { get; private set; }

        public bool CanSwap { get; }

        public Span<T> GetSpan() => Memory.Span;

        public void Clear() => Memory.Span.Clear();

        public static void Swap(ref RentHelper<T> left, ref RentHelper<T> right)
        {
            // Contents are exchanged only when both sides allow it.
            if (right.CanSwap && left.CanSwap)
            {
                SwapContents(ref left, ref right);
                return;
            }

            // When copying, the lengths must match exactly, otherwise InvalidOperationException is
            // thrown. The right side keeps its data.
            if (left.Memory.Length != right.Memory.Length)
                throw new InvalidOperationException(DotNetActivator.ToString(408819));

            right.Memory.CopyTo(left.Memory);
        }

        /// <summary>
        /// Without an owner this does nothing, and the wrapped memory stays the caller's to manage.
        /// </summary>
        public void Dispose() => Owner?.Dispose();
    }
}
