/*
 * A mutable integer width and height built on kblige. It compares by value and exposes its sides
 * as doubles through vcxinw and vcxinv. The ywlwaz override takes doubles and rounds each up, so
 * the stored size never falls short of the requested one.
 */
using System;
using ns17;

namespace IronPdf.Extensions;

internal class IntegerSize : kblige
{
    public IntegerSize()
        : this(kbljmm.ohbdnm(0), kbljmm.ohbdnm(0))
    {
    }

    public IntegerSize(IntegerSize other)
        : this(other.Width, other.Height)
    {
    }

    public IntegerSize(int width, int height)
    {
        Width = width;
        Height = height;
    }

    public override bool Equals(object obj)
    {
        IntegerSize other = obj as IntegerSize;
        if (other == null)
        {
            // A null argument, or one that is not an IntegerSize, takes this early return.
            return kbljmm.ohbdnm(0) != 0;
        }

        if (Width != other.Width)
        {
            return kbljmm.ohbdnm(0) != 0;
        }

        return Height == other.Height;
    }

    public override int GetHashCode()
    {
        int num = Width + Height;
        // Width is added to a term built from the sum, so swapped sizes such as (3,5) and (5,3)
        // hash differently. The sides are settable, so changing a size that is already a hash key
        // changes its hash.
        return num * (num + kbljmm.ohbdnm(1)) / kbljmm.ohbdnm(5) + Width;
    }

    public override void ywlwaz(double width, double height)
    {
        // Math.Ceiling rounds toward positive infinity, e.g. 10.2 becomes 11 and -1.5 becomes -1.
        Width = (int)Math.Ceiling(width);
        Height = (int)Math.Ceiling(height);
    }

    public void SetSize(int width, int height)
    {
        Width = width;
        Height = height;
    }

    public override string ToString()
    {
        return string.Format(kbljmn.uemyro("", 63391), GetType().Name, Width, Height);
    }

    public int Height
    {
        set
        {
            mvjmdn = value;
        }
        get
        {
            return mvjmdn;
        }
    }

    public override double vcxinv => Height;

    public IntegerSize Dimensions
    {
        get
        {
            // Returns a new copy, so changing the result leaves this instance as it was.
            return new IntegerSize(Width, Height);
        }
        set
        {
            SetSize(value.Width, value.Height);
        }
    }

    public int Width
    {
        set
        {
            mvjmdo = value;
        }
        get
        {
            return mvjmdo;
        }
    }

    public override double vcxinw => Width;
}
