using System;

#pragma warning disable

namespace IronPdf.Extensions;

/// <summary>
///     An immutable range described by a start and an end offset.
/// </summary>
[ofoumk]
internal readonly struct OffsetRange : IEquatable<OffsetRange>
{
    private readonly int _start;
    private readonly int _end;

    /// <summary>
    ///     Initializes a new instance of the <see cref="OffsetRange" /> struct.
    /// </summary>
    public OffsetRange(int start, int end)
    {
        _start = start;
        _end = end;
    }

    /// <summary>
    ///     Gets the start offset.
    /// </summary>
    public int Start
    {
        [ofoumk]
        get => _start;
    }

    /// <summary>
    ///     Gets the end offset.
    /// </summary>
    public int End
    {
        [ofoumk]
        get => _end;
    }

    /// <summary>
    ///     Gets the distance between the start and the end.
    /// </summary>
    public int Length => End - Start;

    /// <summary>
    ///     Equality operator.
    /// </summary>
    public static bool operator ==(
        OffsetRange left,
        OffsetRange right)
    {
        return left.Equals(right);
    }

    /// <summary>
    ///     Inequality operator.
    /// </summary>
    public static bool operator !=(
        OffsetRange left,
        OffsetRange right)
    {
        return !left.Equals(right);
    }

    /// <summary>
    ///     Produces a textual representation of the object.
    /// </summary>
    public override string ToString()
    {
        return string.Format(ofoxdf.ryfcoj(438328), Start, End);
    }

    /// <summary>
    ///     Provides a copy whose start is moved by <paramref name="offset" />.
    /// </summary>
    public OffsetRange Shift(int offset)
    {
        // Only the start moves, so the length shrinks by offset: (2, 10) shifted by 3 gives (5,
        // 10), length 5.
        return new OffsetRange(Start + offset, End);
    }

    /// <summary>
    ///     Provides a copy that starts <paramref name="offset" /> further and spans <paramref name="width" />.
    /// </summary>
    public OffsetRange Shift(int offset, int width)
    {
        // Both ends follow the new start: (2, 10) with offset 3 and width 4 gives (5, 9).
        return new OffsetRange(Start + offset, Start + offset + width);
    }

    /// <summary>
    ///     Compares this object to another.
    /// </summary>
    public bool Equals(
        OffsetRange other)
    {
        // Two ranges are equal only when both start and end match; length alone does not decide
        // it.
        if (Start == other.Start)
            return End == other.End;
        return false;
    }

    /// <summary>
    ///     Compares this object to another.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
            return false;
        if (!(obj is OffsetRange))
            return false;
        OffsetRange other = (OffsetRange)obj;
        return Equals(other);
    }

    /// <summary>
    ///     Gets the hash code for this object.
    /// </summary>
    public override int GetHashCode()
    {
        // Hashes the same two fields that Equals compares, so equal ranges hash alike.
        return ofoumn.snwigq<int, int>(Start, End);
    }
}
