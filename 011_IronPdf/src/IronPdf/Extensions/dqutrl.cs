/*
 * Extends dqutrn with one float, siaxmx, which starts at dquyjj.rdaihj(152).
 */
namespace IronPdf.Extensions
{
    internal sealed class dqutrl : dqutrn
    {
        private float spacing = dquyjj.rdaihj(152);

        public float siaxmx
        {
            get
            {
                return spacing;
            }
            set
            {
                spacing = value;
            }
        }
    }
}
