namespace IronPdf.Extensions;

using System;

/// <summary>
/// Base class for all Size
/// </summary>
internal abstract class SizeBase : ICloneable
{
    public object Clone()
    {
        throw new Exception(mumfwt.eyypbu("Unable to scale any dimensions.\\nUse Convert(double).", 63257));
    }

    /// <summary>
    /// Takes over both dimensions of the given size.
    /// </summary>
    public SizeBase Dimensions 
    {
        set{SetDimensions(value.FirstDimension, value.SecondDimension);}
    }

    /// <summary>
    /// Sets both dimensions.
    /// </summary>
    public abstract void SetDimensions(double first, double second);

    /// <summary>
    /// The second dimension.
    /// </summary>
    public abstract double SecondDimension
    {
        get;
    }

    /// <summary>
    /// The first dimension.
    /// </summary>
    public abstract double FirstDimension
    {
        get;
    }
}
