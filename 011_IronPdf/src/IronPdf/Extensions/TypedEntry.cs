/*
 * Serves as the base for entries tagged with a numeric type id. Its default equality treats null
 * as unequal and the same instance as equal, and otherwise compares only the ids.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class TypedEntry : IEquatable<TypedEntry>
    {
        private readonly uint typeId;

        protected TypedEntry(uint typeId) => this.typeId = typeId;

        public uint TypeId => typeId;

        public virtual bool Equals(TypedEntry other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return TypeId == other.TypeId;
        }
    }
}
