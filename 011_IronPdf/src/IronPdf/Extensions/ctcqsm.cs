/*
 * Defines a ctcqpr section that holds only its owning ctcqsj and a static byte sequence.
 */
namespace IronPdf.Extensions
{
    internal sealed class ctcqsm : ctcqpr
    {
        public ctcqsm(ctcqsj myw)
            : base(myw)
        {
        }
        private static readonly byte[] sectionBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 61211));
    }
}
