/*
 * Holds three integer constants valued one to three, and nothing else.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuxsw
    {
        public const int gshbkz = 1;
        public const int gshbla = 2;
        public const int gshblb = 3;
    }
}
