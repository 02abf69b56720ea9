using System;

#pragma warning disable 8618

namespace IronPdf.Extensions
{
    /// <summary>
    /// Abstract base tagged with a jydccl kind. Two instances count as equal when they are the same
    /// object or share the same Kind.
    /// </summary>
    internal abstract class jydccb : IEquatable<jydccb>
    {
        private readonly jydccl kind;

        protected jydccb(jydccl kind)
        {
            this.kind = kind;
        }

        public jydccl Kind => kind;

        public virtual bool Equals(jydccb other)
        {
            if (other == null)
                return false;
            return this == other || Kind == other.Kind;
        }
    }
}
