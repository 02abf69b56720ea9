/*
 * Plain holder of three unsigned numbers, six decimal amounts and a kind, created empty by each
 * ResourceBase. Every field starts at zero, so Kind stays Kind0 until assigned.
 */
namespace IronPdf.Extensions
{
    internal class ResourceInfo
    {
        internal uint FirstNumber;
        internal uint SecondNumber;
        internal decimal FirstAmount;
        internal decimal SecondAmount;
        internal decimal ThirdAmount;
        internal InfoKind Kind;
        internal decimal FourthAmount;
        internal decimal FifthAmount;
        internal decimal SixthAmount;
        internal uint ThirdNumber;

        public ResourceInfo()
        {
        }

        internal enum InfoKind
        {
            Kind0 = 0,
            Kind1 = 1,
            Kind2 = 2,
            Kind3 = 3,
            Kind4 = 4,
            Kind5 = 5,
            Kind6 = 6,
            Kind7 = 7,
            Kind8 = 8,
        }
    }
}
