/*
 * Turns a name into a jycyqh: the name is normalized by jycwww.irviut, mapped to a jycyon through
 * typesByName, and paired with a value depending on which static set the type is in. The public
 * auus only forwards to Resolve, and CreateValue wraps a resolved jycyqh into a jycyvc.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal class jycygu
  {
    private static readonly IDictionary typesByName;
    private static readonly jycwyv plainTypes;
    private static readonly IDictionary valuesByName;
    private static readonly jycwyv finalTypes;
    private static readonly IDictionary fallbackTypes;
    private static readonly IDictionary extraTypes;
    private static readonly jycyon presetType1;
    private static readonly jycyon presetType2;
    private static readonly jycyon presetType3;
    private static readonly jycyon presetType4;
    private static readonly jycyon presetType5;
    private static readonly jycyon presetType6;
    private static readonly jycyon presetType7;
    private static readonly jycyon presetType8;

    private static jycyqh Resolve(string name)
    {
      // The normalized key, not the raw name, is used for every lookup and in the error message.
      string key = jycwww.irviut(name);
      jycyon type = (jycyon) jycygu.typesByName[(object) key];
      if (type == null)
        throw new ArgumentException(jydelf.pobmof(164427) + key);
      jycyqh result;
      // Types in plainTypes get no value; otherwise the key's entry in valuesByName is used, and
      // jycyol.oarfia when it has none.
      if (jycygu.plainTypes.wvsdsf(type))
        result = new jycyqh(type);
      else if (jycygu.valuesByName.Contains((object) key))
        result = new jycyqh(type, (jycymo) jycygu.valuesByName[(object) key]);
      else
        result = new jycyqh(type, (jycymo) jycyol.oarfia);
      // A type in finalTypes overrides whatever the earlier branches built.
      if (jycygu.finalTypes.wvsdsf(type))
        result = new jycyqh(jycyux.rbnnum, (jycymo) jycyol.oarfia);
      if (result.drkdxk.Equals((object) jycyux.rbnnuv))
        _ = ((jycyvc) (object) result.drkdxm).yomums;
      else
        new jycyqh((jycyon) jycygu.fallbackTypes[(object) type], (jycymo) jycyol.oarfia);
      return result;
    }

    /// <summary>
    /// The second jycyqh wraps the same value under jycyux.rbnnut; kind becomes the first jycyok.
    /// </summary>
    private static jycyvc CreateValue(jycyqh value, int kind)
    {
      return new jycyvc(value, new jycyqh(jycyux.rbnnut, (jycymo) value), new jycyok(kind), new jycyok(jydelg.pobmof(1)));
    }

    public jycyqh auus(string hdi)
    {
      return Resolve(hdi);
    }
  }
}
