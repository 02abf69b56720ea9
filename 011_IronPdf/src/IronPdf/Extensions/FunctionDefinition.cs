/*
 * Acts as the abstract base for function definitions: it holds a kind tag fixed at construction
 * and gives equality by kind alone. Subclasses such as ParametricFunction narrow that equality
 * with their own fields.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class FunctionDefinition : IEquatable<FunctionDefinition>
    {
        private readonly esywcl kind;

        protected FunctionDefinition(esywcl kind)
        {
            this.kind = kind;
        }

        public esywcl Kind
        {
            get
            {
                return kind;
            }
        }

        /// <summary>
        /// Null gives false and the same instance gives true; otherwise only the kinds are
        /// compared, and overrides add further checks.
        /// </summary>
        public virtual bool Equals(FunctionDefinition other)
        {
            if (other == null)
            {
                return false;
            }

            if (this == other)
            {
                return true;
            }

            return Kind == other.Kind;
        }
    }
}
