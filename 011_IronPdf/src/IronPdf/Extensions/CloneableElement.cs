/*
 * Abstract base for elements applied to a target, whose two clone routes share one overridable
 * copy method.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class CloneableElement : ICloneable
    {
        internal abstract void Apply(ywnirv target);

        object ICloneable.Clone()
        {
            return CloneCore();
        }

        protected virtual object CloneCore()
        {
            // Shallow copy, so referenced objects stay shared with the original.
            return MemberwiseClone();
        }

        public CloneableElement Copy()
        {
            return (CloneableElement)CloneCore();
        }
    }
}
