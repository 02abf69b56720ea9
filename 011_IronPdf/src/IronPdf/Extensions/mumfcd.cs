/*
 * Defines a concrete mumfbx subclass whose only members are two wrapping constructors and a type
 * descriptor, which is built once from qisovz through mumeve.eicnsl and cached in a static field.
 */
namespace IronPdf.Extensions
{
    internal sealed class mumfcd : mumfbx
    {
        internal mumfcd(mumevp reference) : base(reference)
        {
        }

        internal mumfcd(mumevo dictionary) : base(dictionary)
        {
        }

        internal override mumevg xrowlw => mumfcd.qisovz.wlfsxt;

        public class qisovz : mumfbx.iedyko
        {
            private static mumevg cachedDescriptor;

            internal static mumevg wlfsxt
            {
                get { return cachedDescriptor ?? (cachedDescriptor = mumeve.eicnsl(typeof(qisovz))); }
            }
        }
    }
}
