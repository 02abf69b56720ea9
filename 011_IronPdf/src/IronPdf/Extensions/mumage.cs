/*
 * Overrides vbeqlf to return a fixed string built through mumats.wuqmqs.
 */
namespace IronPdf.Extensions
{
    internal sealed class mumage : mumadd
    {
        public override string vbeqlf
        {
            get
            {
                return mumats.wuqmqs(mumfwt.eyypbu("", 59932), mumfwq.eyypbk(517));
            }
        }
    }
}
