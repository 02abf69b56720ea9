/*
 * Compares ofoxar key sets using key expressions, each paired with its own comparer and added in
 * order through wxxjff(expression, comparer). Compare returns the first nonzero comparer result
 * and otherwise falls back to original positions, so a sort using it is stable. Clones copy
 * expressions through xrevag and share the comparers.
 */
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions {
  internal sealed class ofoxas : IComparer<ofoxar> {
    private const int DefaultSize = 3;
    private ofoxal[] expressions;
    private IComparer[] comparers;
    private int count;

    public ofoxas(int size) {
      if (size <= 0)
        size = DefaultSize;
      this.expressions = new ofoxal[size];
      this.comparers = new IComparer[size];
    }

    public ofoxas()
      : this(DefaultSize) {
    }

    public void wxxjff(ofoxal expression, IComparer comparer) {
      // Both parallel arrays double together; the constructor never leaves capacity at zero, so
      // doubling always grows them.
      if (this.count == this.expressions.Length) {
        ofoxal[] newExpressions = new ofoxal[this.count * 2];
        IComparer[] newComparers = new IComparer[this.count * 2];
        for (int index = 0; index < this.count; ++index) {
          newExpressions[index] = this.expressions[index];
          newComparers[index] = this.comparers[index];
        }
        this.expressions = newExpressions;
        this.comparers = newComparers;
      }
      // Expressions whose xepxxg code is 3 or equals ofoxdg.ryfcoj(32) are wrapped in a String
      // function call, so the stored key is that call's string result.
      if (expression.xepxxg == 3 || expression.xepxxg == ofoxdg.ryfcoj(32))
        expression = new ofoxat(ofowzt.FunctionType.String, new ofoxal[] { expression });
      this.expressions[this.count] = expression;
      this.comparers[this.count] = comparer;
      ++this.count;
    }

    public int mwcpjk {
      get { return this.count; }
    }

    public ofoxal wxxjff(int index) {
      return this.expressions[index];
    }

    int IComparer<ofoxar>.Compare(ofoxar x, ofoxar y) {
      // The loop runs over x's key count, so comparers must hold at least that many entries.
      for (int index = 0; index < x.tmsauh; ++index) {
        int result = this.comparers[index].Compare(x[index], y[index]);
        if (result != 0)
          return result;
      }
      return x.tmsaui - y.tmsaui;
    }

    internal ofoxas wxxjff() {
      ofoxas clone = new ofoxas(this.count);
      for (int index = 0; index < this.count; ++index) {
        clone.comparers[index] = this.comparers[index];
        clone.expressions[index] = (ofoxal) this.expressions[index].xrevag();
      }
      clone.count = this.count;
      return clone;
    }
  }
}
