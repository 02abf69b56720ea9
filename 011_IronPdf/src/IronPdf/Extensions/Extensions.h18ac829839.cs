/*
 * Declares bit flags for emitting IL with System.Reflection.Emit, plus a private holder for a
 * node, a local, a default label and facts derived from the node's type.
 */
namespace IronPdf.Extensions;
using System;
using System.Reflection.Emit;


internal sealed partial class dquxie {
  [FlagsAttribute]
  internal enum CompilationFlags {
    EmitExpressionStart = 1,
    EmitNoExpressionStart = 2,
    EmitAsDefaultType = 16,
    EmitAsVoidType = 32,
    EmitAsTail = 256,
    EmitAsMiddle = 512,
    EmitAsNoTail = 1024,
    /// <summary>
    /// Each mask covers one flag group: 15 spans flags 1 and 2, 240 spans 16 and 32, and 3840 spans
    /// 256, 512 and 1024.
    /// </summary>
    EmitExpressionStartMask = 15,
    EmitAsTypeMask = 240,
    EmitAsTailCallMask = 3840,
  }
  private sealed class trsnhy {
    internal readonly dquxcl fadopn;
    internal readonly LocalBuilder fadopo;
    internal readonly Label fadopp;
    internal readonly Type fadopq;
    internal readonly bool fadopr;
    internal readonly bool fadops;
    /// <summary>
    /// The type and both booleans are computed once here from node.ckmrev, so node must not be
    /// null.
    /// </summary>
    internal trsnhy(dquxcl node, LocalBuilder value, Label defaultLabel) {
      fadopn = node;
      fadopo = value;
      fadopp = defaultLabel;
      fadopq = fadopn.ckmrev.xcxbqt;
      fadopr = dquxis.iurqwo(fadopq);
      TypeCode typeCode = dquxir.bdkskh(fadopq);
      fadops = ((int)typeCode == dquyjj.rdaihh(58) ? dquyjj.rdaihh(1) : (int)typeCode == dquyjj.rdaihh(59) ? 1 : 0) != 0;
    }

  }
  private delegate void trsnhw();
}
