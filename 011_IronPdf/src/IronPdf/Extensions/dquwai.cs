/*
 * Holds a kind value plus two arrays paired by index, the items and one value row per item, fixed
 * at construction and returned as the stored arrays by the properties. Equals checks kind first,
 * then the items element by element, and only then the value rows through ValuesEqual, so a cheap
 * mismatch ends the comparison early.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions {
  internal sealed class dquwai : IEquatable<dquwai> {
    readonly dquwan kind;
    readonly dquxlf[] items;
    readonly dquwdh[][] itemValues;

    public dquwai (dquwan kind, dquxlf[] items, dquwdh[][] itemValues) {
      dquvnj.ucvvlz (items, dquyji.rdaihe(627480));
      this.items = items;
      this.kind = kind;
      // Items and rows pair up by index, so whether the item count equals the row count is passed
      // as a condition before the rows are stored.
      dquvnj.ucvvmg (items.Length == itemValues.Length, dquyji.rdaihe(627457), dquyji.rdaihe(627502));
      dquvnj.ucvvlz (itemValues, dquyji.rdaihe(627478));
      dquvnj.ucvvmf(items.Length, dquyjj.rdaihh(1), dquyjj.rdaihh(80), dquyji.rdaihe(627480));
      this.itemValues = itemValues;
      return;
    }

    public dquwan aoudto {get{ return kind;}}
    public dquxlf[] aoudtp {get{ return items;}}
    public dquwdh[][] aoudtq {get{ return itemValues;}}

    public bool Equals (dquwai other) {
      if (null == other) {
        return false;
      }
      if (object.ReferenceEquals (this, other)) {
        return true;
      }
      if (aoudto != other.aoudto) {
        return false;
      }
      if (aoudtp.AsEnumerable().SequenceEqual(other.aoudtp)) {
        return ValuesEqual (other);
      }
      return false;
    }
    public override bool Equals (object obj) {
      dquwai other = obj as dquwai;
      if (null == other) {
        return false;
      }
      return Equals (other);
    }
    public override int GetHashCode () {
      return dquvng.yvvbim (aoudto, aoudtp, aoudtq);
    }
    /// <summary>
    /// Rows are compared in order: the row counts must match, then each pair of rows element by
    /// element; for example rows {a,b} and {a,c} differ at index 1 and the result is false.
    /// </summary>
    bool ValuesEqual (dquwai other) {
      int length = aoudtq.Length;
      int otherLength = other.aoudtq.Length;
      if (length != otherLength) {
        return false;
      }
      for (int index = 0; index < aoudtq.Length; index++) {
        if (!aoudtq[index].AsEnumerable().SequenceEqual(other.aoudtq[index])) {
          return false;
        }
      }
      return true;
    }
  }
}
