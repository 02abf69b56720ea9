/*
 * Subclass of dquptv whose yfkoxr compares a configured list of tokens with a string sequence
 * taken from a context object. It returns a fixed dquptu result when no token matches, and
 * otherwise defers to the base yfkoxr. The token list lives in allowedValues and is set through
 * lxgcyy. Each property getter first passes Name and a second value to tgvpgx before returning its
 * field.
 */
namespace IronPdf.Extensions
{
  using System;
  using System.Collections.Generic;

  internal sealed class dqupty : dquptv
  {
    /// <summary>
    /// Delimited token list read by yfkoxr; a null or empty value turns the check off.
    /// </summary>
    private string allowedValues;
    private string secondaryValues;

    public override string Name
    {
      get
      {
        return dquqez.aijqhi(dquyji.rdaihe(80473), dquyjj.rdaihh(1162));
      }
    }


    public string lxgcyy
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(80460), dquyjj.rdaihh(679)) });
        return allowedValues;
      }
      set { allowedValues = value; }
    }

    public string lxgcyz
    {
      get
      {
        tgvpgx(new object[] { Name, dquqez.aijqhi(dquyji.rdaihe(80499), dquyjj.rdaihh(1625)) });
        return secondaryValues;
      }
      set { secondaryValues = value; }
    }

    public dqupty()
    {
    }

    /// <inheritdoc />
    public override dquptu yfkoxr(dquprf cakx, System.Type caky, object cakz)
    {
      if (cakx == null)
      {
        throw new System.ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(80492), dquyjj.rdaihh(1626)));
      }

      var obj = (dqupri)cakx.wvjufl(typeof(dqupri));
      if (obj == null)
      {
        throw new System.InvalidOperationException(dquqez.aijqhi(dquyji.rdaihe(80534), dquyjj.rdaihh(222)));
      }

      IEnumerable<string> contextValues = obj.kpsewo;
      var configured = allowedValues;
      // A null or empty list, or a null sequence, means this class adds no check of its own and
      // hands off to base.
      if (string.IsNullOrEmpty(configured) || contextValues == null)
      {
        return base.yfkoxr(cakx, caky, cakz);
      }

      string[] tokens = configured.Split((char)dquyjj.rdaihh(77), (char)dquyjj.rdaihh(49));
      int index = dquyjj.rdaihh(0);
      while (index < tokens.Length)
      {
        bool found = dquyjj.rdaihh(0) != 0;
        string token = tokens[index];
        if (token != null)
        {
          token = token.Trim();
          // The sequence is enumerated afresh for every token, so it must be re-enumerable; the
          // inner loop stops at the first equal value.
          using (var enumerator = contextValues.GetEnumerator())
          {
            while (enumerator.MoveNext())
            {
              if (!string.Equals(enumerator.Current, token, (StringComparison)dquyjj.rdaihh(26))) continue;
              found = dquyjj.rdaihh(1) != 0;
              break;
            }
          }

          if (found) break;
        }

        index += dquyjj.rdaihh(1);
      }

      // The index reaches tokens.Length only when the loop ended without a break, meaning no
      // trimmed token equalled any value in the sequence.
      if (index == tokens.Length)
      {
        return (dquptu)dquyjj.rdaihh(3);
      }

      return base.yfkoxr(cakx, caky, cakz);
    }
  }
}
