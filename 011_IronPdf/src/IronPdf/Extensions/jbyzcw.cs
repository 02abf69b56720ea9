/*
 * Wraps a single integer for the jbyzel base. Each constructor hands the base an optional jbyzef
 * source, which the string overload builds from text, then stores the integer as the only element
 * of khmasg and sets khmasf from jbzaiw.upnwfu(1).
 */
using System.Collections;

namespace IronPdf.Extensions
{
  internal class jbyzcw : jbyzel
  {
    private readonly int fixedValue;
    public jbyzcw(int value)
      : base((jbyzef) null, jbzaiw.upnwfu(1))
    {
      khmasg = new ArrayList();
      khmasf = jbzaiw.upnwfu(1) != 0;
      khmasg.Add(value);
    }

    public jbyzcw(jbyzef source, int value)
      : base(source, jbzaiw.upnwfu(1))
    {
      khmasg = new ArrayList();
      khmasf = jbzaiw.upnwfu(1) != 0;
      khmasg.Add(value);
    }

    public jbyzcw(string text, int value)
      : this(new jbyzef(text), value)
    {
    }

    public override bool welgvh()
    {
      return jbzaiw.upnwfu(0) != 0;
    }

    public override int ywpccu
    {
      get
      {
        return this.fixedValue;
      }
    }
  }
}
