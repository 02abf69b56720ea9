/*
 * Mutable record of one resource's measurements: unsigned counts, decimal amounts and a kind tag.
 * Code in the assembly sets its fields directly.
 */
namespace IronPdf.Extensions
{
    internal sealed class ResourceMetrics
    {
        internal uint Number1;
        internal uint Number2;
        internal decimal Amount1;
        internal decimal Amount2;
        internal decimal Amount3;
        internal enum MetricKind
        {
            Undefined,
            Variant1,
            Variant2,
            Variant3,
            Variant4,
            Variant5,
            Variant6,
            Variant7,
            Variant8
        }
        /// <summary>
        /// Defaults to Undefined, the enum's zero value, until assigned.
        /// </summary>
        internal ResourceMetrics.MetricKind Kind;
        internal decimal Amount4;
        internal decimal Amount5;
        internal decimal Amount6;
        internal uint Number3;
    }
}
