/*
 * A dquwae subtype, created with dquwao.plde, that holds a float array which must be non-empty,
 * and extends the base equality by comparing that array element by element.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions {
  internal sealed class dquwaj : dquwae, IEquatable<dquwaj> {
    readonly float[] values;

    public dquwaj (float[] values) : base (dquwao.plde) {
      dquvnj.ucvvlz (values, dquyji.rdaihe(627531));
      dquvnj.ucvvmg (values.Length > 0, dquyji.rdaihe(627531), dquyji.rdaihe(627524));
      this.values = values;
      return;
    }

    public float[] ialpyo {get{ return values;}}

    public override bool Equals (dquwae other) {
      bool baseEqual = base.Equals (other);
      if (!baseEqual) {
        return false;
      }
      dquwaj otherValues = other as dquwaj;
      if (null == otherValues) {
        return false;
      }
      return ialpyo.AsEnumerable().SequenceEqual(otherValues.ialpyo);
    }

    public bool Equals (dquwaj other) {
      // The cast sends the call to the dquwae override; without it, this overload would call
      // itself.
      return Equals ((dquwae) other);
    }
  }
}
