/*
 * Returns new byte arrays of a requested length, filled by one shared static generator; the
 * private constructor prevents instances.
 */
namespace IronPdf.Extensions
{
    internal sealed class tomnlb
    {
        private tomnlb()
        {
        }
        public static byte[] ghgvru(int length)
        {
            byte[] bytes = new byte[length];
            tomnlb.randomGenerator.lxfasc(bytes);
            return bytes;
        }
        private static readonly tomnlg randomGenerator;
    }
}
