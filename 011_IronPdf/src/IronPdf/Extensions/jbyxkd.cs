/*
 * Implements jbyxjf with two methods that each return the very stream object they receive, without
 * reading or wrapping it.
 */
namespace IronPdf.Extensions
{
    sealed class jbyxkd : jbyxjf
    {
        public System.IO.Stream sdnipu(System.IO.Stream stream)
        {
            return stream;
        }

        public System.IO.Stream sdnipv(System.IO.Stream stream)
        {
            return stream;
        }
    }
}
