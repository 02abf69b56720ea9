namespace IronPdf.Extensions;

using System;

/// <summary>Stores integer width and height.</summary>
internal sealed class IntegerSize : SizeBase
{
    // Fields
    private int width;
    private int height;

    // Constructors

    /// <summary>Initializes a new empty instance.</summary>
    public IntegerSize()
        : this(mumfwq.eyypbk(0), mumfwq.eyypbk(0))
    {
    }

    /// <summary>Initializes a new instance from the specified existing size.</summary>
    public IntegerSize(IntegerSize size)
        : this(size.Width, size.Height)
    {
    }

    /// <summary>Initializes a new instance from the specified dimensions.</summary>
    public IntegerSize(int width, int height)
    {
        Width = width;
        Height = height;
    }

    public void SetSize(int width, int height)
    {
        Width = width;
        Height = height;
    }


    /// <summary>Tests to see whether the specified object is a size with the same dimensions as this size.</summary>
    public override bool Equals(object obj)
    {
        return (obj is IntegerSize && ((IntegerSize) obj).Width == Width && ((IntegerSize) obj).Height == Height);
    }

    /// <summary>Returns a hash code for this size.</summary>
    public override int GetHashCode()
    {
        int sum = Width + Height;

        return (sum * (sum + mumfwq.eyypbk(1))) / mumfwq.eyypbk(6) + Width;
    }


    /// <summary>
    /// Sets the width and height, rounding each up to a whole number.
    /// </summary>
    public override void SetDimensions(double first, double second)
    {
        Width = (int)Math.Ceiling(first);
        Height = (int)Math.Ceiling(second);
    }

    /// <summary>Converts this size to a human-readable string.</summary>
    public override string ToString()
    {
        return 
            $"{GetType().Name} jsnway={{Width={Width}, Height={Height}}}";
    }

    /// <summary>Gets or sets the vertical component of the size.</summary>
    public int Height
    {
        get { return height; }
        set { height = value; }
    }

    /// <summary>Gets the height.</summary>    
    public override double SecondDimension
    {
        get { return Height; }
    }

    /// <summary>Gets a copy of this size, or sets both dimensions from another size.</summary>
    public IntegerSize Size
    {
        get
        {
            return new IntegerSize(Width, Height);
        }
        set
        {
            SetSize(value.Width, value.Height);
        }
    }

    /// <summary>Gets or sets the horizontal component of the size.</summary>
    public int Width
    {
        get { return width; }
        set { width = value; }
    }

    /// <summary>Gets the width.</summary>    
    public override double FirstDimension
    {
        get { return Width; }
    }
}
