/*
 * Holds eight esypyg values and converts them to and from an esyqcq array form. The values can be
 * set directly, or read from an esyqda sequence by taking the lpkraj of esyqef elements at eight
 * fixed vnctql positions. yfwpyq writes the same eight values back as esyqef elements at those
 * same positions. It also puts an esyqef built from vnctql(0) at slot vnctql(0), where the
 * sequence constructor reads its header check.
 */
using System;
namespace IronPdf.Extensions
{
  internal sealed class esyqgl : esyqcq
  {
    private readonly esypyg item1;
    private readonly esypyg item2;
    private readonly esypyg item3;
    private readonly esypyg item4;
    private readonly esypyg item5;
    private readonly esypyg item6;
    private readonly esypyg item7;
    private readonly esypyg item8;
    public esyqgl(esypyg value1, esypyg value2, esypyg value3, esypyg value4, esypyg value5, esypyg value6, esypyg value7, esypyg value8)
    {
      item1 = value1;
      item2 = value2;
      item3 = value3;
      item4 = value4;
      item5 = value5;
      item6 = value6;
      item7 = value7;
      item8 = value8;
    }
    public esyqgl(esyqda sequence)
    {
      // The element at slot vnctql(0) acts as a header. check is 1 only when its fkercx is zero,
      // and check picks which vnctql value is tested against zero on the next line. A zero result
      // rejects the sequence with ArgumentException before any field is set.
      int check = (((esyqef)(object)sequence[esyylg.vnctql(0)]).lpkraj.fkercx != 0) ? 0 : 1;
      if ((check != 0 ? esyylg.vnctql(2) : esyylg.vnctql(0)) == 0)
      {
        throw new System.ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(204230), esyylg.vnctql(2831)));
      }
      // Each element is cast through object to esyqef, so any element at these slots that is not
      // an esyqef throws InvalidCastException at runtime.
      item1 = ((esyqef)(object)sequence[esyylg.vnctql(2)]).lpkraj;
      item2 = ((esyqef)(object)sequence[esyylg.vnctql(4)]).lpkraj;
      item3 = ((esyqef)(object)sequence[esyylg.vnctql(5)]).lpkraj;
      item4 = ((esyqef)(object)sequence[esyylg.vnctql(1)]).lpkraj;
      item5 = ((esyqef)(object)sequence[esyylg.vnctql(3)]).lpkraj;
      item6 = ((esyqef)(object)sequence[esyylg.vnctql(33)]).lpkraj;
      item7 = ((esyqef)(object)sequence[esyylg.vnctql(34)]).lpkraj;
      item8 = ((esyqef)(object)sequence[esyylg.vnctql(7)]).lpkraj;
    }
    public esypyg rqhyow => item1;
    public esypyg rqhyox => item2;
    public esypyg rqhyoy => item3;
    public esypyg rqhyoz => item4;
    public esypyg rqhypa => item5;
    public esypyg rqhypb => item6;
    public esypyg rqhypc => item7;
    public esypyg rqhypd => item8;
    public override esyqcv yfwpyq()
    {
      // Slots that the lines below do not assign keep the array default of null.
      esyqcq[] array = new esyqcq[esyylg.vnctql(32)];
      array[esyylg.vnctql(0)] = new esyqef(esyylg.vnctql(0));
      array[esyylg.vnctql(2)] = new esyqef(rqhyow);
      array[esyylg.vnctql(4)] = new esyqef(rqhyox);
      array[esyylg.vnctql(5)] = new esyqef(rqhyoy);
      array[esyylg.vnctql(1)] = new esyqef(rqhyoz);
      array[esyylg.vnctql(3)] = new esyqef(rqhypa);
      array[esyylg.vnctql(33)] = new esyqef(rqhypb);
      array[esyylg.vnctql(34)] = new esyqef(rqhypc);
      array[esyylg.vnctql(7)] = new esyqef(rqhypd);
      return new esyqfi(array);
    }
  }
}
