/*
 * Evaluates a function call over a list of argument expressions, picking the string function from
 * jlcvlx and returning a string, number or boolean. Each function evaluates its arguments against
 * the same context, and several fall back to the ylahjn of context.yblckl when given no argument.
 * xrevaj passes a visitor to every argument, xrevag copies the call argument by argument, and
 * xrevak writes the call followed by its arguments.
 */
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions {
  internal sealed partial class ofoxat : ofoxav {
    private IList<ofoxal> argumentList;

    public ofoxat(ofowzt.FunctionType functionType, IList<ofoxal> arguments) {
      this.jlcvlx = functionType;
      this.argumentList = arguments;
    }

    /// <summary>
    /// Copy constructor behind xrevag; each argument passes through ofoxal.hbhrre into a fresh
    /// array, so the copy's list is separate from the original's.
    /// </summary>
    private ofoxat(ofoxat other)
      : base(other) {
      this.jlcvlx = other.jlcvlx;
      ofoxal[] arguments = new ofoxal[other.argumentList.Count];
      int index = 0;
      int length = arguments.Length;
      while (index < length) {
        arguments[index] = ofoxal.hbhrre(other.argumentList[index]);
        ++index;
      }
      this.argumentList = arguments;
    }

    public override void xrevaj(ofoxcp visitor) {
      int index = 0;
      while (index < this.argumentList.Count) {
        ofoxal argument = this.argumentList[index];
        argument.xrevaj(visitor);
        ++index;
      }
    }

    public override object xrevaf(ofoxdd context) {
      switch (this.jlcvlx) {
        case ofowzt.FunctionType.String:
          return this.StringFunction(context);
        case ofowzt.FunctionType.Concat:
          return this.ConcatFunction(context);
        case ofowzt.FunctionType.StartsWith:
          return this.StartsWithFunction(context);
        case ofowzt.FunctionType.EndsWith:
          return this.aybj(context);
        case ofowzt.FunctionType.SubstringBefore:
          return this.simsxl(context);
        case ofowzt.FunctionType.SubstringAfter:
          return this.simsxm(context);
        case ofowzt.FunctionType.Substring:
          return this.SubstringFunction(context);
        case ofowzt.FunctionType.StringLength:
          return this.StringLengthFunction(context);
        case ofowzt.FunctionType.Normalize:
          return this.NormalizeFunction(context);
        case ofowzt.FunctionType.Translate:
          return this.simsxp(context);
        // Any other function type yields an empty string rather than an error.
        default:
          return string.Empty;
      }
    }

    internal static string simsxj(bool value) {
      if (!value)
        return ofoxdf.ryfcoj(517212);
      return ofoxdf.ryfcoj(517206);
    }

    /// <summary>
    /// The first argument's value is handled by the code hbhrre returns. Code 1 passes a string
    /// through, and code 2 maps a boolean to one of two fixed strings. Code 3 takes the node the
    /// argument yields, or an empty string if there is none. Code 4 reads the value's own ylahjn,
    /// and any other code requires a double.
    /// </summary>
    private string StringFunction(ofoxdd context) {
      if (this.argumentList.Count <= 0)
        return context.yblckl.ylahjn;
      object value = this.argumentList[0].xrevaf(context);
      switch (this.hbhrre(value)) {
        case 1:
          return (string) value;
        case 2:
          if ((bool) value)
            return ofoxdf.ryfcoj(518059);
          return ofoxdf.ryfcoj(517201);
        case 3:
          ofoxcz node = this.argumentList[0].xrevai();
          if (node != null)
            return node.ylahjn;
          return string.Empty;
        case 4:
          return ((ofoxcz) value).ylahjn;
        default:
          return simsxj((double) value);
      }
    }

    /// <summary>
    /// The type code is 0 for StringLength, which returns a double, 2 for StartsWith and EndsWith,
    /// and 1 for the rest.
    /// </summary>
    public override int xepxxg {
      get {
        switch (this.jlcvlx) {
          case ofowzt.FunctionType.StringLength:
            return 0;
          case ofowzt.FunctionType.StartsWith:
          case ofowzt.FunctionType.EndsWith:
            return 2;
          default:
            return 1;
        }
      }
    }

    private string ConcatFunction(ofoxdd context) {
      int index = 0;
      StringBuilder stringBuilder = new StringBuilder();
      while (index < this.argumentList.Count) {
        stringBuilder.Append(this.argumentList[index].xrevaf(context).ToString());
        ++index;
      }
      return stringBuilder.ToString();
    }

    /// <summary>
    /// Ordinal, case-sensitive prefix test: a prefix longer than the string gives false, and an
    /// empty prefix gives true because zero characters are compared.
    /// </summary>
    private bool StartsWithFunction(ofoxdd context) {
      string str1 = this.argumentList[0].xrevaf(context).ToString();
      string str2 = this.argumentList[1].xrevaf(context).ToString();
      if (str1.Length >= str2.Length)
        return string.CompareOrdinal(str1, 0, str2, 0, str2.Length) == 0;
      return false;
    }

    private string SubstringFunction(ofoxdd context) {
      string lhs = this.argumentList[0].xrevaf(context).ToString();
      // The start is the converted second argument less ofoxdg.ayct(25), and a NaN start or one at
      // or past the end returns empty. A negative start shortens the length by its overshoot:
      // start -2 with length 5 becomes start 0, length 3. The length is then capped at the
      // remaining characters, so "hello" from 1 with 10 gives "ello". Both values truncate when
      // cast.
      double n = ofoxch.lmwtfh(ofoxch.lmwtfh(this.argumentList[1].xrevaf(context))) - ofoxdg.ayct(25);
      if (double.IsNaN(n) || lhs.Length <= n)
        return string.Empty;
      if (this.argumentList.Count == 3) {
        double number = ofoxch.lmwtfh(ofoxch.lmwtfh(this.argumentList[2].xrevaf(context)));
        if (double.IsNaN(number))
          return string.Empty;
        if (n < 0.0) {
          number = n + number;
          if (number <= 0.0)
            return string.Empty;
          n = 0.0;
        } else if (number < 0.0) {
          return string.Empty;
        }
        if (number > lhs.Length - n)
          number = lhs.Length - n;
        return lhs.Substring((int) n, (int) number);
      }
      if (n < 0.0)
        n = 0.0;
      return lhs.Substring((int) n);
    }

    private double StringLengthFunction(ofoxdd context) {
      if (this.argumentList.Count > 0)
        return this.argumentList[0].xrevaf(context).ToString().Length;
      return context.yblckl.ylahjn.Length;
    }

    /// <summary>
    /// Each run of characters that charType.eatbjs accepts becomes one space, and such runs are
    /// dropped at both ends. Compaction is done in place, which works because last never passes
    /// index. If eatbjs accepts spaces, "  a  b " becomes "a b".
    /// </summary>
    private string NormalizeFunction(ofoxdd context) {
      string text;
      if (this.argumentList.Count > 0)
        text = this.argumentList[0].xrevaf(context).ToString();
      else
        text = context.yblckl.ylahjn;
      int last = -1;
      char[] chars = text.ToCharArray();
      ofoxcg charType = ofoxcg.rwwjko;
      bool previousWasText = false;
      int index = 0;
      while (index < chars.Length) {
        if (!charType.eatbjs(chars[index])) {
          previousWasText = true;
          ++last;
          chars[last] = chars[index];
        } else if (previousWasText) {
          previousWasText = false;
          ++last;
          chars[last] = ' ';
        }
        ++index;
      }
      if (last > -1 && chars[last] == ' ')
        --last;
      return new string(chars, 0, last + 1);
    }

    public override ofoxdd xrevag() {
      return new ofoxat(this);
    }

    /// <summary>
    /// Writes the class name through uvdbwv and the function type through uvdbww, then each
    /// argument in order, and ends with uvdbwz.
    /// </summary>
    public override void xrevak(ofowwa writer) {
      writer.uvdbwv(this.GetType().Name);
      writer.uvdbww(ofoxdf.ryfcoj(518054), this.jlcvlx.ToString());
      foreach (ofoxal argument in this.argumentList)
        argument.xrevak(writer);
      writer.uvdbwz();
    }
  }
}
