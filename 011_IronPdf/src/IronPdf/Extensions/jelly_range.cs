using System;

namespace IronPdf.Extensions;

/// <summary>
///     Validates that an <see cref="T:System.Int64" /> value lies within a range.
/// </summary>
internal sealed class jelly_range : jelly_validation
{
    private readonly RangeMode mode;

    private readonly long maximum;

    private readonly long minimum;

    private readonly long step;

    /// <summary>
    ///     Initializes a new instance of the <see cref="jelly_range" /> class.
    /// </summary>
    public jelly_range(long minimum, long maximum)
       : this(minimum, maximum, constant_pool.Int32(0) != 0, (long)constant_pool.Int32(2))
    {
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="jelly_range" /> class.
    /// </summary>
    public jelly_range(long minimum, long maximum, bool strict)
       : this(minimum, maximum, strict, (long)constant_pool.Int32(2))
    {
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="jelly_range" /> class.
    /// </summary>
    public jelly_range(long minimum, long maximum, bool strict, long step)
    {
        // A zero or negative step is rejected before any field is set, so a failed construction
        // leaves no partly built validator.
        if (step <= constant_pool.Int32(0))
        {
            throw new ArgumentOutOfRangeException(string_pool.Get(659443));
        }

        // Equal bounds are accepted, which allows a range that holds a single value.
        if (minimum > maximum)
        {
            throw new ArgumentOutOfRangeException(string_pool.Get(659430), jelly_message.InvalidRange);
        }

        this.minimum = minimum;

        this.maximum = maximum;

        this.step = step;

        // The strict flag is stored as the mode, and Validate reads it back by comparing against
        // the same pooled value used here, so both places must change together.
        mode = (RangeMode)(strict
            ? constant_pool.Int32(2)
            : constant_pool.Int32(0));
    }

    /// <summary>
    ///     Determines whether values of the specified type can be validated.
    /// </summary>
    public override bool CanValidate(Type type)
    {
        // Only an exact long type matches; other integer types are not widened to it.
        return type == typeof(long);
    }

    /// <inheritdoc />
    public override void Validate(object value)
    {
        // The value is checked for type before the cast below, which would otherwise throw on a
        // non-long value.
        jelly_guard.InvalidInput(value, typeof(long));
        // The bounds, step and strict flag are all passed in one call, so every rule is applied in
        // the same place.
        jelly_guard.OutOfRange<long>((long)value, minimum, maximum, step, (int)mode == constant_pool.Int32(2));
    }

    private enum RangeMode
    {
        Default = 0,
        Strict = 1
    }
}
