/*
 * Wraps an rtlzrt value in an rtlzon entry whose equality is instance identity but whose hash
 * comes from the wrapped value.
 */
namespace IronPdf.Extensions
{
    internal class ReferenceEntry : rtlzon
    {
        private readonly rtlzrt target;

        public ReferenceEntry(rtlzrt value) : base(rtmaky.gyximn(1), rtmaky.zml(41), rtmaky.zml(41), rtmaky.zml(41))
        {
            target = value;
        }

        /// <summary>
        /// Two entries wrapping the same value are still unequal; only the same instance counts as
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (object)this == obj;
        }

        public override int GetHashCode()
        {
            return target.GetHashCode();
        }

        public rtlzrt Target
        {
            get
            {
                return target;
            }
        }
    }
}
