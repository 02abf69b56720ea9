/*
 * Base for elements that act on a jbyzys target; both Clone entry points go through CloneCore.
 */
namespace IronPdf.Extensions
{
    internal abstract class CloneableElement : System.ICloneable
    {
        internal abstract void Process(jbyzys target);

        protected CloneableElement()
        {

        }

        object System.ICloneable.Clone()
        {
            return CloneCore();
        }

        protected virtual CloneableElement CloneCore()
        {
            // Shallow copy: reference fields stay shared between the copy and the original.
            return (CloneableElement)MemberwiseClone();
        }

        public CloneableElement Clone()
        {
            return CloneCore();
        }
    }
}
