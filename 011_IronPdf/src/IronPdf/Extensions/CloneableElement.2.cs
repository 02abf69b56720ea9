/*
 * Abstract base for elements that apply themselves to an ElementTarget, where ICloneable.Clone and
 * Copy both go through the overridable CreateCopy.
 */
namespace IronPdf.Extensions
{
    using System;

    internal abstract class CloneableElement : ICloneable
    {
        protected CloneableElement()
        {
        }

        internal abstract void ApplyTo(ElementTarget target);

        object ICloneable.Clone()
        {
            return CreateCopy();
        }

        protected virtual CloneableElement CreateCopy()
        {
            // MemberwiseClone makes a shallow copy, so reference-typed fields stay shared with the
            // original unless a subclass overrides this.
            return (CloneableElement) this.MemberwiseClone();
        }

        public CloneableElement Copy()
        {
            return CreateCopy();
        }
    }
}
