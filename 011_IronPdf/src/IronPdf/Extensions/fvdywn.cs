/*
 * Holds one boolean flag, exposed as jwfgtb and false until set.
 */
namespace IronPdf.Extensions
{
    internal sealed class fvdywn
    {
        private bool kekost;

        public bool jwfgtb
        {
            get
            {
                return kekost;
            }
            set
            {
                kekost = value;
            }
        }

        public fvdywn()
		{
		}
	}
}
