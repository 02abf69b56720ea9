/*
 * Identifies a type by its name and assembly so it can key the per-kind activity maps, with both
 * strings compared ordinally.
 */
using System;

namespace IronPdf.Extensions
{
  internal struct IowMarkId : IEquatable<IowMarkId>
  {
    public readonly string Type;

    public readonly string Assembly;

    public IowMarkId(string type, string assembly)
    {
      if (type == null)
        throw new ArgumentNullException("type");
      if (assembly == null)
        throw new ArgumentNullException("assembly");
      Type = type;
      Assembly = assembly;
    }

    public bool Equals(IowMarkId other)
    {
      if (string.Equals(Type, other.Type))
      {
        return string.Equals(Assembly, other.Assembly);
      }
      return false;
    }

    public override int GetHashCode()
    {
      // XOR gives swapped Type and Assembly values the same hash, but Equals still tells them
      // apart.
      return StringHash.Compute(Type) ^ StringHash.Compute(Assembly);
    }
  }
}
