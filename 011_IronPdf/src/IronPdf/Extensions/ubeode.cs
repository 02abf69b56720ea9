/*
 * Declares three integer constants valued 1 to 3 and an empty constructor.
 */
namespace IronPdf.Extensions
{
    internal class ubeode
    {
        public const int nxcecf = 1;

        public const int nxcecg = 2;

        public const int nxcech = 3;

        public ubeode()
        {
        }
    }
}
