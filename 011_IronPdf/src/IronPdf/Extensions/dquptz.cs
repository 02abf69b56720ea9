/*
 * Subclass of dquptv whose yfkoxr evaluates the string in expression (set through abtgmu) with a
 * dqupvj built over a dquprs taken from the context. It returns a fixed dquptu result when that
 * evaluation is false, and the base yfkoxr result otherwise. Property getters pass Name and a
 * second value to tgvpgx before returning.
 */
namespace IronPdf.Extensions
{
  using System;

  internal sealed class dquptz : dquptv
  {
    private string expression;
    private byte[] content;

    /// <inheritdoc />
    public override string Name
    {
      get
      {
        return dquqez.aijqhi(dquyji.rdaihe(80617), dquyjj.rdaihh(1627));
      }
    }

    public string abtgmu
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(80662), dquyjj.rdaihh(1628)) });
        return expression;
      }
      set { expression = value; }
    }

    public byte[] abtgmv
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(80692), dquyjj.rdaihh(1629)) });
        return content;
      }
      set { content = value; }
    }

    public dquptz()
    {
    }

    /// <inheritdoc />
    public override dquptu yfkoxr(dquprf cala, System.Type calb, object calc)
    {
      if (cala == null)
      {
        throw new System.ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(80673), dquyjj.rdaihh(1630)));
      }

      var obj = (dquprs)cala.wvjufl(typeof(dquprs));
      if (obj == null)
      {
        throw new System.InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(80715), dquyjj.rdaihh(1631)));
      }

      // A new evaluator is built on each call, so nothing carries over between calls.
      var exp = new dqupvj(obj);

      if (!exp.yedxbj(expression))
      {
        return (dquptu)dquyjj.rdaihh(3);
      }

      return base.yfkoxr(cala, calb, calc);
    }
  }
}
