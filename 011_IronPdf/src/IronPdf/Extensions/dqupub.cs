/*
 * Subclass of dquptv whose yfkoxr applies up to three checks, in order, against a dqupqy taken
 * from the context. The value from ahxtmo must match an entry of primaryList, ibqehc must match an
 * entry of secondaryList, and when condition is false ibqegy must not be true. The first failing
 * check returns a fixed dquptu result, and passing all of them returns the base yfkoxr result.
 * Property getters pass Name and a second value to tgvpgx before returning.
 */
namespace IronPdf.Extensions
{
  using System;

  internal sealed class dqupub : dquptv
  {
    private string primaryList;
    private string secondaryList;
    private bool? condition;

    /// <inheritdoc />
    public override string Name
    {
      get
      {
        return dquqez.aijqhi(dquyji.rdaihe(115846), dquyjj.rdaihh(1638));
      }
    }

    public string vbxgvn
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(115894), dquyjj.rdaihh(1639)) });
        return primaryList;
      }
      set { primaryList = value; }
    }

    public string vbxgvo
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(115878), dquyjj.rdaihh(1640)) });
        return secondaryList;
      }
      set { secondaryList = value; }
    }

    public bool? vbxgvp
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(115908), dquyjj.rdaihh(1641)) });
        return condition;
      }
      set { condition = value; }
    }

    public dqupub()
    {
    }

    /// <inheritdoc />
    public override dquptu yfkoxr(dquprf calg, System.Type calh, object cali)
    {
      if (calg == null)
      {
        throw new System.ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(116023), dquyjj.rdaihh(1642)));
      }

      var obj = (dqupqy)calg.wvjufl(typeof(dqupqy));
      if (obj == null)
      {
        throw new System.InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(116057), dquyjj.rdaihh(1643)));
      }

      // A null or empty primaryList skips this check; ahxtmo is called once, with the same
      // context, before the loop.
      if (!string.IsNullOrEmpty(primaryList))
      {
        string[] primaryValues = primaryList.Split((char)dquyjj.rdaihh(77), (char)dquyjj.rdaihh(49));
        string primaryTarget = obj.ahxtmo(calg);
        int primaryIndex = dquyjj.rdaihh(0);
        while (primaryIndex < primaryValues.Length)
        {
          if (string.Equals(primaryValues[primaryIndex].Trim(), primaryTarget, (StringComparison)dquyjj.rdaihh(26)))
          {
            break;
          }

          primaryIndex += dquyjj.rdaihh(1);
        }

        // The index reaches the array length only when no trimmed entry equalled the target.
        if (primaryIndex == primaryValues.Length)
        {
          return (dquptu)dquyjj.rdaihh(3);
        }
      }

      // This check runs only after the first one passed or was skipped, and an empty list again
      // skips it.
      if (!string.IsNullOrEmpty(secondaryList))
      {
        string[] secondaryValues = secondaryList.Split((char)dquyjj.rdaihh(77), (char)dquyjj.rdaihh(49));
        int secondaryIndex = dquyjj.rdaihh(0);
        string secondaryTarget = obj.ibqehc;

        while (secondaryIndex < secondaryValues.Length)
        {
          if (string.Equals(secondaryValues[secondaryIndex].Trim(), secondaryTarget, (StringComparison)dquyjj.rdaihh(26)))
          {
            break;
          }

          secondaryIndex += dquyjj.rdaihh(1);
        }

        if (secondaryIndex == secondaryValues.Length)
        {
          return (dquptu)dquyjj.rdaihh(3);
        }
      }

      // A null or true condition skips this check; it fails only when condition is explicitly
      // false and ibqegy is true.
      if (condition.HasValue
          && !condition.Value
          && obj.ibqegy)
      {
        return (dquptu)dquyjj.rdaihh(3);
      }

      return base.yfkoxr(calg, calh, cali);
    }
  }
}
