using System;

#pragma warning disable

namespace IronPdf.Extensions;

/// <summary>
///     Holds a block of memory together with the handle that keeps it alive.
/// </summary>
internal struct OwnedBuffer<T> : IDisposable
{
    private ofowgu<T> _handle;
    private ofowft<T> _memory;
    private readonly bool _ownsMemory;

    /// <summary>
    ///     Initializes a new instance of the <see cref="OwnedBuffer{T}" /> struct over existing memory.
    /// </summary>
    public OwnedBuffer(ofowft<T> memory)
    {
        // A buffer built here has no handle and never owns its memory, so Dispose releases nothing
        // and CopyOrSwap always copies into it.
        _memory = memory;
        _handle = null;
        _ownsMemory = false;
    }

    /// <summary>
    ///     Gets the handle that keeps the memory alive.
    /// </summary>
    public ofowgu<T> Handle
    {
        [ofoumk] get => _handle;
        private set => _handle = value;
    }

    /// <summary>
    ///     Gets the memory held by this buffer.
    /// </summary>
    public ofowft<T> Memory
    {
        [ofoumk] get => _memory;
        private set => _memory = value;
    }

    /// <summary>
    ///     Gets a value indicating whether this buffer owns its memory.
    /// </summary>
    public bool OwnsMemory
    {
        [ofoumk] get => _ownsMemory;
    }

    /// <summary>
    ///     Gets a span over the memory.
    /// </summary>
    public ofowfy<T> GetSpan() => Memory.sckwru;

    /// <summary>
    ///     Clears the contents of the memory.
    /// </summary>
    public void Clear()
    {
        ofowfy<T> span = Memory.sckwru;
        span.axlw();
    }

    /// <summary>
    ///     Swaps both buffers when both own their memory; otherwise copies the source into the target.
    /// </summary>
    public static void CopyOrSwap(ref OwnedBuffer<T> target, ref OwnedBuffer<T> source)
    {
        // Swapping moves ownership without copying; both handles stay alive and each is disposed
        // by whichever buffer ends up holding it.
        if (source.OwnsMemory && target.OwnsMemory)
        {
            Swap(ref target, ref source);
            return;
        }

        // Throws when the two spans differ, so a copy is done only after this check passes.
        if (target.Memory.sckwru != source.Memory.sckwru)
            throw new InvalidOperationException(ofoxdf.ryfcoj(438522));

        source.Memory.pkiyaf(target.Memory);
    }

    /// <summary>
    ///     Releases the handle, if any.
    /// </summary>
    public void Dispose()
    {
        ofowgu<T> handle = Handle;
        if (handle == null)
            return;
        ((IDisposable)handle).Dispose();
    }

    /// <summary>
    /// Handle and memory move together so each buffer keeps the handle that matches its memory; the
    /// ownership flag itself is readonly and stays put.
    /// </summary>
    private static void Swap(ref OwnedBuffer<T> first, ref OwnedBuffer<T> second)
    {
        ofowgu<T> handle = first.Handle;
        first.Handle = second.Handle;
        second.Handle = handle;
        ofowft<T> memory = first.Memory;
        first.Memory = second.Memory;
        second.Memory = memory;
    }
}
