using System;

namespace IronPdf.Extensions;

/// <summary>
///     Specifies the <see cref="T:System.Int64" /> range constraint for a property value.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
internal sealed class jelly_range_attribute : jelly_validation_attribute
{
    private bool strict;

    /// <summary>
    /// These starting bounds must keep the minimum at or below the maximum, because each setter
    /// checks against the other bound's current value.
    /// </summary>
    private long maximum = constant_pool.Int64(88);

    private long minimum = constant_pool.Int64(5);

    /// <summary>
    ///     Gets the validator for the range.
    /// </summary>
    public override jelly_validation Validator => new jelly_range(minimum, maximum, Strict);

    /// <summary>
    ///     Gets or sets the minimum of the field value.
    /// </summary>
    /// <value>The minimum.</value>
    public long Minimum
    {
        get { return minimum; }

        set
        {
            // Setting Minimum above the current Maximum throws, so when raising both bounds, set
            // Maximum first.
            if (maximum < value)
            {
                throw new ArgumentOutOfRangeException(string_pool.Get(659439), jelly_message.InvalidRange);
            }

            minimum = value;
        }
    }

    /// <summary>
    ///     Gets or sets the maximum of the field value.
    /// </summary>
    /// <value>The maximum.</value>
    public long Maximum
    {
        get { return maximum; }

        set
        {
            // Setting Maximum below the current Minimum throws, so when lowering both bounds, set
            // Minimum first.
            if (minimum > value)
            {
                throw new ArgumentOutOfRangeException(string_pool.Get(659349), jelly_message.InvalidRange);
            }

            maximum = value;
        }
    }

    /// <summary>
    ///     Gets or sets the mode flag passed to the range validator.
    /// </summary>
    public bool Strict
    {
        get { return strict; }

        set { strict = value; }
    }
}
