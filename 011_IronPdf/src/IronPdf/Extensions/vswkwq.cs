/*
 * An exception type that can carry a vswldi error code, a related Type and a related value.
 * Constructors that take a code build the message through vswldx.unjhwy. Constructors that take a
 * type and value use a fixed code from vswqqf.ymnhmm(5). Constructors that take only a message
 * leave the code at its default and the type null. The serialization constructor reads back the
 * three fields that GetObjectData writes.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace IronPdf.Extensions
{
  internal class vswkwq : Exception
  {
    private readonly vswldi errorCode;
    private System.Type relatedType;
    private object relatedValue;

    public vswldi eojtml
    {
      get
      {
        return this.errorCode;
      }
    }

    public System.Type eojtmm
    {
      get
      {
        return this.relatedType;
      }
    }

    /// <summary>
    /// This constructor and the two message-only ones leave errorCode at the enum's default and
    /// relatedType null.
    /// </summary>
    public vswkwq()
    {
    }

    public vswkwq(string message)
      : base(message)
    {
    }

    public vswkwq(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// The message is derived from the code, so two exceptions with the same code carry the same
    /// message.
    /// </summary>
    public vswkwq(vswldi errorCode)
      : base(vswldx.unjhwy(errorCode))
    {
      this.errorCode = errorCode;
    }

    public vswkwq(vswldi errorCode, Exception innerException)
      : base(vswldx.unjhwy(errorCode), innerException)
    {
      this.errorCode = errorCode;
    }

    /// <summary>
    /// The caller's message is kept. The code is fixed to the value from vswqqf.ymnhmm(5) whatever
    /// the message says.
    /// </summary>
    public vswkwq(System.Type type, object value, string message)
      : base(message)
    {
      this.relatedType = type;
      this.errorCode = (vswldi) vswqqf.ymnhmm(5);
      this.relatedValue = value;
    }

    public vswkwq(System.Type type, object value, string message, Exception innerException)
      : base(message, innerException)
    {
      this.relatedType = type;
      this.errorCode = (vswldi) vswqqf.ymnhmm(5);
      this.relatedValue = value;
    }

    /// <summary>
    /// A round trip works only if the names read here match those GetObjectData adds. Changing one
    /// side means changing the other.
    /// </summary>
    protected vswkwq(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // The code is read as an Int32 and cast back to vswldi, which matches how GetObjectData
      // stores it.
      this.errorCode = (vswldi) info.GetInt32(vswlnh.clrklj("\x15870\x1C036\x18D2E\x64E78\x129CC\x5FED4\x14D26\x62ED4R", (int) vswqqf.ymnhmm(178)));
      this.relatedType = (System.Type) info.GetValue(vswlnh.clrklj("\x15870\x1C036\x18D2E\x64E78\x14CF0\x6D480\x1C9FEType\x12B64", (int) vswqqf.ymnhmm(179)), typeof (System.Type));
      this.relatedValue = info.GetValue(vswlnh.clrklj("\x15870\x1C036\x18D2E\x64E78\x14CB8\x49AB4\x14C20DATA", (int) vswqqf.ymnhmm(180)), typeof (object));
    }

    [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Base data is written first so the standard Exception fields are preserved alongside the
      // three extra entries.
      base.GetObjectData(info, context);
      // The enum is boxed as int with typeof(int) so the reading constructor's GetInt32 can read
      // it back.
      info.AddValue(vswlnh.clrklj("\x15820\x1DA40\x16FE9\x69E84\x1638F\x4A060\x13BB1S", (int) vswqqf.ymnhmm(183)), (object) (int) this.errorCode, typeof (int));
      info.AddValue(vswlnh.clrklj("\x15820\x1DA40\x16FE9\x69E84\x10A9C\x49AC4\x14C1D\x68EC0\x24A1CS", (int) vswqqf.ymnhmm(182)), (object) this.relatedType);
      info.AddValue(vswlnh.clrklj("\x15820\x1DA40\x16FE9\x69E84\x12310\x5F5C0\x14C1D", (int) vswqqf.ymnhmm(181)), this.relatedValue);
    }
  }
}
