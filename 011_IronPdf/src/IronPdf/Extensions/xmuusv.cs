/*
 * Assembly-level attribute that holds two strings given at construction and exposes them read-only
 * as jflyfb and jflyfc; it may be applied more than once to an assembly.
 */
using System;

namespace IronPdf.Extensions
{
  [AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = true)]
  internal sealed class xmuusv : Attribute
  {
    private readonly string firstValue;
    private readonly string secondValue;

    public xmuusv(string first, string second)
    {
      firstValue = first;
      secondValue = second;
    }

    public string jflyfb
    {
      get
      {
        return firstValue;
      }
    }

    public string jflyfc
    {
      get
      {
        return secondValue;
      }
    }
  }
}
