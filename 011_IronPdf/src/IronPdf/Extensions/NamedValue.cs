/*
 * Splits a source string at a separator character into a name and a value. The name is trimmed and
 * the value is parsed by seyqir.ttchls. The Name and Value setters both reset the text field to
 * null.
 */
namespace IronPdf.Extensions
{
  using System;
  internal sealed class NamedValue
  {
    private string name;
    private seyqir parsedValue;
    private string text;
    public string Name
    {
      set
      {
        name = value;
        text = null;
      }
    }
    public seyqir Value
    {
      get
      {
        return parsedValue;
      }
      set
      {
        parsedValue = value;
        text = null;
      }
    }
    /// <summary>
    /// Null input, empty input and input with no separator each throw. IndexOf finds the first
    /// separator, so any later separators stay in the value part. That value part goes to ttchls
    /// without being trimmed.
    /// </summary>
    public static NamedValue Parse(string source)
    {
      if (source == null)
      {
        throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 63580), seyvvw.vgnykc(1098)));
      }
      if (source.Length == 0)
      {
        throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("", 61983), seyvvw.vgnykc(1099)));
      }
      NamedValue result = new NamedValue();
      int separatorIndex = source.IndexOf((char)seyvvw.vgnykc(46));
      if (separatorIndex == -1)
      {
        throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("", 62634), seyvvw.vgnykc(1100)));
      }
      else
      {
        result.Name = source.Substring(seyvvw.vgnykc(0), separatorIndex).Trim();
        result.Value = seyqir.ttchls(source.Substring(separatorIndex + seyvvw.vgnykc(1)));
        return result;
      }
    }
    internal NamedValue()
    {
    }
  }
}
