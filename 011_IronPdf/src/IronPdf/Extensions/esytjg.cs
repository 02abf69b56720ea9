/*
 * Five integer constants; qffcre and qffcrf both equal 0, so their values cannot tell them apart.
 */
namespace IronPdf.Extensions
{
    internal sealed class esytjg
    {
        public const int qffcre = 0;

        public const int qffcrf = 0;

        public const int qffcrg = 2;

        public const int qffcrh = 3;

        public const int qffcri = 4;
    }
}
