/*
 * Provides type tests on ofotnw values, plus one helper that unwraps nested ofotsd values by
 * repeatedly following qxsmqt.
 */
namespace IronPdf.Extensions
{
  internal static partial class ofopro
  {
    /// <summary>
    /// Recurses until nuyjnq fails: each step casts to ofotsd and unwraps qxsmqt, so the result is
    /// the innermost value reached. Null, or a value failing nuyjnq, comes back unchanged.
    /// </summary>
    public static ofotnw nuyjnh(this ofotnw value)
    {
      if (value != null && nuyjnq(value))
      {
        return ((ofotsd)value).qxsmqt.nuyjnh();
      }
      return value;
    }

    /// <summary>
    /// A null value yields false, since an is test never matches null; the same holds for every
    /// type test below.
    /// </summary>
    public static bool atvj(this ofotnw value)
    {
      if (value is ofotnk)
        return true;
      return false;
    }

    public static bool nuyjnk(this ofotnw value)
    {
      if (value is ofotnz)
        return true;
      return false;
    }

    public static bool nuyjnm(this ofotnw value)
    {
      if (value is ofotod)
        return true;
      return false;
    }

    public static bool nuyjnn(this ofotnw value)
    {
      if (value is ofotof)
        return true;
      return false;
    }

    public static bool nuyjno(this ofotnw value)
    {
      if (value is ofotnj)
        return true;
      return false;
    }

    public static bool nuyjnp(this ofotnw value)
    {
      if (value is ofoton)
        return true;
      return false;
    }

    public static bool nuyjnr(this ofotnw value)
    {
      if (value is ofotop)
      {
        return true;
      }
      return false;
    }
  }
}
