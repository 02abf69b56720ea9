/*
 * Represents a rectangle as a fixed four-number array holding left, bottom, right and top. It also
 * offers accessors for the edges, the width, the height, and edges moved inward by a margin. The
 * constructor fills the array through the base class, and the overridden add and remove methods
 * refuse any later change, so the stored numbers stay equal to the four fields.
 */
namespace IronPdf.Extensions
{
  internal class pwwedp : pwwebc
  {
    private readonly float left;
    private readonly float bottom;
    private readonly float right;
    private readonly float top;

    public pwwedp(pwwdub rectangle)
      : this(rectangle.rnicun, rectangle.rnicum, rectangle.rnicuo, rectangle.rnicup, pwweyq.fcnweh(0))
    {
    }

    public pwwedp(float right, float top)
      : this(pwweyq.zls(12), pwweyq.zls(12), right, top, pwweyq.fcnweh(0))
    {
    }

    public pwwedp(pwwdub rectangle, int rotation)
      : this(rectangle.rnicun, rectangle.rnicum, rectangle.rnicuo, rectangle.rnicup, rotation)
    {
    }

    public pwwedp(float right, float top, int rotation)
      : this(pwweyq.zls(12), pwweyq.zls(12), right, top, rotation)
    {
    }

    public pwwedp(float left, float bottom, float right, float top)
      : this(left, bottom, right, top, pwweyq.fcnweh(0))
    {
    }

    public pwwedp(float left, float bottom, float right, float top, int rotation)
    {
      // For either of the two rotation values the axes trade places. For example, left 0, bottom
      // 10, right 200, top 300 is stored as left 10, bottom 0, right 300, top 200.
      if (rotation == pwweyq.fcnweh(59) || rotation == pwweyq.fcnweh(76))
      {
        this.left = bottom;
        this.bottom = left;
        this.top = right;
        this.right = top;
      }
      else
      {
        this.left = left;
        this.bottom = bottom;
        this.right = right;
        this.top = top;
      }
      // Calls base.uwbxmh directly, because this class's own overrides discard every addition.
      base.uwbxmh((pwwecx) new pwwecv(this.left));
      base.uwbxmh((pwwecx) new pwwecv(this.bottom));
      base.uwbxmh((pwwecx) new pwwecv(this.right));
      base.uwbxmh((pwwecx) new pwwecv(this.top));
    }

    /// <summary>
    /// Rejects every addition without changing the array and returns the result of fcnweh(0) != 0.
    /// </summary>
    public override bool uwbxmh(pwwecx wes)
    {
      return pwweyq.fcnweh(0) != 0;
    }

    public override bool uwbxmh(float[] wet)
    {
      return pwweyq.fcnweh(0) != 0;
    }

    public override bool uwbxmh(int[] weu)
    {
      return pwweyq.fcnweh(0) != 0;
    }

    /// <summary>
    /// Removal is ignored as well.
    /// </summary>
    public override void uwbxmg(pwwecx wew)
    {
    }

    /// <summary>
    /// Moves the bottom edge inward, so bottom 20 with margin 5 gives 25. ovurey adds the margin to
    /// left, while ovurez and ovurfa subtract it from right and top.
    /// </summary>
    public float ovurex(int margin)
    {
      return this.bottom + (float) margin;
    }

    public float ovurey(int margin)
    {
      return this.left + (float) margin;
    }

    public float ovurez(int margin)
    {
      return this.right - (float) margin;
    }

    public float ovurfa(int margin)
    {
      return this.top - (float) margin;
    }

    public float iblqpu
    {
      get
      {
        return this.bottom;
      }
    }

    /// <summary>
    /// Height as top minus bottom, so bottom 0 and top 792 give 792.
    /// </summary>
    public float iblqpv
    {
      get
      {
        return this.top - this.bottom;
      }
    }

    public float iblqpw
    {
      get
      {
        return this.left;
      }
    }

    public pwwdub AsRectangle
    {
      get
      {
        return new pwwdub(this.iblqpw, this.iblqpu, this.iblqpx, this.iblqpy);
      }
    }

    public float iblqpx
    {
      get
      {
        return this.right;
      }
    }

    /// <summary>
    /// Swaps the x and y values: the current bottom becomes left, left becomes bottom, top becomes
    /// right, and right becomes top. The new rectangle is built with rotation fcnweh(0).
    /// </summary>
    public pwwedp Rotated
    {
      get
      {
        return new pwwedp(this.bottom, this.left, this.top, this.right, pwweyq.fcnweh(0));
      }
    }

    public float iblqpy
    {
      get
      {
        return this.top;
      }
    }

    /// <summary>
    /// Width as right minus left, so left 10 and right 110 give 100.
    /// </summary>
    public float iblqpz
    {
      get
      {
        return this.right - this.left;
      }
    }
  }
}
