/*
 * Subclass of dquptv that only holds settings: a string, four nullable ints and two nullable
 * TimeSpans, each behind a property. It does not override yfkoxr, so evaluation uses the base
 * behaviour. Every getter first passes Name and a per-property value to tgvpgx, and every setter
 * stores the value unchanged.
 */
namespace IronPdf.Extensions
{
  using System;

  internal sealed class dqupua : dquptv
  {
    private string textValue;
    /// <summary>
    /// Nullable, so null stays distinct from every int value, including zero.
    /// </summary>
    private int? firstValue;
    private int? secondValue;
    private int? thirdValue;
    private int? fourthValue;
    private TimeSpan? firstSpan;
    private TimeSpan? secondSpan;

    /// <inheritdoc />
    public override string Name
    {
      get
      {
        return dquqez.aijqhi(dquyji.rdaihe(80815), dquyjj.rdaihh(1632));
      }
    }

    public int? bjmslg
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(80863), dquyjj.rdaihh(1633)) });
        return firstValue;
      }
      set { firstValue = value; }
    }

    public int? bjmslh
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(80894), dquyjj.rdaihh(1634)) });
        return secondValue;
      }
      set { secondValue = value; }
    }

    public int? bjmsli
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(115731), dquyjj.rdaihh(270)) });
        return thirdValue;
      }
      set { thirdValue = value; }
    }

    /// <summary>
    /// Has no setter, so fourthValue can only be assigned from inside this class.
    /// </summary>
    public int? bjmslj
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(115768), dquyjj.rdaihh(1635)) });
        return fourthValue;
      }
    }

    public TimeSpan? bjmslk
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(115805), dquyjj.rdaihh(768)) });
        return firstSpan;
      }
      set { firstSpan = value; }
    }

    public string bjmsll
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(115783), dquyjj.rdaihh(1636)) });
        return textValue;
      }
      set { textValue = value; }
    }

    /// <summary>
    /// Like bjmslj, this property has only a getter, so secondSpan cannot be assigned from outside
    /// the class.
    /// </summary>
    public TimeSpan? bjmslm
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(115831), dquyjj.rdaihh(287)) });
        return secondSpan;
      }
    }

    public dqupua()
    {
    }
  }
}
